using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using app;
using DevExpress.XtraTab;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    [Collection("UI")]
    public class StartTests
    {
        static FrmMain Open() => AppTestEnv.OpenMain();

        static void Close(FrmMain main)
        {
            AppTestEnv.CloseMain(main);
            // After closing, no form of the program may still be active. A leftover dialog would
            // fail here.
            Assert.Null(UiThread.Run(() => Form.ActiveForm));
        }

        static SubFormRunLog RunLog(FrmMain main)
        {
            var page = AppTestEnv.Field<XtraTabPage>(main, "tabPageRunLog");
            // SingleOrDefault gives null when the page has no run-log subform and throws when it
            // has more than one.
            return page.Controls.OfType<SubFormRunLog>().SingleOrDefault();
        }

        // A1：主窗体打开时显示运行日志页，页中是显示着的运行日志子窗体
        [Fact]
        public void Start_ShowsRunLogPageWithItsSubForm()
        {
            FrmMain main = Open();
            try
            {
                UiThread.Run(() =>
                {
                    var tabs = AppTestEnv.Field<XtraTabControl>(main, "tabPageBox");
                    Assert.Same(AppTestEnv.Field<XtraTabPage>(main, "tabPageRunLog"), tabs.SelectedTabPage);
                    Assert.Same(main, FrmMain.GetRef());
                    Assert.True(RunLog(main).Visible);
                });
            }
            finally
            {
                Close(main);
            }
        }

        // A1：切换页签时各子窗体放进自己的页；授权页显示出来并检查授权（A3）
        [Fact]
        public void SwitchingTabs_PutsEachSubFormIntoItsPage()
        {
            FrmMain main = Open();
            try
            {
                var tabs = UiThread.Run(() => AppTestEnv.Field<XtraTabControl>(main, "tabPageBox"));
                var license = UiThread.Run(() =>
                {
                    tabs.SelectedTabPage = AppTestEnv.Field<XtraTabPage>(main, "tabPageLicense");
                    Application.DoEvents();
                    // Once selected, the page's first control must be the licence subform.
                    return Assert.IsType<SubFormLicense>(tabs.SelectedTabPage.Controls[0]);
                });
                // The licence state text arrives later, so it is polled until it reads
                // unauthorised instead of being checked once.
                ResultPage.Until(() => license.Visible && AppTestEnv.Field<Label>(license, "labelState").Text.Contains("未授权"));
                UiThread.Run(() =>
                {
                    // Index 2 must be the page that holds SubFormBaiduIndex.
                    tabs.SelectedTabPageIndex = 2;
                    Application.DoEvents();
                    Assert.IsType<SubFormBaiduIndex>(tabs.SelectedTabPage.Controls[0]);
                });
            }
            finally
            {
                Close(main);
            }
        }

        // A2：LogHelper 的日志经自定义消息到运行日志页，带颜色；从后台线程写也到达
        [Fact]
        public void LogHelper_LinesReachRunLogInTheirColour()
        {
            FrmMain main = Open();
            try
            {
                // Called from the test thread, not the UI thread, so it checks that a line written
                // off the UI thread still reaches the log.
                LogHelper.AddLog("后台线程的日志", Color.Red);
                UiThread.Run(() =>
                {
                    LogHelper.AddLog("默认颜色的日志");
                    // The colour is given by name; "BLUE" must map to Color.Blue.
                    main.AddStatusLog("按颜色名的日志", "BLUE");
                    // Lets the posted log messages reach the run-log box before it is read.
                    Application.DoEvents();
                    var box = UiThread.All<RichTextBox>(RunLog(main)).Single();
                    Assert.Contains("后台线程的日志", box.Text);
                    Assert.Contains("默认颜色的日志", box.Text);
                    // Selects the first two characters of the line to read the colour it was
                    // written in.
                    box.Select(box.Text.IndexOf("后台线程的日志"), 2);
                    Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
                    box.Select(box.Text.IndexOf("按颜色名的日志"), 2);
                    Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                });
            }
            finally
            {
                Close(main);
            }
        }
    }
}
