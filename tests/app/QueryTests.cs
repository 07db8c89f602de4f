using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using app;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// A10 查询：指数页的查询按钮经采集引擎向本机的指数服务替身请求五项数据并入库
    /// </summary>
    [Collection("UI")]
    public class QueryTests
    {
        static readonly IndexServer.IndexServer s_Server;

        static QueryTests()
        {
            AppTestEnv.Init();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            s_Server = new IndexServer.IndexServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "index.json"));
            s_Server.Start();
            ConstDef.m_Settings.IndexServiceUrl = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// 像程序一样打开主窗体和指数页，填好账号、关键词与日期，查询历史选清除历史；signIn 时先点登录
        /// </summary>
        static T WithPage<T>(string keyWords, string start, string end, bool signIn, Func<SubFormBaiduIndex, T> body)
        {
            // The only account is tester/pw, which matches the combo text "tester-pw" set below.
            GlobalConfig.gListAccount = new List<AccountModel> { new AccountModel { strAcount = "tester", strPassword = "pw" } };
            new BaiduCookieCCL().Clear();
            FrmMain main = UiThread.Run(() =>
            {
                var frm = new FrmMain();
                frm.Show();
                // The index page is the first control of tab index 2, so reordering the tabs
                // breaks this lookup.
                AppTestEnv.Field<XtraTabControl>(frm, "tabPageBox").SelectedTabPageIndex = 2;
                Application.DoEvents();
                return frm;
            });
            try
            {
                SubFormBaiduIndex page = UiThread.Run(() =>
                {
                    var p = (SubFormBaiduIndex)AppTestEnv.Field<XtraTabControl>(main, "tabPageBox").SelectedTabPage.Controls[0];
                    AppTestEnv.Field<ComboBoxEdit>(p, "comboAccount").Text = "tester-pw";
                    AppTestEnv.Field<MemoEdit>(p, "memoChart").Text = keyWords;
                    AppTestEnv.Field<DateEdit>(p, "dateEditStart").DateTime = DateTime.Parse(start);
                    AppTestEnv.Field<DateEdit>(p, "dateEditEnd").DateTime = DateTime.Parse(end);
                    // Index 1 clears history; index 0 keeps earlier rows.
                    AppTestEnv.Field<RadioGroup>(p, "radioGroupClearHistory").SelectedIndex = 1;
                    if (signIn)
                    {
                        // Calls the page's login handler directly, the same one the button
                        // triggers.
                        AppTestEnv.Call(p, "OnLoginClick", p, EventArgs.Empty);
                    }
                    return p;
                });
                return body(page);
            }
            finally
            {
                // The main form is closed even when the body throws.
                UiThread.Run(() => main.Close());
            }
        }

        static void Query(SubFormBaiduIndex page, bool stop = false)
        {
            UiThread.Run(() =>
            {
                // StopAll runs inside the same UI call as the click, before the UI thread returns
                // to its message loop.
                AppTestEnv.Call(page, "OnQueryClick", page, EventArgs.Empty);
                if (stop)
                {
                    page.StopAll();
                }
            });
            // A bounded wait, so a hung query fails the test instead of blocking the run.
            Assert.True(GlobalConfig.gOSMultipleIndexCustomer.m_Task.Wait(TimeSpan.FromSeconds(30)));
            // Lets completion work posted to the UI thread run before any assert.
            UiThread.Run(() => Application.DoEvents());
        }

        static string Log(SubFormBaiduIndex page) => UiThread.Run(() => AppTestEnv.Field<MemoEdit>(page, "memoLog").Text);

        /// <summary>
        /// Returns null when the page never received that result list.
        /// </summary>
        static object List(SubFormBaiduIndex page, string name) => UiThread.Run(() => AppTestEnv.Field<object>(page, name));

        // A10：登录后查询两个关键词，五张表存下替身按数据文件算出的值，页面的五个结果列表拿到它们
        [Fact]
        public void Query_TwoKeywords_FillsTheFiveTablesAndLists()
        {
            WithPage("手机\r\n咖啡", "2024-03-01", "2024-03-10", true, page =>
            {
                Query(page);

                List<BaiduSearchIndexModel> search = new BaiduSearchIndexBLL().GetList();
                // 2 keywords × 10 days (2024-03-01 to 2024-03-10) = 20 rows.
                Assert.Equal(20, search.Count);
                // 手机 2024-03-01（星期五）：PC 5800、移动 17500，按年增长 6%，距 2020-01-01 共 1521 天
                BaiduSearchIndexModel day = search.Single(o => o.sKeyword == "手机" && o.sBeginDate == "2024-03-01");
                // The combined value is the sum of the other two: 7250 + 21875 = 29125.
                Assert.Equal(new[] { 7250, 21875, 29125 }, new[] { day.nPC, day.nWISE, day.nALL });
                Assert.Equal("全国", day.sArea);
                // 需求图谱各 4 个相关词；地域：新版接口，6 个省份和 13 个城市；人群属性与兴趣各一条
                Assert.Equal(8, new BaiduGraphIndexBLL().GetList().Count);
                // 2 keywords × (6 provinces + 13 cities) = 38.
                Assert.Equal(38, new BaiduSocialIndexBLL_Region().GetList().Count);
                Assert.Equal(new[] { 11, 41, 29, 13, 6, 39, 61 }, new BaiduSocialIndexBLL_Age().GetList().Where(o => o.sKeyword == "咖啡")
                    .Select(o => new[] { o.nAge1, o.nAge2, o.nAge3, o.nAge4, o.nAge5, o.nMale, o.nFeMale }).Single());
                BaiduSocialHobbyModel hobby = new BaiduSocialIndexBLL_Hobby().GetList().Single(o => o.sKeyword == "手机");
                Assert.Equal(new[] { "数码", "34.6%" }, new[] { hobby.sDesc1, hobby.sRate1 });

                Assert.Equal(20, ((List<BaiduSearchIndexModel>)List(page, "searchIndexList")).Count);
                Assert.Equal(8, ((List<BaiduGraphIndexModel>)List(page, "graphIndexList")).Count);
                Assert.Equal(38, ((List<BaiduSocialRegionModel>)List(page, "regionList")).Count);
                Assert.Equal(2, ((List<BaiduSocialAgeModel>)List(page, "ageList")).Count);
                Assert.Equal(2, ((List<BaiduSocialHobbyModel>)List(page, "hobbyList")).Count);
                // The current query id is the smallest id among the stored search rows.
                Assert.Equal(search.Min(o => o.nId), CrossConfig.gId);
                Assert.Equal(new List<string> { "手机", "咖啡" }, GlobalConfig.gListKeyWords);
                Assert.Contains("采集完成（2/2）", Log(page));

                // 采集结果由此继续：需求图谱按批重新取回
                GlobalConfig.gListGraphIndex = null;
                UiThread.Run(() => AppTestEnv.Call(page, "OnCollectClick", page, EventArgs.Empty));
                Assert.Equal(8, GlobalConfig.gListGraphIndex.Count);
                return 0;
            });
        }

        // A10：查询历史 —— 保留历史时上一次查询的记录留在表中，清除历史时只有这次查询的
        [Fact]
        public void Query_KeepsOrClearsHistoryAsChosen()
        {
            WithPage("咖啡", "2024-03-01", "2024-03-03", true, page =>
            {
                Query(page);
                Func<string, int, string[]> again = (keyWord, history) =>
                {
                    UiThread.Run(() =>
                    {
                        AppTestEnv.Field<RadioGroup>(page, "radioGroupClearHistory").SelectedIndex = history;
                        AppTestEnv.Field<MemoEdit>(page, "memoChart").Text = keyWord;
                    });
                    Query(page);
                    // Ordinal sort keeps the expected order independent of culture.
                    return new BaiduSearchIndexBLL().GetList().Select(o => o.sKeyword).Distinct().OrderBy(o => o, StringComparer.Ordinal).ToArray();
                };
                // Kept history: the earlier 咖啡 rows stay next to the new 手机 rows.
                Assert.Equal(new[] { "咖啡", "手机" }, again("手机", 0));
                Assert.Equal(new[] { "电影" }, again("电影", 1));
                return 0;
            });
        }

        // A12：查询后采集结果时，需求图谱、地域、人群属性、兴趣四个表格把这次查询的数据写进导出目录（文件名即工作表名）
        [Fact]
        public void Query_ThenCollect_WritesThisQuerysRowsToTheFourFiles()
        {
            // A fresh export directory, so files from an earlier run cannot satisfy the checks.
            GlobalConfig.gStrOSXlsPath = Path.Combine(AppTestEnv.Dir, "export-" + Guid.NewGuid().ToString("N"));
            WithPage("电影", "2024-03-01", "2024-03-03", true, page =>
            {
                Query(page);
                UiThread.Run(() => AppTestEnv.Call(page, "OnCollectClick", page, EventArgs.Empty));
                foreach (string name in new[] { Global_Icon.Header_FileName_Search_Graph, Global_Icon.Header_FileName_Social_Region, Global_Icon.Header_FileName_Social_Age, Global_Icon.Header_FileName_Social_Hobby })
                {
                    var file = ExportTests.Read(Path.Combine(GlobalConfig.gStrOSXlsPath, name + ".xlsx"));
                    Assert.Equal(name, file.sheet);
                    Assert.True(file.rows.Count > 1);
                    // Row 0 is the header; every data row's first cell is the keyword.
                    Assert.All(file.rows.Skip(1), row => Assert.Equal("电影", row[0]));
                }
                return 0;
            });
        }

        // 未收录的关键词记入页面日志，其余关键词照常采集
        [Fact]
        public void Query_UnknownKeyword_IsReportedAndTheOtherCollected()
        {
            WithPage("无此词\r\n咖啡", "2024-03-01", "2024-03-03", true, page =>
            {
                Query(page);
                Assert.Contains("无此词：关键词未收录", Log(page));
                // The unknown word stores nothing; 咖啡 alone gives 1 × 3 days = 3 rows.
                Assert.Equal(new[] { "咖啡" }, new BaiduSearchIndexBLL().GetList().Select(o => o.sKeyword).Distinct());
                Assert.Equal(3, ((List<BaiduSearchIndexModel>)List(page, "searchIndexList")).Count);
                return 0;
            });
        }

        // A10：没有先点登录时查询自己登录，第一次查询就采集
        [Fact]
        public void Query_WithoutPriorLogin_SignsInAndCollects()
        {
            WithPage("咖啡", "2024-03-01", "2024-03-03", false, page =>
            {
                Query(page);
                Assert.DoesNotContain("未登录", Log(page));
                Assert.Equal(3, new BaiduSearchIndexBLL().GetList().Count);
                return 0;
            });
        }

        // StopAll 取消进行中的查询：五个 BLL 不再忙，结果列表不交回
        [Fact]
        public void StopAll_CancelsTheRunningQuery()
        {
            WithPage("手机\r\n咖啡", "2024-03-01", "2024-03-10", true, page =>
            {
                Query(page, stop: true);
                Assert.Contains("采集已取消", Log(page));
                Assert.False(AppTestEnv.Field<BaiduSearchIndexBLL>(page, "searchIndexBll").IsBusy());
                // A cancelled query never hands its lists to the page.
                Assert.Null(List(page, "hobbyList"));
                return 0;
            });
        }

        // 开始日期在结束日期之后：替身答日期范围有误，页面日志报告，不入库
        [Fact]
        public void Query_EmptyDateRange_IsReported()
        {
            // The start date is after the end date. Nothing is stored, and the page gets no list.
            WithPage("咖啡", "2024-03-10", "2024-03-01", true, page =>
            {
                Query(page);
                Assert.Contains("采集失败：日期范围有误", Log(page));
                Assert.Empty(new BaiduSearchIndexBLL().GetList());
                Assert.Null(List(page, "searchIndexList"));
                return 0;
            });
        }
    }
}
