using System;
using System.Windows.Forms;

namespace TXT2WIS_LAS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm("TXT2WIS&LAS");
            // The expiry check in the constructor closes the form outside its period.
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
