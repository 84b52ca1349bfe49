using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ConfiguteTool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //只允许运行一次当前工具
            string StrModuleName = Process.GetCurrentProcess().MainModule.ModuleName;
            string StrProcessName = System.IO.Path.GetFileNameWithoutExtension(StrModuleName);
            Process[] processes = Process.GetProcessesByName(StrProcessName);
            if (processes.Length > 1)
                MessageBox.Show("一次只能运行一次本工具！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainFrm());
            }
        }
    }
}
