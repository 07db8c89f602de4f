using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using app;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// 程序里没有入口打开的界面（A14–A16）和地区编码、版本日志（A18），像调用方那样打开和操作
    /// </summary>
    [Collection("UI")]
    public class ScreensTests
    {
        static T F<T>(object owner, string name) => AppTestEnv.Field<T>(owner, name);

        // 在界面线程上处理消息，直到条件成立（最多 10 秒）
        static void PumpUntil(Func<bool> done)
        {
            // The wait is capped at 10 seconds, so a condition that never holds cannot hang the
            // test; the assertion after it then fails. DoEvents lets queued UI messages run while
            // the loop waits.
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // 授权服务替身（总是拒绝），程序配置指向它
        static VendorServer.VendorServer StartVendorServer()
        {
            // Port 0 makes the OS pick a free loopback port. The listener is stopped right after
            // reading the port, so the server can bind to it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new VendorServer.VendorServer(port, Path.Combine(AppTestEnv.Dir, "vendor"));
            server.Start();
            // Points the program's licence calls at this local server. This is why the licence
            // tests build the server before they open any dialog.
            ConstDef.m_Settings.VendorServerUrl = "http://127.0.0.1:" + port + "/";
            return server;
        }

        // A14：流失分析打开时按数量列出前 30 个关键词，年度页列出年度记录；按名称搜索找到它们
        [Fact]
        public void LoseAnalyse_ShowsTopKeywordsAndFindsThemByName()
        {
            AppTestEnv.Init();
            var bll = new X_KeywordALLBLL();
            // Counts run from 10 to 350 over 35 rows, so only the top 30 show. Row 0 is 350 (i =
            // 35) and row 29 is 60 (i = 6).
            for (int i = 1; i <= 35; i++)
                bll.Insert(new X_KeywordALLModel { sKeyword = "流失词" + i, sArea = "全国", nCount = i * 10 });
            var yearBll = new X_KeywordYearALLBLL();
            foreach (var year in new[] { "2022", "2023" })
                yearBll.Insert(new X_KeywordYearALLModel { sKeyword = "流失词1", sArea = "全国", sYear = year, nCount = 7 });

            UiThread.Run(() =>
            {
                var form = new FrmLoseAnalyse();
                form.Show();
                try
                {
                    var view = F<GridView>(form, "gridViewKeyword");
                    // The grid must finish filling before its rows are counted.
                    PumpUntil(() => view.RowCount > 0);
                    Assert.Equal(30, view.RowCount);
                    Assert.Equal(350, view.GetRowCellValue(0, "nCount"));
                    Assert.Equal(60, view.GetRowCellValue(29, "nCount"));
                    Assert.Equal(new[] { "关键词", "区域", "数量" }, view.VisibleColumns.Select(c => c.Caption).ToArray());

                    var yearView = F<GridView>(form, "gridViewKeywordYear");
                    Assert.Equal(2, yearView.RowCount);
                    Assert.Equal("年份", yearView.Columns["sYear"].Caption);

                    // 在搜索框按回车
                    var search = F<SearchControl>(form, "searchKeyword");
                    // The spaces around the word mean the search has to ignore surrounding
                    // whitespace to find anything.
                    search.Text = " 流失词1 ";
                    UiThread.Raise(search, "OnKeyPress", new KeyPressEventArgs('\r'));
                    var found = Enumerable.Range(0, view.RowCount).Select(r => (string)view.GetRowCellValue(r, "sKeyword")).ToArray();
                    // The hits are every keyword containing "流失词1": that word itself and 10–19, 11
                    // rows. They are sorted by count from high to low (190 down to 10).
                    Assert.Equal(new[] { "流失词19", "流失词18", "流失词17", "流失词16", "流失词15", "流失词14", "流失词13", "流失词12", "流失词11", "流失词10", "流失词1" }, found);
                }
                finally
                {
                    form.Close();
                }
            });
        }

        // A14：名称搜索分页（页号从 1 起），总数是全部符合的记录数；没有符合的记录时为空
        [Fact]
        public void KeywordSearch_PagesAndCountsMatches()
        {
            AppTestEnv.Init();
            var bll = new X_KeywordALLBLL();
            for (int i = 1; i <= 7; i++)
                bll.Insert(new X_KeywordALLModel { sKeyword = "分页词" + i, sArea = "全国", nCount = i });
            int total = 0;
            // Seven rows sorted by count from high to low give pages 7,6,5 | 4,3,2 | 1. Page 2
            // with size 3 is therefore 4,3,2, while total counts all 7 matches.
            var page2 = bll.GetAllKeywordNameRealByKeywordName("分页词", 2, 3, ref total);
            Assert.Equal(7, total);
            Assert.Equal(new[] { 4, 3, 2 }, page2.Select(m => m.nCount).ToArray());
            // total still holds 7 from the previous call, so this also checks that it is reset to
            // 0 when nothing matches.
            Assert.Empty(bll.GetAllKeywordNameRealByKeywordName("没有这个词", 1, 3, ref total));
            Assert.Equal(0, total);
        }

        // A15：帮助窗体显示时填入介绍内容
        [Fact]
        public void Help_ShowsItsContent()
        {
            string text = UiThread.Run(() =>
            {
                var form = new FrmHelp();
                form.Show();
                Application.DoEvents();
                string shown = F<MemoEdit>(form, "memoContent").Text;
                form.Close();
                return shown;
            });
            Assert.Contains("十万个为什么", text);
        }

        // A16：点击两张图片各自选中支付宝 / 微信，标题带程序名
        [Fact]
        public void Pay_ClickingEachPictureShowsItsOption()
        {
            UiThread.Run(() =>
            {
                var dlg = new PayDialog();
                dlg.Show();
                try
                {
                    Assert.StartsWith(ConstDef.APP_NAME, dlg.Text);
                    var label = F<LabelControl>(dlg, "labelControl1");
                    UiThread.Raise(F<PictureBox>(dlg, "pictureBox2"), "OnClick", EventArgs.Empty);
                    Assert.Equal("微信", label.Text);
                    Assert.Equal(Color.FromArgb(54, 239, 51), F<SimpleButton>(dlg, "simpleButton1").BackColor);
                    UiThread.Raise(F<PictureBox>(dlg, "pictureBox1"), "OnClick", EventArgs.Empty);
                    Assert.Equal("支付宝", label.Text);
                }
                finally
                {
                    dlg.Close();
                }
            });
        }

        // A16：授权服务不确认软件时，加微信对话框以 Cancel 关闭
        [Fact]
        public void AddWX_ClosesWithCancelWhenLicenceServerRefuses()
        {
            AppTestEnv.Init();
            var server = StartVendorServer();
            try
            {
                var result = UiThread.Run(() =>
                {
                    var dlg = new AddWXDialog { CrossPageData = new AddWXDialog.SCrossPageData { nSoftId = 1, SoftName = "软件" } };
                    dlg.Show();
                    PumpUntil(() => !dlg.Visible);
                    // If the dialog is still visible after the wait, the result is None, so a
                    // stale DialogResult cannot pass as Cancel.
                    return dlg.Visible ? DialogResult.None : dlg.DialogResult;
                });
                Assert.Equal(DialogResult.Cancel, result);
            }
            finally
            {
                server.Stop();
            }
        }

        // A16：更新日志和用户协议对话框显示随程序发布的文本
        [Fact]
        public void UpdateAndProtocol_ShowTheShippedTexts()
        {
            var texts = UiThread.Run(() =>
            {
                var update = new UpdateDialog { CrossPageData = new UpdateDialog.SCrossPageData { sUpdateLogText = UpdateLog.GetLogText() } };
                var protocol = new ProtocolDialog { CrossPageData = new ProtocolDialog.SCrossPageData { sProtocolText = ProtocolLog.GetProtcolText() } };
                update.Show();
                protocol.Show();
                var shown = new[] { F<MemoEdit>(update, "memoUpdateLog").Text, F<MemoEdit>(protocol, "memoProtocol").Text };
                update.Close();
                protocol.Close();
                return shown;
            });
            // The update log shown must begin with its first version line.
            Assert.StartsWith("1.0.0(2024-06-01):", texts[0]);
            Assert.StartsWith("用户协议", texts[1]);
        }

        // A16：店铺授权保存时问授权服务，服务拒绝：提示它的答复，窗体留着，保存按钮复原
        [Fact]
        public void AddStore_SaveIsRefusedByLicenceServer()
        {
            AppTestEnv.Init();
            var server = StartVendorServer();
            try
            {
                UiThread.Run(() =>
                {
                    var dlg = new FrmAddStore();
                    dlg.Show();
                    try
                    {
                        // The licence ID is filled in when the form opens, before any save.
                        Assert.StartsWith("BT_", F<StoreLicenseCCL>(dlg, "_storeLicenseCCL").ID);
                        var save = F<SimpleButton>(dlg, "simpleButton2");
                        string caption = null, message = null;
                        // The error message box would block the test. The hook reads its caption
                        // and its private msgbox_text field, then closes it.
                        UiThread.WithNextForm(f =>
                        {
                            caption = f.Text;
                            message = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                            f.Close();
                        }, () =>
                        {
                            save.PerformClick();
                            // Waits for two things: the message has appeared and the save button
                            // is enabled again.
                            PumpUntil(() => caption != null && save.Enabled);
                        });
                        Assert.Equal("错误提示！", caption);
                        Assert.Equal("授权无效", message);
                        Assert.True(dlg.Visible);
                        Assert.Equal("保存", save.Text);
                    }
                    finally
                    {
                        dlg.Close();
                    }
                });
            }
            finally
            {
                server.Stop();
            }
        }

        // A18：地区名称与编码互查（城市和省份），未知的为 null
        [Fact]
        public void AreaCodes_LookUpNamesAndIds()
        {
            Assert.Equal("440100", IndexCitysConf.GetAreaId("广州"));
            Assert.Equal("广州", IndexCitysConf.GetAreaName("440100"));
            Assert.Equal("广东", IndexCitysConf.GetAreaName("440000"));
            Assert.Null(IndexCitysConf.GetAreaId("没有这个地方"));
            // "1" is not a known area code, so the lookup yields null rather than a partial match.
            Assert.Null(IndexCitysConf.GetAreaName("1"));
        }

        // A18：版本日志的显示文本
        [Fact]
        public void VersionLog_FormatsItsItems()
        {
            var log = new SVerLog("1.2", "2024-01-01", new List<string> { "新增导出", "修正登录" });
            // Expected format: "version(date):" then each item wrapped in 。, with a blank line
            // between items.
            Assert.Equal("1.2(2024-01-01):\n。新增导出。\n\n。修正登录。", log.ToString());
        }
    }
}
