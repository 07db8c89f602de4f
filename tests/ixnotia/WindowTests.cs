using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using ixnotia.Util;
using Newtonsoft.Json.Linq;
using Tests.dalmetia;
using Xunit;

namespace Tests.ixnotia
{
    // 窗口只在测试共用的界面线程上建立，不与其他界面测试同时运行
    [Collection("UI")]
    public class WindowTests
    {
        /// <summary>
        /// Records the last payload read from WM_LOG_MSG and how often it arrived. base.WndProc
        /// still runs, so every other message is handled normally.
        /// </summary>
        class LogForm : Form
        {
            public BigParam Got;
            public int Count;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == CustomMsgDefine.WM_LOG_MSG)
                {
                    Got = CustomMsgPush.GetBigMsg(m);
                    Count++;
                }
                base.WndProc(ref m);
            }
        }

        // X14：自定义消息带着 BigParam 送到窗口，窗口过程读回
        [Fact]
        public void SendsBigParamToWindow()
        {
            UiThread.Run(() =>
            {
                using (var form = new LogForm())
                {
                    var p = new BigParam(JObject.Parse("{\"LogMsg\":\"采集完成\",\"LogColor\":\"RED\"}"));
                    // Sending is synchronous: the window procedure has already run when it
                    // returns, so Count is checked at once.
                    CustomMsgPush.SendBigMsg(form.Handle, CustomMsgDefine.WM_LOG_MSG, p);
                    Assert.Equal(1, form.Count);
                    Assert.Equal("采集完成", form.Got.GetStringValue("LogMsg"));
                }
            });
        }

        // 从后台线程发送时等窗口线程处理完才返回；不带参数的消息读出为 null
        [Fact]
        public void SendsFromWorkerThreadAndWithoutParam()
        {
            UiThread.Run(() =>
            {
                using (var form = new LogForm())
                {
                    // The handle is read on the UI thread before the worker starts, so the worker
                    // never touches the form.
                    IntPtr handle = form.Handle;
                    var task = Task.Run(() => CustomMsgPush.SendBigMsg(handle, CustomMsgDefine.WM_LOG_MSG, new BigParam(JObject.Parse("{\"n\":1}"))));
                    // The UI thread keeps pumping messages while it waits. A plain Wait would
                    // deadlock, because the send waits for this thread to handle it.
                    while (!task.Wait(10))
                    {
                        Application.DoEvents();
                    }
                    Assert.Equal(1, form.Got.GetInt32Value("n"));
                    // A message without a parameter overwrites Got with null.
                    CustomMsgPush.SendBigMsg(handle, CustomMsgDefine.WM_LOG_MSG);
                    Assert.Equal(2, form.Count);
                    Assert.Null(form.Got);
                }
            });
        }

        // X13：屏幕宽度与 1024x768 面积比在 (1, 1.5] 内时，以该宽度命名的文件参与选择
        [Fact]
        public void ScreenSizeMatchesWidthFile()
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            string name = bounds.Width.ToString();
            // 786432 is 1024 x 768. The ratio divides the larger area by the smaller, so it is
            // never below 1.
            double ratio = Math.Max(bounds.Width * bounds.Height, 786432.0) / Math.Min(bounds.Width * bounds.Height, 786432.0);
            bool matches = bounds.Width != 1024 && ratio > 1 && ratio <= 1.5;
            // The file is named after the screen width and written to the working directory. It is
            // deleted in finally so later runs do not pick it up.
            File.WriteAllBytes(name, new byte[] { 0, 0, 0, 0, 0, 0, 0, 5 });
            try
            {
                Assert.Equal(matches ? bounds.Width : 10, ScreenHelper.GetScreenSize());
                Assert.Equal(matches ? "1127" : "1024", ScreenHelper.GetSxreenSizeStr());
            }
            finally
            {
                File.Delete(name);
            }
        }
    }
}
