/*
 * Test helpers that run form code on the calling thread and reach private members through
 * reflection. MainWindow builds the one shared main window on first use and resets its grid,
 * history and controls on every call. Click and Call fire its handlers, Run answers modal windows
 * from a UI timer while an action runs, and Pump spins the message loop until a condition holds or
 * time runs out. Sql runs sqlite3 to seed or read database files, and Collect runs finalizers
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 测试用：在当前线程上运行窗体代码，代为回答其间弹出的模态窗口，并调用窗体的私有成员。
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created once by MainWindow and reused by every test; OpenSettings also scans through it.
        /// </summary>
        private static MainFrm main;

        /// <summary>
        /// 主窗口启动后设备表格上的提示
        /// </summary>
        public static string StartTip;

        /// <summary>
        /// 测试经文件对话框选取的文件所在的文件夹（在输出文件夹里，run.sh 每次清空）：对话框列出的文件夹中有图片时，
        /// Mono 在另一线程上为其做缩略图，所以对话框只列出测试自己的、不放图片的文件夹
        /// </summary>
        public static readonly string Files = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "files")).FullName;

        /// <summary>
        /// 整个测试进程只开一个主窗口（扫描组指向 127.0.0.2，回复在回环上收），与程序本身一样：
        /// 每个主窗口都留下一个不退出的接收线程，有两个以上时 Mono 退不出进程。启动前默认数据库中留有一台设备。
        /// 各测试用前清空它的表格
        /// </summary>
        public static MainFrm MainWindow()
        {
            if (main == null)
            {
                Properties.Settings.Default["ScanGroupIP"] = "127.0.0.2";
                Properties.Settings.Default["ReplyGroupIP"] = "127.0.0.1";
                // A leftover row that the start test expects startup to remove.
                Sql("insert into DeviceInfo (DevID, DevType) values ('19999999', 1)");
                main = new MainFrm();
                main.Show();
                // Captured only once, because every call blanks the tooltip further down.
                StartTip = Get<ToolTip>(main, "tipMain").GetToolTip(Get<DataGridView>(main, "dgvDevInfo"));
            }
            // Runs on every call, so each test starts with no rows, no history, history off, scan
            // way 0 and an empty tooltip.
            Get<System.Data.DataSet>(main, "dataDS").Tables["DeviceInfo"].Rows.Clear();
            Get<MainFrmClass.HistoryDevice>(main, "history_CS").ClearGrid();
            Get<CheckBox>(main, "ckbxAddToHistory").Checked = false;
            Get<ComboBox>(main, "cmbScanWay").SelectedIndex = 0;
            Get<ToolTip>(main, "tipMain").SetToolTip(Get<DataGridView>(main, "dgvDevInfo"), "");
            return main;
        }

        /// <summary>
        /// 以 sqlite3 在数据库文件 db（默认为程序旁的 ScanInfoDB.mdb）上执行 sql，返回其输出
        /// </summary>
        public static string Sql(string sql, string db = null)
        {
            // The path and the SQL are each wrapped in double quotes, so the SQL passed in must
            // not contain double quotes. The output is trimmed, so a single value such as a count
            // compares as plain text.
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + (db ?? Application.StartupPath + "/ScanInfoDB.mdb") + "\" \"" + sql + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // All output is read before WaitForExit, so a full output pipe cannot block the
                // child process.
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// 设备以 record 回复主窗口的组播扫描；像双击该行那样以得到的行开设置窗口（不模态，打开时不得弹出消息框），
        /// 并等打开时的连接检查做完（设备的 FTP 为 FtpPeer）
        /// </summary>
        public static DevSetFrm OpenSettings(LoopbackDevice udp, byte[] record)
        {
            System.Data.DataTable devices = Get<System.Data.DataSet>(MainWindow(), "dataDS").Tables["DeviceInfo"];
            udp.Records = new List<byte[]> { record };
            Click(main, "btnScan");
            Xunit.Assert.True(Pump(() => devices.Rows.Count == 1));
            DevSetFrm frm = new DevSetFrm(devices.Rows[0], "", 0) { ShowInTaskbar = false };
            // With no answered count, Run returns the modal windows seen during Show, and Empty
            // requires that there were none.
            Xunit.Assert.Empty(Run(() => frm.Show()));
            Xunit.Assert.True(Pump(() => NetChecked(frm)));
            return frm;
        }

        /// <summary>
        /// 设置窗口打开时在后台线程上做的连接检查已做完：它最后按设备 FTP 上的 ResidentFlash/NatServer.txt 选中内外网单选框之一。
        /// 检查未完时不得操作窗口：它与按钮的连接共用 CommonFun 的静态等待，失败时在自己的线程上弹出消息框
        /// </summary>
        public static bool NetChecked(Form frm)
        {
            return Get<RadioButton>(frm, "rbtnWan").Checked || Get<RadioButton>(frm, "rbtnLan").Checked;
        }

        /// <summary>
        /// 测试之间回收并终结绘图对象。Mono 在终结线程上释放字体、图形、区域等，libgdiplus 却不能同时在两个线程上用；
        /// run.sh 给的新生代大得使测试当中不做回收，终结器只在这里运行，这时界面线程等着，不在绘图
        /// </summary>
        public static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// 执行 act；其间每个模态窗口（消息框或对话框）都被记下（消息框记其文字，其他记窗体类名）并以 answer 关闭。
        /// 给了 file 时，文件对话框填入该文件名并按其确认按钮；不是消息框的窗口开着 keepOpenMs 毫秒后才关。
        /// 给了 onForm 时，不是消息框的窗口初次出现后在其模态循环中调用 onForm（可在其中操作该窗口，其间的消息框照样回答）。
        /// act 之后接着处理消息，直到回答过 answered 个窗口（如后到的设备反馈）
        /// </summary>
        public static List<string> Run(Action act, DialogResult answer = DialogResult.OK, string file = null, int keepOpenMs = 0, Action<Form> onForm = null, int answered = 0)
        {
            List<string> seen = new List<string>();
            // Records when each modal form was first seen, which is used both to call onForm once
            // and to time keepOpenMs.
            Dictionary<Form, DateTime> opened = new Dictionary<Form, DateTime>();
            // A WinForms timer ticks on the UI thread, so it keeps running inside any modal loop
            // that act enters and can close the form from there.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The open forms are copied first because closing one during the loop changes the
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!opened.ContainsKey(f))
                    {
                        opened[f] = DateTime.Now;
                        // BeginInvoke queues onForm to run inside the form's own modal loop rather
                        // than inside this tick.
                        if (onForm != null && f.GetType().Name != "MessageBoxForm")
                            f.BeginInvoke(onForm, f);
                    }
                    // Message boxes are answered on first sight. Other forms wait out keepOpenMs:
                    // 0 closes them on the first tick, and 60000 leaves them open for a minute.
                    if (f.GetType().Name != "MessageBoxForm" && DateTime.Now < opened[f].AddMilliseconds(keepOpenMs))
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Message-box text comes from the private msgbox_text field. Forms without
                    // that field are recorded by class name, such as DialogForm.
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    // An editable combo box together with an accept button is taken as a file
                    // dialog, and the file name goes into that box.
                    ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (file != null && name != null && f.AcceptButton != null)
                    {
                        name.Text = file;
                        f.AcceptButton.PerformClick();
                    }
                    else
                        f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                act();
                // With the default answered of 0, this returns at once. Its result is ignored, so
                // a timeout shows only as a short returned list.
                Pump(() => seen.Count >= answered);
            }
            finally
            {
                // Stopped in finally, so an act that throws does not leave the timer answering
                // later windows.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control is yielded before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        /// <summary>
        /// 处理窗口消息，直到 done 为真或超时；返回 done 的最终结果
        /// </summary>
        public static bool Pump(Func<bool> done, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // done is checked before each pass and once more after the loop, so a condition that
            // turns true on the last pass still returns true.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static T Get<T>(object owner, string name)
        {
            // Throws if no field with that name exists. Private fields declared only in a base
            // class are not found.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception, so a test sees it instead of the
                // reflection wrapper.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// 经控件（按钮、工具栏按钮等）自己的 Click 事件触发其处理函数
        /// </summary>
        public static void Click(object owner, string control)
        {
            object c = Get<object>(owner, control);
            // Calling the protected OnClick(EventArgs) raises the control's Click event without
            // any mouse input.
            c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
