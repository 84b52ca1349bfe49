using System;
using System.Collections.Generic;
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
        /// 执行 act；其间每个模态窗口（消息框或对话框）都被记下（消息框记其文字，其他记窗体类名）并以 answer 关闭
        /// </summary>
        public static List<string> Run(Action act, DialogResult answer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// 处理窗口消息，直到 done 为真或超时；返回 done 的最终结果
        /// </summary>
        public static bool Pump(Func<bool> done, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static T Get<T>(object owner, string name)
        {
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
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// 经控件（按钮、工具栏按钮等）自己的 Click 事件触发其处理函数
        /// </summary>
        public static void Click(object owner, string control)
        {
            object c = Get<object>(owner, control);
            c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
