using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using app;
using DataCollect.CCL;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// 结果页：主窗体中的指数页，五个表中一次查询的数据（查询引擎存入的样子）
    /// </summary>
    public sealed class ResultPage : IDisposable
    {
        /// <summary>
        /// The order here matches the expected row counts {2, 1, 1, 1, 1} in the tests.
        /// </summary>
        public static readonly string[] Grids = { "gridViewTask", "gridViewGraph", "gridViewRegion", "gridViewAge", "gridViewHobby" };

        readonly FrmMain m_Main;
        public readonly SubFormBaiduIndex Page;

        public ResultPage()
        {
            AppTestEnv.Init();
            // Export, default workbook and report all sit in a per-instance directory. The report
            // file's appearance is used as the signal that collection finished.
            GlobalConfig.gStrOSXlsPath = Path.Combine(AppTestEnv.Dir, "export-" + Guid.NewGuid().ToString("N"));
            GlobalConfig.gService_DefaultExcel = Path.Combine(GlobalConfig.gStrOSXlsPath, "搜索指数.xlsx");
            GlobalConfig.gStrOSAccountSavePath = Path.Combine(GlobalConfig.gStrOSXlsPath, "采集报告.txt");
            m_Main = UiThread.Run(() =>
            {
                var main = new FrmMain();
                main.Show();
                AppTestEnv.Field<XtraTabControl>(main, "tabPageBox").SelectedTabPageIndex = 2;
                Application.DoEvents();
                return main;
            });
            // The index page is the first control of tab index 2.
            Page = UiThread.Run(() => (SubFormBaiduIndex)AppTestEnv.Field<XtraTabControl>(m_Main, "tabPageBox").SelectedTabPage.Controls[0]);
        }

        /// <summary>
        /// 清空五个表，存入关键词 keyword 两天的搜索指数和其余四个表各一条，并像查询引擎那样交给页面
        /// </summary>
        public void Seed(string keyword)
        {
            var search = new BaiduSearchIndexBLL();
            var graph = new BaiduGraphIndexBLL();
            var region = new BaiduSocialIndexBLL_Region();
            var age = new BaiduSocialIndexBLL_Age();
            var hobby = new BaiduSocialIndexBLL_Hobby();
            // Rows are deleted with plain SQL so rows left by other tests cannot show up. These
            // names must match the tables the BLLs use.
            foreach (string t in new[] { "BaiduSearchIndex", "BaiduGraphIndex", "BaiduSocialRegion", "BaiduSocialAge", "BaiduSocialHobby" })
            {
                global::alvonor.SQLiteHelper.ExecuteNonQuery("delete from [" + t + "]", null);
            }
            // The query id is the first inserted search row. Each row keeps total = PC + mobile:
            // 120 = 20 + 100 and 130 = 30 + 100.
            CrossConfig.gId = search.Insert(new BaiduSearchIndexModel { sKeyword = keyword, sArea = "全国", sBeginDate = "2024-01-01", sEndDate = "2024-01-01", nALL = 120, nPC = 20, nWISE = 100 });
            search.Insert(new BaiduSearchIndexModel { sKeyword = keyword, sArea = "全国", sBeginDate = "2024-01-02", sEndDate = "2024-01-02", nALL = 130, nPC = 30, nWISE = 100 });
            graph.Insert(new BaiduGraphIndexModel { sKeyword = keyword, sRelaKW = keyword + "价格", nPv = 50, sBeginDate = "2024-01-01", sEndDate = "2024-01-02" });
            region.Insert(new BaiduSocialRegionModel { sKeyword = keyword, sRegionType = "省份", sRegionName = "广东", nValue = 900 });
            age.Insert(new BaiduSocialAgeModel { sKeyword = keyword, nAge1 = 10, nMale = 60, nFeMale = 40 });
            hobby.Insert(new BaiduSocialHobbyModel { sKeyword = keyword, sDesc1 = "数码", sRate1 = "35%" });
            GlobalConfig.gQueryKeyWord = keyword;
            GlobalConfig.gListKeyWords = new List<string> { keyword };
            GlobalConfig.gQueryStartDate = "2024-01-01";
            GlobalConfig.gQueryEndDate = "2024-01-02";
            GlobalConfig.gListGraphIndex = graph.GetList();
            // The running flag and the five lists are set the way the query engine leaves them
            // when it hands results to the page.
            GlobalConfig.gbIsRuning = true;
            Set("searchIndexList", search.GetList());
            Set("graphIndexList", graph.GetList());
            Set("regionList", region.GetList());
            Set("ageList", age.GetList());
            Set("hobbyList", hobby.GetList());
        }

        public void Set(string field, object value)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with a
            // NullReferenceException.
            Page.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Page, value);
        }

        public T Get<T>(string field) => AppTestEnv.Field<T>(Page, field);

        public SimpleButton Button(string text) => UiThread.Run(() => UiThread.All<SimpleButton>(Page).Single(b => b.Text == text));

        /// <summary>
        /// Raises the click without pumping messages; callers wait with Until.
        /// </summary>
        public void Click(string text)
        {
            SimpleButton b = Button(text);
            UiThread.Run(() => UiThread.Raise(b, "OnClick", EventArgs.Empty));
        }

        /// <summary>
        /// 界面线程处理消息，直到条件成立（最多 10 秒）
        /// </summary>
        public static void Until(Func<bool> cond)
        {
            // 200 tries × 50 ms = 10 s. Each try pumps UI messages before checking.
            for (int i = 0; i < 200; i++)
            {
                if (UiThread.Run(() => { Application.DoEvents(); return cond(); })) return;
                Thread.Sleep(50);
            }
            // One last check after the loop, so a timeout fails with the message.
            Assert.True(UiThread.Run(cond), "条件在 10 秒内未成立");
        }

        /// <summary>
        /// Null while the grid has no DataTable bound; callers use ?. for that reason.
        /// </summary>
        public DataTable Rows(string grid) => UiThread.Run(() => Get<GridView>(grid).GridControl.DataSource as DataTable);

        public List<string> Captions(string grid) => UiThread.Run(() => Get<GridView>(grid).VisibleColumns.Select(c => c.Caption).ToList());

        public void Dispose()
        {
            UiThread.Run(() =>
            {
                m_Main.Close();
                Application.DoEvents();
            });
        }
    }

    [Collection("UI")]
    public class ResultTests
    {
        // A11：采集结果按钮把五个表中本次查询的记录显示在五个表格里，写出采集报告
        [Fact]
        public void Collect_ShowsStoredRowsInFiveGridsAndWritesReport()
        {
            using (var p = new ResultPage())
            {
                p.Seed("手机");
                GlobalConfig.gListBaiduRelation = new List<string>();
                p.Click("采集结果");
                // Waits for both the report file and the switch to the data tab before reading any
                // grid.
                ResultPage.Until(() => File.Exists(GlobalConfig.gStrOSAccountSavePath) && p.Get<XtraTabControl>("tabControlMain").SelectedTabPage == p.Get<XtraTabPage>("tabPageData"));

                Assert.Equal(new[] { 2, 1, 1, 1, 1 }, ResultPage.Grids.Select(g => p.Rows(g).Rows.Count));
                UiThread.Run(() =>
                {
                    Assert.Contains("关键词：手机", p.Get<MemoEdit>("memoLog").Text);
                    var task = p.Get<GridView>("gridViewTask");
                    Assert.Equal(2, task.RowCount);
                    // The cell holds a long. An int 130 would not equal it as a boxed value.
                    Assert.Equal(130L, task.GetRowCellValue(1, "nALL"));
                    Assert.Equal("广东", p.Get<GridView>("gridViewRegion").GetRowCellValue(0, "sRegionName"));
                    Assert.Equal(5, p.Get<ProgressBarControl>("progressBar").Position);
                });
                // 数据页上五个表格都显示标题
                Assert.Equal(new[] { "搜索指数", "需求图谱", "地域分布", "人群属性", "兴趣分布" }, UiThread.Run(() => p.Get<Control>("layoutControl3").Controls.OfType<Label>().Where(l => l.Visible).Select(l => l.Text).ToArray()));
                // 列标题为字段的备注；记录自身的字段不显示
                Assert.Equal("关键词", p.Captions("gridViewTask")[0]);
                Assert.Contains("综合指数", p.Captions("gridViewTask"));
                Assert.DoesNotContain("记录标识", p.Captions("gridViewTask"));
                Assert.Contains("兴趣1", p.Captions("gridViewHobby"));
                string report = File.ReadAllText(GlobalConfig.gStrOSAccountSavePath);
                Assert.Contains("采集成功", report);
                Assert.Contains("起始日期：2024-01-01", report);
                Assert.Contains("结束日期：2024-01-02", report);
            }
        }

        // A11：报告按钮记下采集结果并刷新表格；有一项没有采到时记为获取失败
        [Fact]
        public void Report_LogsResultAndRefreshesGrids()
        {
            using (var p = new ResultPage())
            {
                p.Seed("相机");
                p.Click("报告");
                ResultPage.Until(() => p.Get<MemoEdit>("memoLog").Text.Contains("OK"));
                Assert.Contains("相机 - 获取完毕", UiThread.Run(() => p.Get<MemoEdit>("memoLog").Text));
                Assert.Equal(new[] { 2, 1, 1, 1, 1 }, ResultPage.Grids.Select(g => p.Rows(g).Rows.Count));

                // With one list missing, the same button must now log a failure.
                p.Set("hobbyList", null);
                p.Click("报告");
                Assert.Contains("相机 - 获取失败", UiThread.Run(() => p.Get<MemoEdit>("memoLog").Text));
            }
        }

        // A11：采集明细显示全部字段；收录明细显示库中全部记录
        [Fact]
        public void Details_ShowAllFieldsOrAllStoredRows()
        {
            using (var p = new ResultPage())
            {
                p.Seed("耳机");
                // A row under another keyword. The collected view shows only this query's single
                // row, while the stored-rows view shows both.
                new BaiduSocialIndexBLL_Region().Insert(new BaiduSocialRegionModel { sKeyword = "旧词", sRegionName = "北京", nValue = 1 });
                p.Click("采集结果");
                ResultPage.Until(() => p.Rows("gridViewRegion")?.Rows.Count == 1);

                p.Click("采集明细");
                Assert.Contains("记录标识", p.Captions("gridViewTask"));
                Assert.Contains("插入时间", p.Captions("gridViewHobby"));

                p.Click("收录明细");
                Assert.Equal(2, p.Rows("gridViewRegion").Rows.Count);
            }
        }

        // A11：用户拖动列宽后，列宽存进各表格配置自己的存处（搜索指数 LiteDB、地域用户配置、兴趣软件服务），下次打开页面时读回
        [Fact]
        public void ColumnWidths_AreSavedAndLoadedFromEachStore()
        {
            int port = FrmMainRibbonTests.FreePort();
            var server = new global::VendorServer.VendorServer(port, Path.Combine(AppTestEnv.Dir, "vendor-" + port));
            server.Start();
            string url = global::DataCollect.Helper.ConstDef.m_Settings.VendorServerUrl;
            global::DataCollect.Helper.ConstDef.m_Settings.VendorServerUrl = "http://127.0.0.1:" + port + "/";
            // Each width is distinct (171, 172, 173), so each store can be checked for its own
            // value.
            var widths = new Dictionary<string, (string field, int width)>
            {
                ["gridViewTask"] = ("nALL", 171),
                ["gridViewRegion"] = ("sRegionName", 172),
                ["gridViewHobby"] = ("sDesc1", 173),
            };
            try
            {
                using (var p = new ResultPage())
                {
                    p.Seed("平板");
                    p.Click("采集结果");
                    ResultPage.Until(() => p.Rows("gridViewHobby")?.Rows.Count == 1);
                    UiThread.Run(() =>
                    {
                        foreach (var w in widths)
                        {
                            // The width is set on the DataGridView inside each grid control, which
                            // is where the drag would land.
                            var grid = UiThread.All<DataGridView>(p.Get<GridView>(w.Key).GridControl).Single();
                            grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == w.Value.field).Width = w.Value.width;
                        }
                    });
                    // The hobby width must reach the vendor store and the region width the local
                    // user config before this page is disposed.
                    ResultPage.Until(() => File.Exists(Path.Combine(AppTestEnv.Dir, "vendor-" + port, "config-BaiduSocialHobby_Default_Grid_Conf.txt"))
                        && File.ReadAllText(BaiduIndexApp.Tools.LocalUserConfHandler.ConfFile).Contains("172"));
                }
                using (var p = new ResultPage())
                {
                    p.Seed("平板");
                    // Waits until the hobby widths loaded from the vendor service reach the page,
                    // before collecting.
                    ResultPage.Until(() => (int)p.Get<BaiduSocialHobby_Default_GridConf>("hobbyGridConf").JArrGridConf[0]["config"].First(j => (string)j["name"] == "sDesc1")["width"] == 173);
                    p.Click("采集结果");
                    ResultPage.Until(() => p.Rows("gridViewHobby")?.Rows.Count == 1);
                    foreach (var w in widths)
                    {
                        Assert.Equal(w.Value.width, UiThread.Run(() => p.Get<GridView>(w.Key).Columns[w.Value.field].Width));
                    }
                }
            }
            finally
            {
                global::DataCollect.Helper.ConstDef.m_Settings.VendorServerUrl = url;
                server.Stop();
            }
        }
    }
}
