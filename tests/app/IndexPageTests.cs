using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using app;
using CefSharp;
using CefSharp.WinForms;
using DataCollect.CCL;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// 指数页：账号与登录（A9），网页与选项（A13），都经页面自己的按钮与处理函数
    /// </summary>
    [Collection("UI")]
    public class IndexPageTests
    {
        /// <summary>
        /// Two stored accounts. bob carries bIsEnable false, which the disabled-account test relies
        /// on. alice leaves the flag out, and that test still expects her to load as enabled.
        /// </summary>
        const string Accounts = "[{\"strAcount\":\"alice\",\"strPassword\":\"pw1\"},{\"strAcount\":\"bob\",\"strPassword\":\"pw2\",\"bIsEnable\":false}]";

        /// <summary>
        /// Each test builds its own page on shared globals. Everything a test may have changed is
        /// reset here, before the page loads. Passing null deletes the account file, so the page
        /// starts from an empty store.
        /// </summary>
        static SubFormBaiduIndex Open(string accounts = Accounts)
        {
            AppTestEnv.Init();
            if (accounts == null) File.Delete(AccountModel.AccountFile); else File.WriteAllText(AccountModel.AccountFile, accounts);
            // Login succeeds without a QR code unless a test turns this on after Open returns.
            bstlib.Login.RequireQrCode = false;
            bstlib.Login.StartBrowser(null, null, null, null, null, null);
            // The open-web test depends on these flags starting false so that its first click
            // takes the system-opener branch.
            GlobalConfig.gbIsLogin = false;
            GlobalConfig.gBaiduCookieListRigistered = false;
            GlobalConfig.gBrowserByBaiduOSMenu = false;
            // The page is created and shown on the UI thread. DoEvents then pumps the messages
            // that showing it queued, so load-time work has run before any assert.
            return UiThread.Run(() =>
            {
                var host = new Form { Size = new Size(1100, 760) };
                var page = new SubFormBaiduIndex { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.Show();
                Application.DoEvents();
                return page;
            });
        }

        /// <summary>
        /// The page's parent is the host form made in Open. Closing and disposing the host disposes
        /// the page with it.
        /// </summary>
        static void Close(SubFormBaiduIndex page)
        {
            UiThread.Run(() =>
            {
                var host = (Form)page.Parent;
                host.Close();
                host.Dispose();
                Application.DoEvents();
            });
        }

        /// <summary>
        /// Reads a page field by name; a renamed field breaks every lookup that uses it.
        /// </summary>
        static T F<T>(SubFormBaiduIndex page, string name) => AppTestEnv.Field<T>(page, name);

        /// <summary>
        /// Single throws if no button, or more than one, carries this caption, so button captions
        /// are part of the test contract. OnClick is raised directly rather than through a mouse
        /// click.
        /// </summary>
        static void Click(SubFormBaiduIndex page, string text)
        {
            UiThread.Raise(UiThread.All<SimpleButton>(page).Single(b => b.Text == text), "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        static string Log(SubFormBaiduIndex page) => F<MemoEdit>(page, "memoLog").Text;

        /// <summary>
        /// The combo text must be "account-password". Text without a dash is refused before any
        /// browser opens.
        /// </summary>
        static void SignIn(SubFormBaiduIndex page, string account)
        {
            F<ComboBoxEdit>(page, "comboAccount").Text = account;
            Click(page, "登录");
        }

        // A9：页面打开时账号库中的账号以“账号-密码”列进下拉框；空账号库不出错
        [Fact]
        public void Load_ListsStoredAccounts_EmptyStoreLeavesComboEmpty()
        {
            var page = Open();
            try
            {
                UiThread.Run(() =>
                {
                    var combo = F<ComboBoxEdit>(page, "comboAccount");
                    Assert.Equal(new object[] { "alice-pw1", "bob-pw2" }, combo.Properties.Items.ToArray());
                    Assert.Equal("alice-pw1", combo.Text);
                    // Deleting the store and refreshing must empty the list without throwing.
                    File.Delete(AccountModel.AccountFile);
                    Click(page, "刷新账号");
                    Assert.Empty(combo.Properties.Items);
                });
            }
            finally
            {
                Close(page);
            }
        }

        // A9：码 0 —— 账号登录，会话 Cookie 进浏览器，报告显示登录成功
        [Fact]
        public void Login_Code0_SignsTheAccountIn()
        {
            var page = Open();
            try
            {
                UiThread.Run(() =>
                {
                    SignIn(page, "alice-pw1");
                    Assert.True(GlobalConfig.gbIsLogin);
                    Assert.Equal("alice", GlobalConfig.g_strLoginID);
                    Assert.Contains("账号登录成功：alice", Log(page));
                    Assert.Equal("alice-" + Global_Icon.Header_Conf_Baidu_Login_Success, F<Control>(page, "richEditReport").Text);
                    Assert.Equal(LayoutVisibility.Never, F<LayoutControlItem>(page, "layoutItemQrCode").Visibility);
                });
                // Checked after leaving the UI thread, because waiting on Result there would block
                // the thread the page runs on.
                Assert.Contains(Cef.GetGlobalCookieManager().VisitUrlCookiesAsync("http://127.0.0.1/", true).Result, c => c.Name == "BDUSS");
            }
            finally
            {
                Close(page);
            }
        }

        // A9：停用的账号 —— 登录状态事件答否，权限事件记下停用，报告提示没有权限
        [Fact]
        public void Login_DisabledAccount_ReportsNoPermission()
        {
            var page = Open();
            try
            {
                UiThread.Run(() => SignIn(page, "bob-pw2"));
                // Only bob is marked disabled in the reloaded store; alice must stay enabled.
                UiThread.Run(() => Assert.Equal("bob-" + Global_Icon.Header_Conf_Baidu_Permission_Hint, F<Control>(page, "richEditReport").Text));
                Assert.False(AccountModel.LoadAccountList().Single(a => a.strAcount == "bob").bIsEnable);
                Assert.True(AccountModel.LoadAccountList().Single(a => a.strAcount == "alice").bIsEnable);
            }
            finally
            {
                Close(page);
            }
        }

        // A9：码 -1 —— 没有“-”的账号文本不打开登录浏览器，登录被拒
        [Fact]
        public void Login_TextWithoutDash_IsRefusedWithCodeMinus1()
        {
            var page = Open();
            try
            {
                UiThread.Run(() =>
                {
                    SignIn(page, "nobody");
                    Assert.False(GlobalConfig.gbIsLogin);
                    Assert.DoesNotContain("正在登录账号", Log(page));
                    Assert.Contains("账号信息有误", Log(page));
                });
            }
            finally
            {
                Close(page);
            }
        }

        // A9：码 -2 —— 显示二维码项；错误次数记在配置里，到三次就停，不再重试
        [Fact]
        public void Login_CodeMinus2_ShowsQrItemsAndStopsAtThreeErrors()
        {
            // The stored count starts at 1, so the first logged error is 2. The stop at 3 comes
            // after two failures, and the count is then reset to 0.
            var settings = new AppConfigModel { nBaiduErrorCount = 1 };
            settings.Update();
            var page = Open();
            try
            {
                // Set after Open, which resets it to false. It is cleared in finally so later
                // tests can sign in.
                bstlib.Login.RequireQrCode = true;
                UiThread.Run(() =>
                {
                    SignIn(page, "alice-pw1");
                    string log = Log(page);
                    Assert.False(GlobalConfig.gbIsLogin);
                    Assert.Equal(LayoutVisibility.Always, F<LayoutControlItem>(page, "layoutItemQrCode").Visibility);
                    Assert.Equal(LayoutVisibility.Always, F<LayoutControlItem>(page, "layoutItemQrImage").Visibility);
                    Assert.DoesNotContain("登录错误1次", log);
                    Assert.Contains("登录错误2次", log);
                    Assert.Contains("登录错误3次", log);
                    Assert.DoesNotContain("登录错误4次", log);
                    Assert.Contains("登录错误次数过多", log);
                });
                Assert.Equal(0, new AppConfigModel().nBaiduErrorCount);
            }
            finally
            {
                bstlib.Login.RequireQrCode = false;
                Close(page);
            }
        }

        // A13：浏览器登录 —— 浏览器打开趋势页并显示在浏览器页；之后搜索趋势链接回到该页
        [Fact]
        public void BrowserLogin_OpensTrendPage_SearchTrendLinkReturnsToIt()
        {
            var page = Open();
            try
            {
                UiThread.Run(() =>
                {
                    var browser = F<ChromiumWebBrowser>(page, "browser");
                    Click(page, "浏览器登录");
                    // Captured right after the click; the link must later restore exactly this
                    // address.
                    string trend = browser.Address;
                    Assert.StartsWith("https://index.baidu.com/?tpl=trend", trend);
                    Assert.Same(F<XtraTabPage>(page, "tabPageBrowser"), F<XtraTabControl>(page, "tabControlMain").SelectedTabPage);
                    Assert.Equal(trend, page.sHomeUrl);
                    Assert.Contains("已打开网页", Log(page));
                    // Moves the browser away first, so the link click is what brings it back.
                    browser.Load("http://127.0.0.1:18080/other");
                    UiThread.Raise(F<LinkLabel>(page, "linkLabel1"), "OnClick", EventArgs.Empty);
                    Assert.Equal(trend, browser.Address);
                });
            }
            finally
            {
                Close(page);
            }
        }

        // A13：打开网页 —— 已登录且 Cookie 已登记时在内嵌浏览器中打开，否则交给系统的打开程序
        [Fact]
        public void OpenWeb_EmbeddedWhenSignedIn_SystemOpenerOtherwise()
        {
            // The fake opener writes the URL it was given to this file. The file is polled for up
            // to 5 s (50 × 100 ms), since it may appear after the click returns.
            string record = Path.Combine(AppTestEnv.Dir, "opened.txt");
            AppTestEnv.WithFakeOpener(record, () =>
            {
            var page = Open();
            try
            {
                // The first click runs with both flags still false from Open and must go to the
                // system opener. The second runs with both set and must load the trend URL in the
                // embedded browser.
                GlobalConfig.gQueryKeyWord = "投资";
                UiThread.Run(() => Click(page, "打开网页"));
                for (int i = 0; i < 50 && !File.Exists(record); i++) Thread.Sleep(100);
                Assert.Equal(BaiduResources.FormatWebUrl("投资", GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate), File.ReadAllText(record).Trim());

                GlobalConfig.gbIsLogin = true;
                GlobalConfig.gBaiduCookieListRigistered = true;
                UiThread.Run(() =>
                {
                    Click(page, "打开网页");
                    Assert.Equal(BaiduCookieCCL.FormatTrendWebUrl("投资", GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate), F<ChromiumWebBrowser>(page, "browser").Address);
                });
            }
            finally
            {
                Close(page);
            }
            });
        }

        // A13：独立浏览器在自己的线程上打开，只开一个；关掉后可再开
        [Fact]
        public void BrowserForm_OpensOnItsOwnThreadOnce()
        {
            var page = Open();
            try
            {
                // Captured so the test can show that the standalone form runs on a different
                // thread.
                int uiThread = UiThread.ThreadId;
                // Two clicks in one UI call; only one form may result.
                UiThread.Run(() => { Click(page, "独立浏览器"); Click(page, "独立浏览器"); });
                BaiduDefault_Form form = null;
                // Waits up to 5 s for the form's handle, because Invoke needs a created handle.
                for (int i = 0; i < 50 && form == null; i++) { Thread.Sleep(100); form = Application.OpenForms.OfType<BaiduDefault_Form>().FirstOrDefault(f => f.IsHandleCreated); }
                Assert.NotNull(form);
                Assert.True(GlobalConfig.gBrowserModeByPresent);
                Assert.NotEqual(uiThread, (int)form.Invoke(new Func<int>(() => Thread.CurrentThread.ManagedThreadId)));
                Assert.Single(Application.OpenForms.OfType<BaiduDefault_Form>());
                Assert.Equal(BaiduResources.FormatWebUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate),
                    (string)form.Invoke(new Func<string>(() => form.Controls.OfType<ChromiumWebBrowser>().Single().Address)));
                // Closed on its own thread. The flag must then fall back to false, or the form
                // could not be opened again.
                form.Invoke(new Action(form.Close));
                for (int i = 0; i < 50 && GlobalConfig.gBrowserModeByPresent; i++) Thread.Sleep(100);
                Assert.False(GlobalConfig.gBrowserModeByPresent);
            }
            finally
            {
                Close(page);
            }
        }

        // A13：清空日志后只留开始行
        [Fact]
        public void ClearLog_LeavesOnlyTheStartLine()
        {
            var page = Open();
            try
            {
                UiThread.Run(() =>
                {
                    F<MemoEdit>(page, "memoLog").Text = "旧日志";
                    Click(page, "清空日志");
                    Assert.Equal("开始获取百度搜索指数", Log(page));
                });
            }
            finally
            {
                Close(page);
            }
        }

        // A13：选项设置 —— 单选框显示保存的选项（单选框的改动也存回），注销线程注销已登录的账号
        [Fact]
        public void CaptionOptions_ShowStoredOptionsAndSignOut()
        {
            // Signs in first, so the sign-out thread has an account to sign out.
            var page = Open();
            try
            {
                UiThread.Run(() => SignIn(page, "alice-pw1"));
                Assert.True(GlobalConfig.gbIsLogin);
                // Stored value 2 shows as index 1, and true shows as index 0.
                GlobalConfig.gnClearHistoryOption = 2;
                GlobalConfig.gbSkipPassword = true;
                UiThread.Run(() =>
                {
                    Click(page, "选项设置");
                    Assert.Equal(1, F<RadioGroup>(page, "radioGroupClearHistory").SelectedIndex);
                    Assert.Equal(0, F<RadioGroup>(page, "radioGroupSkipPassword").SelectedIndex);
                    // Picking index 0 must store option 1, the reverse of the mapping above.
                    F<RadioGroup>(page, "radioGroupClearHistory").SelectedIndex = 0;
                });
                Assert.Equal(1, GlobalConfig.gnClearHistoryOption);
                // Pumps UI messages on each try, up to 5 s, so the sign-out thread's log line
                // reaches the memo.
                for (int i = 0; i < 50 && !UiThread.Run(() => { Application.DoEvents(); return Log(page).Contains("账号已注销：alice"); }); i++) Thread.Sleep(100);
                Assert.False(GlobalConfig.gbIsLogin);
                Assert.Contains("账号已注销：alice", UiThread.Run(() => Log(page)));
            }
            finally
            {
                Close(page);
            }
        }
    }
}
