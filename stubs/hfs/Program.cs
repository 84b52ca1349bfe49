// hfs.exe 替身：代替设置窗口升级按钮所启动的 HTTP 文件服务器 HFS。把一个文件夹里的文件用 HTTP 提供出去，
// 交给 Python 的 http.server，并在它运行期间一直运行；本程序退出时它也随之退出。
// 用法：hfs.exe [端口] [文件夹]，默认端口 80、文件夹为本程序所在的文件夹。
using System;
using System.Diagnostics;

namespace ConfiguteTool
{
    class Program
    {
        static int Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "80";
            // 本程序所在的文件夹取自启动路径：设置窗口以“程序文件夹\hfs.exe”启动它，Mono 下 BaseDirectory 会把“\”前的
            // 程序文件夹当作文件名，得到其上一级
            string dir = args.Length > 1 ? args[1] : System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Environment.GetCommandLineArgs()[0].Replace('\\', '/')));
            // 标准输入接到本程序：本程序一退出，管道关闭，http.server 随之退出
            string code = "import os,sys,threading,runpy;"
                + "threading.Thread(target=lambda:(sys.stdin.read(),os._exit(0)),daemon=True).start();"
                + "sys.argv=['http.server']+sys.argv[1:];runpy.run_module('http.server',run_name='__main__')";
            ProcessStartInfo psi = new ProcessStartInfo("python3", "-c \"" + code + "\" " + port + " --directory \"" + dir + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            Console.WriteLine("hfs：http://0.0.0.0:{0}/ → {1}", port, dir);
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
