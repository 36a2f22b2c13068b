/*
 * Starts the Windows Forms application. The main window is built only after the modal Login dialog
 * returns OK, and it receives that dialog. If building it throws, the error is shown in a message
 * box and the program ends without running the message loop.
 */
using System;
using System.Windows.Forms;

namespace fennelin
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先显示登录对话框，确定后打开主界面。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login lg = new Login();
            if (lg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MainForm mainform;
            try
            {
                mainform = new MainForm(lg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(mainform);
        }
    }
}
