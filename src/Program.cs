/*
 * Starts the tool's main window unless another process with the same executable name is already
 * running. The count includes this process, so two matches (itself plus one other) show the notice
 * and exit without opening MainFrm.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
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
            string processName = Process.GetCurrentProcess().MainModule.ModuleName;
            string FileName = Path.GetFileNameWithoutExtension(processName);
            Process[] Processes = Process.GetProcessesByName(FileName);
            if (Processes.Length >1)
            {
                MessageBox.Show("一次只能运行一次本工具！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainFrm());
            }
        }
    }
}
