/*
 * Enables visual styles and GDI+ text rendering on an STA thread, then runs PageRecognizeQrCode
 * until closed.
 */
using System;
using System.Windows.Forms;

namespace 二维码生成
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PageRecognizeQrCode());
        }
    }
}
