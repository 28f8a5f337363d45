/*
 * Drives PageRecognizeQrCode through its buttons, drag handlers and grid clicks, reaching its
 * private fields and methods by reflection, and checks its table, text box, picture box, clipboard
 * and saved files. xUnit builds a new instance for each test, so each test gets a freshly shown
 * page and its own temporary folder, both removed in Dispose. Test pictures are written with ZXing
 * into that folder. Answering runs a click while a timer fills in and confirms whatever dialog it
 * opens. Table rows are checked as path, content, format and result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiniExcelLibs;
using ZXing;
using ZXing.QrCode;
using Xunit;
using 二维码生成;

public class PageRecognizeQrCodeTests : IDisposable
{
    const string Text = "二维码 QR-123";
    /// <summary>
    /// A new GUID folder per test keeps the files that tests write apart; Dispose deletes it with
    /// everything inside.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    readonly PageRecognizeQrCode page = new PageRecognizeQrCode();

    public PageRecognizeQrCodeTests()
    {
        // Shown as Program shows it, so PageRecognizeQrCode_Load builds the table.
        page.Show();
    }

    public void Dispose()
    {
        page.Dispose();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// GetField returns null for a name that does not match, so a renamed field surfaces here as a
    /// NullReferenceException.
    /// </summary>
    static T Field<T>(object owner, Type type, string name) => (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    T Get<T>(string field) => Field<T>(page, typeof(PageRecognizeQrCode), field);

    /// <summary>
    /// Exceptions thrown by the invoked handler arrive wrapped in a TargetInvocationException.
    /// </summary>
    void Call(string method, params object[] args) => typeof(PageRecognizeQrCode).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args);

    /// <summary>
    /// Read afresh on each use, so it always reflects the field's current table.
    /// </summary>
    DataTable Table => Get<DataTable>("mDataTable");

    string Picture(string name, string text = Text)
    {
        // The UTF-8 character set with ECI disabled lets the Chinese text round-trip; Decode reads
        // it back with the same character set.
        var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 200, Height = 200, CharacterSet = "UTF-8", DisableECI = true } };
        string path = Path.Combine(dir, name);
        // A null text gives a blank 200×200 bitmap holding no code.
        using (Bitmap bitmap = text == null ? new Bitmap(200, 200) : writer.Write(text))
            bitmap.Save(path);
        return path;
    }

    string Broken(string name)
    {
        string path = Path.Combine(dir, name);
        // The file keeps a picture ending but holds text, so loading it as an image fails.
        File.WriteAllText(path, "not a picture");
        return path;
    }

    /// <summary>
    /// Returns null when the reader finds no code.
    /// </summary>
    static string Decode(Image image) => new BarcodeReader { Options = { CharacterSet = "UTF-8" } }.Decode((Bitmap)image)?.Text;

    /// <summary>
    /// The null-conditional gives null for the page and for plain message boxes, which have no such
    /// field.
    /// </summary>
    static CommonDialog Dialog(Form form) => (CommonDialog)form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);

    void Click(string button, params string[] answer) => Answering(() => Get<Button>(button).PerformClick(), answer);

    // Runs the action and answers the modal dialog it opens (Mono's own dialog form) with the paths,
    // and the dialog's own questions with OK; any other message box fails the test.
    void Answering(Action action, params string[] answer)
    {
        string message = null;
        var answered = new HashSet<Form>();
        // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal loop
        // that action starts.
        var timer = new Timer { Interval = 500 };
        timer.Tick += (s, e) =>
        {
            var forms = Application.OpenForms.Cast<Form>().Where(f => f != page).ToList();
            // Taken before the loop, so a question raised by an open dialog, such as an overwrite
            // prompt, is answered instead of recorded as a failure.
            bool dialogOpen = forms.Any(f => Dialog(f) != null);
            // HashSet.Add returns false for a form already seen, so each form is handled once
            // across ticks.
            foreach (Form form in forms.Where(answered.Add))
            {
                var dialog = Dialog(form);
                if (dialog is FileDialog)
                {
                    // Mono's dialog makes thumbnails of the pictures it lists on a thread that can
                    // deadlock its closing: that thread is stopped first.
                    var view = Field<ListView>(dialog, typeof(FileDialog), "mwfFileView");
                    var thumbnails = Field<object>(view, view.GetType(), "thumbCreator");
                    thumbnails?.GetType().GetField("stopped", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(thumbnails, true);
                    // Two paths become "\"a\" \"b\"", the quoted, space-separated form that the
                    // name box reads for several files.
                    Field<ComboBox>(dialog, typeof(FileDialog), "fileNameComboBox").Text = string.Join(" ", answer.Select(path => "\"" + path + "\""));
                    // Queued so the click runs after this tick returns; the open/save button
                    // closes the dialog itself, hence continue.
                    form.BeginInvoke((Action)Field<Button>(dialog, typeof(FileDialog), "openSaveButton").PerformClick);
                    continue;
                }
                if (dialog is FolderBrowserDialog)
                    typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, answer[0]);
                else if (!dialogOpen)
                    message = form.Text;
                // Setting DialogResult on a modal form closes it with OK.
                form.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
        // The timer is disposed even when action throws, so it cannot answer forms in a later
        // test.
        try { action(); }
        finally { timer.Dispose(); }
        Assert.Null(message);
    }

    /// <summary>
    /// ItemArray order is path, content, format, result.
    /// </summary>
    void AssertDecoded(int row, string path, string content) =>
        Assert.Equal(new object[] { path, content, "QR_CODE", "识别完成" }, Table.Rows[row].ItemArray);

    void AssertFailed(int row, string path)
    {
        Assert.Equal(path, Table.Rows[row]["图片路径"]);
        // Only the prefix is fixed; the rest of the failure text varies.
        Assert.StartsWith("识别失败", (string)Table.Rows[row]["结果"]);
    }

    /// <summary>
    /// Effect starts as None, so the enter handler must set it itself.
    /// </summary>
    static DragEventArgs Drag(string format, object data) =>
        new DragEventArgs(new DataObject(format, data), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

    [Fact]
    public void OpenOnePictureShowsItsText()
    {
        Click("uiButton_open_qr_code_pic", Picture("qr.png"));
        Assert.Equal(Text, Get<TextBox>("uiTextBox_content").Text);
        Assert.NotNull(Get<PictureBox>("pictureBox_qr_code").Image);

        Click("uiButton_open_qr_code_pic", Picture("blank.png", null));
        // A picture with no code clears the text shown from the previous one.
        Assert.Equal("", Get<TextBox>("uiTextBox_content").Text);
    }

    [Fact]
    public void OpenOrDropSeveralPicturesReplacesTheTable()
    {
        // This row must vanish, since opening several pictures replaces the table.
        Table.Rows.Add("old");
        string first = Picture("first.png"), second = Picture("second.png", "第二");
        Click("uiButton_open_qr_code_pic", first, second);
        Assert.Equal(2, Table.Rows.Count);
        AssertDecoded(0, first, Text);
        AssertDecoded(1, second, "第二");

        var files = Drag(DataFormats.FileDrop, new[] { second });
        Call("uiGroupBox2_DragEnter", page, files);
        // File drops are accepted as Link; other data stays None.
        Assert.Equal(DragDropEffects.Link, files.Effect);
        var text = Drag(DataFormats.Text, "text");
        Call("uiGroupBox2_DragEnter", page, text);
        Assert.Equal(DragDropEffects.None, text.Effect);

        Call("uiGroupBox2_DragDrop", page, Drag(DataFormats.FileDrop, new[] { second, first }));
        Assert.Equal(2, Table.Rows.Count);
        AssertDecoded(0, second, "第二");
        AssertDecoded(1, first, Text);

        // A file that is no picture, even the first one, gets a failure row and the rest are read.
        string broken = Broken("broken.png");
        Call("uiGroupBox2_DragDrop", page, Drag(DataFormats.FileDrop, new[] { broken, second }));
        AssertFailed(0, broken);
        AssertDecoded(1, second, "第二");
    }

    [Fact]
    public void OpenFolderAppendsOnlyTheListedImageEndings()
    {
        Table.Rows.Add("kept");
        Directory.CreateDirectory(Path.Combine(dir, "folder"));
        // E.PNG checks that endings match regardless of case; c.gif and d.txt must be skipped.
        string png = Picture("folder/a.png"), jpg = Picture("folder/b.jpg"), upper = Picture("folder/E.PNG");
        Picture("folder/c.gif");
        File.WriteAllText(Path.Combine(dir, "folder/d.txt"), "");
        Click("uiButton_open_folder", Path.Combine(dir, "folder"));
        // Sorting ordinally removes any dependence on folder order: "E" (0x45) sorts before "a"
        // (0x61), and the kept row, which has no folder prefix, sorts last after "/" or a drive
        // letter.
        Assert.Equal(new[] { upper, png, jpg, "kept" }, Table.Rows.Cast<DataRow>().Select(row => (string)row["图片路径"]).OrderBy(path => path, StringComparer.Ordinal));
    }

    [Fact]
    public void RecognizeAllFillsRowsThatHoldOnlyAPath()
    {
        string broken = Broken("broken.png"), path = Picture("only-path.png");
        // Rows holding only a path are the ones the button has to fill.
        Table.Rows.Add(broken);
        Table.Rows.Add(path);
        Click("uiButton_recognize_all");
        AssertFailed(0, broken);
        AssertDecoded(1, path, Text);
    }

    [Fact]
    public void ClickRowShowsItsPictureAndText()
    {
        Call("uiGroupBox2_DragDrop", page, Drag(DataFormats.FileDrop, new[] { Picture("first.png"), Picture("second.png", "第二") }));
        var grid = Get<DataGridView>("uiDataGridView");
        var pictureBox = Get<PictureBox>("pictureBox_qr_code");
        // The second click is on the blank row below the table's rows: it changes nothing.
        foreach (int row in new[] { 1, Table.Rows.Count })
        {
            grid.ClearSelection();
            grid.Rows[row].Cells[0].Selected = true;
            // No answer paths are given, so any message box the click opens fails the test.
            Answering(() => Call("uiDataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, row)));
            Assert.Equal("第二", Get<TextBox>("uiTextBox_content").Text);
            Assert.Equal("第二", Decode(pictureBox.Image));
        }

        // Sorted by path, descending, the second row is the first picture.
        grid.Sort(grid.Columns[0], ListSortDirection.Descending);
        grid.ClearSelection();
        grid.Rows[1].Cells[0].Selected = true;
        // Expecting the first picture's text checks that the click follows the grid's sorted view
        // rather than the table's row order.
        Answering(() => Call("uiDataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, 1)));
        Assert.Equal(Text, Get<TextBox>("uiTextBox_content").Text);
        Assert.Equal(Text, Decode(pictureBox.Image));
    }

    [Fact]
    public void CopyToClipboardHoldsTheText()
    {
        Click("uiButton_open_qr_code_pic", Picture("qr.png"));
        Click("uiButton_copy_to_clipboard");
        Assert.Equal(Text, Clipboard.GetText());

        // No code found leaves the text empty, and copying it fails nothing.
        Click("uiButton_open_qr_code_pic", Picture("blank.png", null));
        // Passing needs only that no exception or message box occurs.
        Click("uiButton_copy_to_clipboard");
    }

    [Fact]
    public void SavePictureWritesTheShownPicture()
    {
        // With no picture shown yet there is nothing to save.
        string saved = Path.Combine(dir, "saved.png");
        Click("uiButton_save_qr_code", saved);
        // No picture is shown yet, so nothing may be written.
        Assert.False(File.Exists(saved));

        Click("uiButton_open_qr_code_pic", Picture("qr.png"));
        Click("uiButton_save_qr_code", saved);
        using (var bitmap = new Bitmap(saved))
            Assert.Equal(Text, Decode(bitmap));
        // The page remembers the folder of the last saved picture.
        Assert.Equal(dir, page.mSingleQrCodeFolder);
    }

    [Fact]
    public void ExportWritesAllFourColumnsAndARowAPicture()
    {
        Click("uiButton_open_qr_code_pic", Picture("first.png"), Picture("second.png", "第二"));
        string xlsx = Path.Combine(dir, "table.xlsx");
        // An existing file forces the overwrite question, which Answering confirms.
        File.WriteAllText(xlsx, "replaced");
        Click("uiButton_export_content_to_excel", xlsx);
        // With the header row used as keys, only the two data rows are returned.
        var rows = MiniExcel.Query(xlsx, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
        Assert.Equal(2, rows.Count);
        Assert.Equal(new[] { "图片路径", "识别内容", "格式", "结果" }, rows[0].Keys);
        Assert.Equal(new object[] { Path.Combine(dir, "second.png"), "第二", "QR_CODE", "识别完成" }, rows[1].Values);
    }
}
