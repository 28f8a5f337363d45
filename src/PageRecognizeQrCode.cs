/*
 * Finds QR and other barcodes in image files, one at a time or in batches. A single image is
 * previewed and its decoded text shown in the text box; several images become rows of a shared
 * DataTable that the grid shows and that can be saved as an xlsx file. Opened and dropped files
 * both go through handleFilePaths. The folder button only lists image paths as rows, and the
 * recognize-all button then decodes each listed row in place. Each refresh wraps mDataTable in a
 * new BindingSource, and other handlers cast the grid's DataSource back through it, so the grid
 * must stay bound that way.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Sunny.UI;
using ZXing;

namespace 二维码生成
{
    public partial class PageRecognizeQrCode: UIPage
    {
        public string mDefaultSavePicFormat = null;
        /// <summary>
        /// Set to the folder of the last saved picture; no handler shown here reads it back.
        /// </summary>
        public string mSingleQrCodeFolder = null;
        private UIButton uiButton_open_qr_code_pic;
        private UIGroupBox uiGroupBox1;
        private UITextBox uiTextBox_content;
        private PictureBox pictureBox_qr_code;
        private UIGroupBox uiGroupBox2;
        private UIGroupBox uiGroupBox_recognize_all;
        private UIDataGridView uiDataGridView;
        private UIButton uiButton_open_folder;
        private UIButton uiButton_export_content_to_excel;
        private UIButton uiButton_copy_to_clipboard;
        private ToolTip toolTip1;
        private UIButton uiButton_recognize_all;
        private UIButton uiButton_save_qr_code;
        private DataGridViewTextBoxColumn _Name;
        private DataGridViewTextBoxColumn Content;
        private DataGridViewTextBoxColumn Result;
        /// <summary>
        /// One reader is shared by every decode on this page, so options set on it apply to single
        /// and batch recognition alike.
        /// </summary>
        private BarcodeReader mReader = new BarcodeReader();
        /// <summary>
        /// The one table behind the grid; batch loading clears it, while the folder button adds to
        /// it.
        /// </summary>
        private DataTable mDataTable = new DataTable();
        public string mDefaultPath = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        public PageRecognizeQrCode()
        {
            InitializeComponent();
            // Decoded bytes are read as UTF-8, so non-ASCII text in a code comes back intact.
            mReader.Options.CharacterSet = "UTF-8";
        }

        /// <summary>
        /// The columns are made here rather than in the constructor; any handler that writes rows
        /// relies on these four names.
        /// </summary>
        private void PageRecognizeQrCode_Load(object sender, EventArgs e)
        {
            DataColumn columnFileName = new DataColumn("图片路径");
            DataColumn columnContent = new DataColumn("识别内容");
            DataColumn columnFormat = new DataColumn("格式");
            DataColumn columnResult = new DataColumn("结果");

            mDataTable.Columns.Add(columnFileName);
            mDataTable.Columns.Add(columnContent);
            mDataTable.Columns.Add(columnFormat);
            mDataTable.Columns.Add(columnResult);
            // Binds the still empty table so the grid holds a BindingSource before any handler
            // casts its DataSource.
            updateDataGridView();
        }

        private void updateDataGridView()
        {
            // A fresh BindingSource on each call makes the grid rebind and show rows added
            // straight to the table.
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = mDataTable;
            uiDataGridView.DataSource = bindingSource;
        }

        private void uiButton_copy_to_clipboard_Click(object sender, EventArgs e)
        {
            // SetText refuses empty text, which is what an image with no code leaves.
            if (string.IsNullOrEmpty(uiTextBox_content.Text))
                return;
            Clipboard.SetText(uiTextBox_content.Text);
        }

        private void uiButton_save_qr_code_Click(object sender, EventArgs e)
        {
            if (pictureBox_qr_code.Image == null)
                return;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = "C:\\";
            saveFileDialog.Filter = "Images(*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
            saveFileDialog.Title = "Save picture";
            // The name runs from year down to milliseconds, so two saves within the same second
            // still get different names.
            String dateString = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");
            saveFileDialog.FileName = "Picture_" + dateString;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Saves the preview copy held by the picture box, not the file it came from.
                pictureBox_qr_code.Image.Save(saveFileDialog.FileName);
                mSingleQrCodeFolder = Path.GetDirectoryName(saveFileDialog.FileName);
                uiButton_copy_to_clipboard.Enabled = true;
            }
                
        }

        private void uiButton_export_content_to_excel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                // Only the date is used, so every export on the same day proposes the same file
                // name.
                String dateString = DateTime.Now.ToString("yyyy_MM_dd");
                saveFileDialog.FileName = dateString;
                if (DialogResult.OK.Equals(saveFileDialog.ShowDialog()))
                {
                    string path = saveFileDialog.FileName;
                    // The whole table is written, including the format column, which the grid does
                    // not show; a file the dialog was told to overwrite is replaced.
                    MiniExcel.SaveAs(path, mDataTable, overwriteFile: true);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a file held open elsewhere, ends up here and is shown in
                // full.
                UIMessageBox.ShowError(ex.ToString());
            }
        }

        private void uiDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataTable dataTable = (DataTable)((BindingSource)uiDataGridView.DataSource).DataSource;
                // Throws when no cell is selected; the catch below turns that into a warning.
                int rowIndex = uiDataGridView.SelectedCells[0].RowIndex;
                int totalCount = dataTable.Rows.Count;
                // A grid row at or past the table's row count has no table row behind it, so the
                // click does nothing.
                if (totalCount <= rowIndex)
                    return;
                // The grid may be sorted, so the row is taken from the grid row, not the table index.
                DataRow dataRow = ((DataRowView)uiDataGridView.Rows[rowIndex].DataBoundItem).Row;
                string path = dataRow["图片路径"].ToString();
                uiTextBox_content.Text = dataRow["识别内容"].ToString();
                Bitmap bmp = new Bitmap(path);
                // Copying the bitmap and disposing the one read from disk releases the file, which
                // stays locked as long as a Bitmap made from a path is alive.
                Bitmap img = new Bitmap(bmp);
                // The old preview is disposed before the new one replaces it, so each click does
                // not leave an image undisposed.
                pictureBox_qr_code.Image?.Dispose();
                pictureBox_qr_code.Image = img;
                bmp.Dispose();

            }
            catch (Exception ex)
            {
                UIMessageBox.ShowWarning(ex.ToString());
            }
        }

        private void uiButton_open_pic_folder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            DialogResult dr = fb.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string path = fb.SelectedPath;
                // Only files directly in the chosen folder are listed; subfolders are not
                // searched.
                var files = Directory.GetFiles(path);
                // The endings are matched ignoring case, so a camera's .JPG is listed too.
                var imgFiles = files.Where(fileName => new[] { ".jpg", ".jpeg", ".png", "bmp" }.Any(ending => fileName.EndsWith(ending, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
                foreach (var imgFile in imgFiles)
                {
                    DataRow newRow = mDataTable.NewRow();
                    newRow["图片路径"] = imgFile;
                    // Rows are added without decoding and without clearing earlier rows; content
                    // is filled in by the recognize-all button.
                    mDataTable.Rows.Add(newRow);

                }
                updateDataGridView();
            }
        }

        private void uiButton_open_qr_code_pic_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Images(*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
                ofd.Multiselect = true;
                if (!ofd.ShowDialog().Equals(DialogResult.OK))
                    return;
                // One chosen file is decoded into the text box; two or more replace the grid's
                // table.
                handleFilePaths(ofd.FileNames);
            }
            catch (Exception ex)
            {
                uiTextBox_content.Text = ex.ToString();
            }
        }

        /// <summary>
        /// The format is assigned on every path because it is an out parameter; callers use it only
        /// when the returned text is not null.
        /// </summary>
        private string GetQRCodeFromImage(Bitmap image, out BarcodeFormat format)
        {
            // Placeholder returned when decoding finds nothing; the table leaves the format empty
            // for an image with no text.
            format = BarcodeFormat.CODABAR;
            // Null here means nothing was decoded in the image, not that an error occurred.
            var result = mReader.Decode(image);
            if (result != null)
            {
                format = result.BarcodeFormat;
                return result.Text;
            }
            return null;
        }

        private void uiGroupBox2_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is an array of full paths; a dropped folder also arrives here and
            // fails in the Bitmap constructor.
            string[] arrFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            handleFilePaths(arrFiles);
        }

        private void handleFilePaths(string[] filePaths)
        {
            // With one file, the image is previewed and decoded; the table is left alone.
            if (filePaths.Length == 1)
            {
                try
                {
                    Bitmap bmp = new Bitmap(filePaths[0]);
                    Bitmap img = new Bitmap(bmp);
                    pictureBox_qr_code.Image?.Dispose();
                    pictureBox_qr_code.Image = img;

          
                    BarcodeFormat format;
                    // Decoding uses bmp, so it must run before bmp is disposed on the next line; a
                    // null result leaves the text box empty.
                    uiTextBox_content.Text = GetQRCodeFromImage(bmp, out format);
                    bmp.Dispose();

                }
                catch (Exception ex)
                {
                    uiTextBox_content.Text = ex.ToString();
                }
            }
            else
            {
                try
                {
                    // With several files, the first one is previewed only, and its text is not
                    // decoded into the text box.
                    Bitmap bmp = new Bitmap(filePaths[0]);
                    Bitmap img = new Bitmap(bmp);
                    pictureBox_qr_code.Image?.Dispose();
                    pictureBox_qr_code.Image = img;
                    bmp.Dispose();
                }
                catch (Exception ex)
                {
                    uiTextBox_content.Text = ex.ToString();
                }
                // A new batch replaces whatever rows were listed before.
                mDataTable.Clear();
                foreach (string imgFile in filePaths)
                {
                    Bitmap bitmap = null;
                    DataRow newRow = mDataTable.NewRow();
                    newRow["图片路径"] = imgFile;
                    try
                    {
                        bitmap = new Bitmap(imgFile);
                        BarcodeFormat format;
                        newRow["识别内容"] = GetQRCodeFromImage(bitmap, out format);
                        // A row whose content is null gets no format, so the placeholder from
                        // GetQRCodeFromImage never reaches the table.
                        newRow["格式"] = newRow.IsNull("识别内容") ? null : format.ToString();
                        newRow["结果"] = "识别完成";
                    }
                    catch (Exception exception)
                    {
                        newRow["结果"] = "识别失败" + exception.ToString();
                        // The finally block still runs after continue, so a failed image is added
                        // as a row with only its path and the failure text.
                        continue;
                    }
                    finally
                    {
                        mDataTable.Rows.Add(newRow);
                        // Bitmap stays null when the constructor threw, hence the null check.
                        bitmap?.Dispose();
                    }
                }
                updateDataGridView();
            }
        }

        private void uiGroupBox2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get an effect; any other data gets None, so DragDrop is not
                // raised for it.
                e.Effect = DragDropEffects.Link;
                uiGroupBox2.Cursor = Cursors.Arrow;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void uiButton_recognize_all_Click(object sender, EventArgs e)
        {
            BindingSource bindingSource = (BindingSource)uiDataGridView.DataSource;
            // Reads the table back from the grid's binding, which is the same mDataTable as long
            // as updateDataGridView did the binding.
            mDataTable = (DataTable)bindingSource.DataSource;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                string path = mDataTable.Rows[i]["图片路径"].ToString();
                Bitmap bitmap = null;
                try
                {
                    bitmap = new Bitmap(path);
                    BarcodeFormat format;
                    // Rows are updated in place, so sort order and earlier rows are kept.
                    mDataTable.Rows[i]["识别内容"]= GetQRCodeFromImage(bitmap, out format);
                    mDataTable.Rows[i]["格式"] = mDataTable.Rows[i].IsNull("识别内容") ? null : format.ToString();
                    mDataTable.Rows[i]["结果"] = "识别完成";
                }
                catch (Exception exception)
                {
                    // On failure the row's earlier content and format are left as they were; only
                    // the result text changes.
                    mDataTable.Rows[i]["结果"] = "识别失败" + exception.ToString();
                    continue;
                }
                finally
                {
                    bitmap?.Dispose();
                }
            }
            updateDataGridView();
        }
    }
}
