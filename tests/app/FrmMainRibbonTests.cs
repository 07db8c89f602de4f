using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using app;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// 主窗体功能区的命令（A3–A8），经功能区真正的点击（sender 是功能区，点击的项在 e.Item）
    /// </summary>
    [Collection("UI")]
    public class FrmMainRibbonTests
    {
        static readonly VendorServer.VendorServer s_Vendor;
        static readonly string s_VendorUrl;
        /// <summary>
        /// Attached to the logger repository of the program's assembly so that logged errors can be
        /// read back in memory.
        /// </summary>
        static readonly log4net.Appender.MemoryAppender s_Log = new log4net.Appender.MemoryAppender();

        static FrmMainRibbonTests()
        {
            AppTestEnv.Init();
            // Port 0 lets the system choose a free port, and the listener is released so the test
            // server can bind to it.
            int port = FreePort();
            s_Vendor = new VendorServer.VendorServer(port, Path.Combine(AppTestEnv.Dir, "vendor"));
            s_Vendor.Start();
            s_VendorUrl = "http://127.0.0.1:" + port + "/";
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(FrmMain).Assembly), s_Log);
        }

        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static FrmMain Open()
        {
            // Set on every open because a test may point it elsewhere, as the connection-failure
            // check does.
            ConstDef.m_Settings.VendorServerUrl = s_VendorUrl;
            return AppTestEnv.OpenMain();
        }

        static void Close(FrmMain main) => AppTestEnv.CloseMain(main);

        static void Click(FrmMain main, string field) => UiThread.Run(() => AppTestEnv.Field<BarItem>(main, field).PerformClick());

        static string RunLog(FrmMain main) => UiThread.Run(() => AppTestEnv.Field<RichTextBox>(AppTestEnv.Field<SubFormRunLog>(main, "m_subFormRunLog"), "richTextLog").Text);

        static string LicenseState(FrmMain main) => UiThread.Run(() => AppTestEnv.Field<Label>(AppTestEnv.Field<SubFormLicense>(main, "m_subFormLicense"), "labelState").Text);

        static void WaitFor(Func<bool> done)
        {
            // Waits up to 100 × 100 ms = 10 s, then asserts once more so a timeout fails the test.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
            Assert.True(done());
        }

        // A3：注册、登录都把授权页带到前面；授权服务（替身）拒绝，连不上也一样，程序一直未授权并说明
        [Fact]
        public void RegisterAndLogin_ShowLicensePage_StaysUnlicensed()
        {
            FrmMain main = Open();
            try
            {
                var tabs = AppTestEnv.Field<XtraTabControl>(main, "tabPageBox");
                // 每次点击后等这次检查答复，检查不重叠
                for (int i = 0; i < 3; i++)
                {
                    Click(main, "barItemRegister");
                    WaitFor(() => LicenseState(main).Contains("未授权（授权无效）"));
                }
                UiThread.Run(() =>
                {
                    Assert.Same(AppTestEnv.Field<XtraTabPage>(main, "tabPageLicense"), tabs.SelectedTabPage);
                    Assert.True(AppTestEnv.Field<SubFormLicense>(main, "m_subFormLicense").Visible);
                    // 每次点击不会再多挂一次换页事件
                    var handlers = (Delegate)typeof(XtraTabControl).GetField("SelectedPageChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tabs);
                    // Three clicks must still leave exactly one handler.
                    Assert.Single(handlers.GetInvocationList());
                });
                WaitFor(() => LicenseState(main).Contains("未授权（授权无效）"));
                Assert.Contains("软件未授权：授权无效", RunLog(main));

                UiThread.Run(() =>
                {
                    // 回到运行日志页，说明仍是红色
                    tabs.SelectedTabPageIndex = 0;
                    Application.DoEvents();
                    var box = UiThread.All<RichTextBox>(AppTestEnv.Field<SubFormRunLog>(main, "m_subFormRunLog")).Single();
                    // Selecting the first 5 characters of the message lets the test read its
                    // colour.
                    box.Select(box.Text.IndexOf("软件未授权"), 5);
                    Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
                });
                // Nothing listens on a port that has just been released, so the check cannot
                // connect.
                ConstDef.m_Settings.VendorServerUrl = "http://127.0.0.1:" + FreePort() + "/";
                Click(main, "barButtonItem1");
                // The page switch happens on the click itself, before any answer arrives.
                Assert.Same(UiThread.Run(() => AppTestEnv.Field<XtraTabPage>(main, "tabPageLicense")), UiThread.Run(() => tabs.SelectedTabPage));
                WaitFor(() => LicenseState(main).Contains("未授权（无法连接授权服务"));
            }
            finally
            {
                Close(main);
            }
        }

        static string BlackFile(string name, string text)
        {
            string file = Path.Combine(AppTestEnv.Dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// "content" holds the list as a JSON string, not an object. For example, Names("a") gives
        /// {"content":"{\"blacklist\":[{\"name\":\"a\"}]}"}.
        /// </summary>
        static string Names(params string[] names) =>
            new JObject { ["content"] = new JObject { ["blacklist"] = new JArray(names.Select(n => new JObject { ["name"] = n })) }.ToString() }.ToString();

        // answer：确认框上点的按钮（Yes 合并，No 不合并）
        static void Merge(FrmMain main, string path, bool asks = true, string answer = "Yes")
        {
            // The click reads its path from this edit item, so the path is set first.
            UiThread.Run(() => AppTestEnv.Field<BarEditItem>(main, "barEditItem4").EditValue = path);
            if (asks)
                UiThread.Run(() => UiThread.WithNextForm(f => UiThread.All<Button>(f).Single(b => b.Text == answer).PerformClick(), () => Click(main, "barButtonItem4")));
            else
                Click(main, "barButtonItem4");
        }

        // A4：确认后新名称追加到 blacklist_user（已有的、文件中重复的只留一个），重启后仍在；不确认时不合并
        [Fact]
        public void MergeBlacklist_AppendsNewNames_KeptAcrossRestart()
        {
            // Starts from an empty user list.
            ConstDef.m_Settings.ConfigList.Remove("blacklist_user");
            FrmMain main = Open();
            try
            {
                Merge(main, BlackFile("black1.json", Names("张三", "李四")));
                // A new model rereads the file, so this checks what was saved, not what is in
                // memory.
                Assert.Equal("张三,李四", new AppConfigModel().ConfigList["blacklist_user"]);
                Merge(main, BlackFile("black5.json", Names("赵六")), answer: "No");
                Assert.Equal("张三,李四", new AppConfigModel().ConfigList["blacklist_user"]);
                Merge(main, BlackFile("black2.json", Names("李四", "王五", "王五")));
            }
            finally
            {
                Close(main);
            }
            // 李四 is already present and 王五 appears twice in the file, so only one 王五 is appended.
            Assert.Equal("张三,李四,王五", new AppConfigModel().ConfigList["blacklist_user"]);
        }

        // A4：空路径什么也不导入；格式不对的文件只在运行日志中说明，列表不变
        [Fact]
        public void MergeBlacklist_BadInput_EndsInRunLog()
        {
            ConstDef.m_Settings.ConfigList["blacklist_user"] = "张三";
            FrmMain main = Open();
            try
            {
                // An empty path must log nothing, so the two errors counted below come only from
                // the two bad files.
                Click(main, "barButtonItem4");
                // The list is under "names" instead of "blacklist", so the format is wrong.
                Merge(main, BlackFile("black3.json", "{\"content\":\"{\\\"names\\\":[{\\\"name\\\":\\\"李四\\\"}]}\"}"), false);
                Merge(main, BlackFile("black4.json", "[1,2]"), false);
                Assert.Equal(2, RunLog(main).Split('\n').Count(l => l.Contains("出错啦！")));
                Assert.Equal("张三", ConstDef.m_Settings.ConfigList["blacklist_user"]);
            }
            finally
            {
                Close(main);
            }
        }

        static void PickFrameColour(FrmMain main, Action<Form> inDialog, string button) =>
            UiThread.Run(() => UiThread.WithNextForm(f => { inDialog(f); f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick(); }, () => Click(main, "barEditItem2")));

        // A5：选皮肤、边框颜色（确定）写进配置文件，下次启动时读回并用上；点了色块再取消时颜色不变
        [Fact]
        public void SkinAndFrameColour_SavedAndReadBackAtNextStart()
        {
            FrmMain main = Open();
            try
            {
                Click(main, "barButtonItem9");
                Assert.Equal("Sha", UserLookAndFeel.Default.SkinName);
                UiThread.Run(() => AppTestEnv.Field<ColorDialog>(main, "m_FrameColorDialog").Color = Color.Red);
                PickFrameColour(main, f => { }, "OK");
                Assert.Equal(new Padding(4), UiThread.Run(() => main.Padding));
            }
            finally
            {
                Close(main);
            }
            // The skin is switched away and the settings reloaded so the later check proves the
            // skin was read back at start.
            UserLookAndFeel.Default.SkinName = "DevExpress Style";
            ConstDef.m_Settings = new AppConfigModel();
            Assert.Equal(1, ConstDef.m_Settings.sSkin);
            main = Open();
            try
            {
                Assert.Equal("Sha", UserLookAndFeel.Default.SkinName);
                Assert.Equal(Color.Red.ToArgb(), UiThread.Run(() => AppTestEnv.Field<Color>(main, "m_FrameColor")).ToArgb());
                PickFrameColour(main, f => UiThread.Raise(UiThread.All<Control>(f).First(c => c.GetType().Name == "SmallColorControl"), "OnClick", EventArgs.Empty), "Cancel");
                // After Cancel the dialog colour is not red, while the frame colour and the saved
                // file stay red.
                Assert.NotEqual(Color.Red.ToArgb(), UiThread.Run(() => AppTestEnv.Field<ColorDialog>(main, "m_FrameColorDialog").Color).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), UiThread.Run(() => AppTestEnv.Field<Color>(main, "m_FrameColor")).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), new AppConfigModel().m_FrameColor.ToArgb());
                Click(main, "barButtonItem8");
                Assert.Equal(0, new AppConfigModel().sSkin);
            }
            finally
            {
                Close(main);
            }
        }

        // A6：开关（先于显示进度）和显示进度切换进度面板；用户关掉面板只是隐藏，开关跟着变
        [Fact]
        public void SwitchAndShowExport_ToggleProcessPanel()
        {
            FrmMain main = Open();
            try
            {
                Click(main, "barToggleSwitchItem1");
                var panel = UiThread.Run(() => AppTestEnv.Field<AssistProcessWorkForm>(main, "m_sxxProcessDlg"));
                var toggle = UiThread.Run(() => AppTestEnv.Field<BarToggleSwitchItem>(main, "barToggleSwitchItem1"));
                Assert.True(UiThread.Run(() => panel.Visible && toggle.Checked));
                Click(main, "barButtonItem15");
                // A second click of show progress hides the panel and turns the switch off.
                Assert.False(UiThread.Run(() => panel.Visible || toggle.Checked));
                Click(main, "barButtonItem15");
                UiThread.Run(() => panel.Close());
                // Closing the panel only hides it, and the form is not disposed.
                Assert.False(UiThread.Run(() => panel.Visible || panel.IsDisposed || toggle.Checked));
                Assert.DoesNotContain("出错啦", RunLog(main));
            }
            finally
            {
                Close(main);
            }
        }

        // A6：显示进度先打开面板时开关也跟着面板，面板自己关掉时也是
        [Fact]
        public void ShowExportFirst_SwitchFollowsPanel()
        {
            FrmMain main = Open();
            try
            {
                Click(main, "barButtonItem15");
                var panel = UiThread.Run(() => AppTestEnv.Field<AssistProcessWorkForm>(main, "m_sxxProcessDlg"));
                var toggle = UiThread.Run(() => AppTestEnv.Field<BarToggleSwitchItem>(main, "barToggleSwitchItem1"));
                Assert.True(UiThread.Run(() => panel.Visible && toggle.Checked));
                UiThread.Run(() => panel.Close());
                Assert.False(UiThread.Run(() => panel.Visible || toggle.Checked));
            }
            finally
            {
                Close(main);
            }
        }

        // A7：检查更新、详细说明、帮助用系统的打开程序（xdg-open）打开；帮助是程序旁的 PDF；导出先确认
        [Fact]
        public void Links_OpenWithSystemOpener_ExportAsks()
        {
            string record = Path.Combine(AppTestEnv.Dir, "opener.txt");
            AppTestEnv.WithFakeOpener(record, () =>
            {
            FrmMain main = Open();
            try
            {
                Click(main, "barButtonItem16");
                Click(main, "barButtonItem3");
                Click(main, "barButtonItem17");
                // One line per click. The opens run asynchronously, so lines are compared sorted.
                WaitFor(() => File.Exists(record) && File.ReadAllLines(record).Length == 3);
                string help = Path.Combine(SystemHelper.AppPath, "Help.pdf");
                Assert.Equal(new[] { ConstDef.DESCRIPT_URL + BaiduIndexApp.Helpers.UtilHelper.ChannelCode, ConstDef.USER_LOGIN_URL, help }.OrderBy(l => l), File.ReadAllLines(record).OrderBy(l => l));
                Assert.StartsWith("%PDF-", File.ReadAllText(help));

                string asked = null;
                // The confirm is closed unanswered. Only its caption is checked.
                UiThread.Run(() => UiThread.WithNextForm(f => { asked = f.Text; f.Close(); }, () => Click(main, "barButtonItem5")));
                Assert.Equal(ConstDef.APP_NAME, asked);
            }
            finally
            {
                Close(main);
            }
            });
        }

        // A8：出错的处理写日志文件（log4net），事件在后台提交到软件服务的事件接口（替身记下）
        [Fact]
        public void FailingHandler_LogsAndCommitsEvent()
        {
            FrmMain main = Open();
            try
            {
                // A missing file raises FileNotFoundException. No confirm is expected, so asks is
                // false.
                Merge(main, Path.Combine(AppTestEnv.Dir, "none.json"), false);
                Assert.Contains(s_Log.GetEvents(), e => e.Level == log4net.Core.Level.Error && e.RenderedMessage.Contains("FrmMain::BarItemMerge_ItemClick") && e.RenderedMessage.Contains("FileNotFoundException"));
                // The event is committed in the background, so the file is polled.
                WaitFor(() => File.Exists(s_Vendor.EventsFile) && File.ReadAllText(s_Vendor.EventsFile).Contains("FrmMain::BarItemMerge_ItemClick"));
            }
            finally
            {
                Close(main);
            }
        }
    }
}
