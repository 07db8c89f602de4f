using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using app;
using DataCollect.Models;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// A17：后台写库线程把推送的记录写进各自的表，本次会话已写入的记录跳过
    /// </summary>
    [Collection("UI")]
    public class WriterTests
    {
        /// <summary>
        /// A short random tag per run keeps these keywords apart from rows that earlier runs left
        /// in the same database.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        // 等到条件成立（最多 15 秒）
        static void WaitUntil(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < until)
                Thread.Sleep(100);
        }

        /// <summary>
        /// Singleton is not public, so it is reached by reflection. Changes to it are shared with
        /// every other test.
        /// </summary>
        static SBaiduIndexCollectParams CollectParams =>
            (SBaiduIndexCollectParams)typeof(SBaiduIndexCollectParams).GetProperty("Singleton", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        [Fact]
        public void SearchIndexWriter_WritesPushedRecordsOnce()
        {
            AppTestEnv.Init();
            string kw = "搜索" + Tag;
            RedirectIOThd_搜索指数.PushData(new BaiduSearchIndexModel { sKeyword = kw, sArea = "全国", sBeginDate = "2024-01-01", nALL = 5 });
            // Same keyword, area and date as the first push, so this record (99) must be skipped.
            // Only 5 and 6 end up in the table.
            RedirectIOThd_搜索指数.PushData(new BaiduSearchIndexModel { sKeyword = kw, sArea = "全国", sBeginDate = "2024-01-01", nALL = 99 });
            RedirectIOThd_搜索指数.PushData(new BaiduSearchIndexModel { sKeyword = kw, sArea = "全国", sBeginDate = "2024-01-02", nALL = 6 });
            var log = new ConcurrentQueue<string>();
            // Start runs on a pool thread. The test polls the table rather than waiting on Start.
            Task.Run(() => RedirectIOThd_搜索指数.Start(EIndexType.searchIndex, (msg, color) => log.Enqueue(msg)));

            Func<BaiduSearchIndexModel[]> rows = () => new BaiduSearchIndexBLL().GetList().Where(m => m.sKeyword == kw).ToArray();
            WaitUntil(() => rows().Length == 2);
            Assert.Equal(new[] { 5, 6 }, rows().Select(m => m.nALL).OrderBy(n => n).ToArray());
            Assert.Contains(log, m => m.Contains(kw));
        }

        [Fact]
        public void GraphWriter_WritesPushedRecordsOnce()
        {
            AppTestEnv.Init();
            string kw = "图谱" + Tag;
            // The graph writer only writes when exporting to the database (see the next test), and
            // it is set to one thread.
            CollectParams.eExportType = EExportType.数据库;
            CollectParams.nThreadNum = 1;
            RedirectIOThd_需求图谱.PushData(new BaiduGraphIndexModel { sKeyword = kw, sRelaKW = "相关1", nPv = 1 });
            RedirectIOThd_需求图谱.PushData(new BaiduGraphIndexModel { sKeyword = kw, sRelaKW = "相关1", nPv = 99 });
            RedirectIOThd_需求图谱.PushData(new BaiduGraphIndexModel { sKeyword = kw, sRelaKW = "相关2", nPv = 2 });
            var log = new ConcurrentQueue<string>();
            Task.Run(() => RedirectIOThd_需求图谱.Start(EIndexType.GRAPH, (msg, color) => log.Enqueue(msg)));

            Func<BaiduGraphIndexModel[]> rows = () => new BaiduGraphIndexBLL().GetList().Where(m => m.sKeyword == kw).ToArray();
            // A progress line of 0 means the writer has drained its queue, so the rows can be
            // read.
            WaitUntil(() => log.Contains("写库进度：0"));
            Assert.Equal(new[] { 1, 2 }, rows().Select(m => m.nPv).OrderBy(n => n).ToArray());
            Assert.DoesNotContain(log, m => m.Contains("更新失败"));
        }

        // 只有导出到数据库时才写库，否则 Start 立即返回
        [Fact]
        public void GraphWriter_ReturnsAtOnceUnlessExportingToDatabase()
        {
            var old = CollectParams.eExportType;
            CollectParams.eExportType = EExportType.ByDay;
            try
            {
                // If Start blocked instead of returning, Wait(2000) would return false and the
                // test would fail.
                Assert.True(Task.Run(() => RedirectIOThd_需求图谱.Start(EIndexType.GRAPH, (msg, color) => { })).Wait(2000));
            }
            finally
            {
                // The export type lives on a shared singleton, so it is put back for the other
                // tests.
                CollectParams.eExportType = old;
            }
        }

        // 人群画像：同一关键词和地区的另一时段、同一时段的年龄与兴趣各是一条记录
        [Fact]
        public void PortraitWriter_WritesPushedRecordsOnce()
        {
            AppTestEnv.Init();
            string kw = "画像" + Tag;
            RedirectIOThd_人群画像.PushData(new BaiduSocialRegionModel { sKeyword = kw, sRegionName = "广东", sBeginDate = "2024-01-01", sEndDate = "2024-01-31", nValue = 1 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialRegionModel { sKeyword = kw, sRegionName = "广东", sBeginDate = "2024-01-01", sEndDate = "2024-01-31", nValue = 99 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialRegionModel { sKeyword = kw, sRegionName = "广东", sBeginDate = "2024-02-01", sEndDate = "2024-02-29", nValue = 2 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialAgeModel { sKeyword = kw, sBeginDate = "2024-01-01", sEndDate = "2024-01-31", nAge1 = 1 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialAgeModel { sKeyword = kw, sBeginDate = "2024-01-01", sEndDate = "2024-01-31", nAge1 = 99 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialAgeModel { sKeyword = kw, sBeginDate = "2024-02-01", sEndDate = "2024-02-29", nAge1 = 2 });
            RedirectIOThd_人群画像.PushData(new BaiduSocialHobbyModel { sKeyword = kw, sBeginDate = "2024-01-01", sEndDate = "2024-01-31", sDesc1 = "数码" });
            // Called directly: Start has to return without waiting for the writes, which are
            // polled afterwards.
            RedirectIOThd_人群画像.Start(EIndexType.SOCIAL);

            Func<int[]> regions = () => new BaiduSocialIndexBLL_Region().GetList().Where(m => m.sKeyword == kw).Select(m => m.nValue).OrderBy(n => n).ToArray();
            Func<int[]> ages = () => new BaiduSocialIndexBLL_Age().GetList().Where(m => m.sKeyword == kw).Select(m => m.nAge1).OrderBy(n => n).ToArray();
            Func<int> hobbies = () => new BaiduSocialIndexBLL_Hobby().GetList().Count(m => m.sKeyword == kw);
            WaitUntil(() => regions().Length == 2 && ages().Length == 2 && hobbies() == 1);
            Assert.Equal(new[] { 1, 2 }, regions());
            Assert.Equal(new[] { 1, 2 }, ages());
            Assert.Equal(1, hobbies());
        }

        // 人群画像：库一时拒绝写入（插入出错）之后，写库线程照常写后来推送的记录
        [Fact]
        public void PortraitWriter_KeepsWritingAfterAFailedInsert()
        {
            AppTestEnv.Init();
            string kw = "出错" + Tag;
            // The private region queue is read to see when the writer has taken every pushed
            // record.
            var queue = (ConcurrentQueue<BaiduSocialRegionModel>)typeof(RedirectIOThd_人群画像).GetField("m_RegionQueue", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Func<string[]> regions = () => new BaiduSocialIndexBLL_Region().GetList().Where(m => m.sKeyword == kw).Select(m => m.sBeginDate).ToArray();
            regions();
            RedirectIOThd_人群画像.Start(EIndexType.SOCIAL);
            // While this trigger exists, every insert into BaiduSocialRegion aborts, so the writer
            // meets failing inserts.
            global::alvonor.SQLiteHelper.ExecuteNonQuery("create trigger refuse_region before insert on [BaiduSocialRegion] begin select raise(abort, '库忙'); end", null);
            try
            {
                for (int i = 1; i <= 4; i++)
                    RedirectIOThd_人群画像.PushData(new BaiduSocialRegionModel { sKeyword = kw, sRegionName = "广东", sBeginDate = "2024-0" + i + "-01", sEndDate = "2024-0" + i + "-28", nValue = i });
                // Wait until the writer has taken all four records that cannot be written.
                WaitUntil(() => queue.IsEmpty);
            }
            finally
            {
                // Dropped in finally, so later inserts, including those in other tests, are not
                // refused.
                global::alvonor.SQLiteHelper.ExecuteNonQuery("drop trigger refuse_region", null);
            }
            RedirectIOThd_人群画像.PushData(new BaiduSocialRegionModel { sKeyword = kw, sRegionName = "广东", sBeginDate = "2024-06-01", sEndDate = "2024-06-30", nValue = 6 });
            // A record pushed after the failures must still be written; a writer that had stopped
            // would never add it.
            WaitUntil(() => regions().Contains("2024-06-01"));
            Assert.Contains("2024-06-01", regions());
        }
    }
}
