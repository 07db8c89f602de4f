using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests.dalmetia
{
    /// <summary>
    /// 所有界面测试都在同一个界面线程（带消息循环）上运行，像程序本身一样。
    /// </summary>
    public static class UiThread
    {
        /// <summary>
        /// Created on the UI thread; Invoke on it runs work on that thread.
        /// </summary>
        private static readonly Control s_Invoker;

        static UiThread()
        {
            Control invoker = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                invoker = new Control();
                // Forces the handle into existence, which Invoke needs. Calls queued before
                // Application.Run starts are processed once the loop runs.
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            // STA is required for WinForms, the clipboard and file dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            // Background, so the thread does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            s_Invoker = invoker;
        }

        public static int ThreadId => Run(() => Thread.CurrentThread.ManagedThreadId);

        public static void Run(Action action) => s_Invoker.Invoke(action);

        /// <summary>
        /// Invoke blocks until the delegate finishes and rethrows its exception on the caller.
        /// </summary>
        public static T Run<T>(Func<T> func) => (T)s_Invoker.Invoke(func);

        /// <summary>
        /// 在界面线程上执行 body；其间新出现的第一个窗体显示后交给 handle（用来操作或关掉模态对话框）。
        /// </summary>
        public static T WithNextForm<T>(Action<Form> handle, Func<T> body)
        {
            // Forms already open are excluded, so only a newly shown one is handled.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread, even while body is blocked in a modal loop.
            // This is how a modal dialog can be reached.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible);
                if (form == null) return;
                // Stopped before handle so handle runs at most once.
                timer.Stop();
                handle(form);
            };
            timer.Start();
            // The timer is disposed when body returns, even if no form appeared.
            try { return body(); }
            finally { timer.Dispose(); }
        }

        public static void WithNextForm(Action<Form> handle, Action body) => WithNextForm(handle, () => { body(); return 0; });

        /// <summary>
        /// 像用户操作一样引发控件的事件，如 Raise(c, "OnClick", EventArgs.Empty)
        /// </summary>
        public static void Raise(Control c, string onMethod, EventArgs e)
        {
            // The On... methods are protected; the overload is chosen by the runtime type of e.
            typeof(Control).GetMethod(onMethod, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                // Depth-first, with each parent yielded before its children.
                if (c is T t) yield return t;
                foreach (var x in All<T>(c)) yield return x;
            }
        }
    }
}
