// Stand-in for the SunnyUI control library, which NuGet does not serve: the plain Windows Forms
// controls, with only the members that PageRecognizeQrCode uses beyond them. Properties that only
// set looks are plain properties.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPage : Form
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIButton : Button
    {
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIGroupBox : GroupBox
    {
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIDataGridView : DataGridView
    {
        public UIDataGridView()
        {
            // Only the columns the designer gives the grid are shown.
            AutoGenerateColumns = false;
        }

        public Color ScrollBarRectColor { get; set; }
        public int SelectedIndex { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public static class UIMessageBox
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
