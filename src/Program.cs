using System;
using System.Windows.Forms;

namespace RenamePro
{
    static class Program
    {
        /// <summary>
        /// Điểm khởi động của chương trình.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
