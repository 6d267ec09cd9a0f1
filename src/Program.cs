/*
 * Starts the Windows Forms app. With exactly two arguments they go to the auto-login constructor;
 * otherwise the normal login window runs as the main form.
 */
using System;
using System.Windows.Forms;

namespace cry_manage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。两个参数（员工号、密码）时自动登录。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Any other count, such as none, one or three, takes the normal path.
            if (args.Length == 2)
            {
                // 自动登录窗体自己显示窗口，关闭后返回
                new login(args[0], args[1]);
            }
            else
            {
                Application.Run(new login());
            }
        }
    }
}
