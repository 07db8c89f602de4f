using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class PagerTests
    {
        static SimpleButton Button(Pager p, string text) => UiThread.All<SimpleButton>(p).Single(b => b.Text == text);

        static Pager NewPager(int records, List<int> pages, out Form form)
        {
            var pager = new Pager();
            // Records each PageChanged page index, zero-based.
            pager.PageChanged += (s, info) => pages.Add(info.PageIndex);
            form = new Form();
            form.Controls.Add(pager);
            form.Show();
            pager.InitPageInfo(records);
            return pager;
        }

        // U9：101 条、每页 50 条共 3 页；翻页、选每页条数引发页面改变事件，末页再下一页不引发；导出按钮引发导出事件
        [Fact]
        public void Pager_PagesThroughRecordsAndRaisesExportEvents()
        {
            var pages = new List<int>();
            var exports = new List<string>();
            UiThread.Run(() =>
            {
                // 101 records at 50 per page: ceil(101/50) = 3 pages, indices 0..2.
                var p = NewPager(101, pages, out var form);
                p.ExportCurrent += (s, e) => exports.Add("current");
                p.ExportAll += (s, e) => exports.Add("all");
                Assert.Equal(3, p.PageCount);
                Assert.Equal(50, p.PagerInfo.PageSize);
                Button(p, "下一页").PerformClick();
                Button(p, "末页").PerformClick();
                // Next on the last page must raise no event.
                Button(p, "下一页").PerformClick();
                Button(p, "上一页").PerformClick();
                Button(p, "首页").PerformClick();
                // 选每页 20 条：重算为 6 页，回到第一页；末页可达
                UiThread.All<ComboBoxEdit>(p).Single().SelectedIndex = 0;
                Assert.Equal(6, p.PageCount);
                Button(p, "末页").PerformClick();
                Button(p, "导出当前页").PerformClick();
                Button(p, "导出全部").PerformClick();
                form.Close();
            });
            // next→1, last→2, next on last→none, prev→1, first→0, page size change→0, last→5. The
            // export buttons add nothing here.
            Assert.Equal(new[] { 1, 2, 1, 0, 0, 5 }, pages);
            Assert.Equal(new[] { "current", "all" }, exports);
        }

        // 输入页码回车：超出范围的页码限制到首页或末页；不是数字时提示且不翻页
        [Theory]
        [InlineData("7", 2)]
        [InlineData("0", 0)]
        [InlineData("2", 1)]
        [InlineData("abc", -1)]
        public void Pager_TypedPageNumberIsClamped(string typed, int expected)
        {
            var pages = new List<int>();
            string warning = null;
            UiThread.Run(() =>
            {
                var p = NewPager(101, pages, out var form);
                var box = UiThread.All<TextEdit>(p).Single();
                box.Text = typed;
                // A box appears only for non-numeric input; otherwise no new form shows and
                // nothing is closed.
                UiThread.WithNextForm(f => { warning = f.Text; f.Close(); }, () => UiThread.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter)));
                form.Close();
            });
            // Typed pages are one-based: "2" gives index 1, "7" clamps to the last index 2, and
            // "0" clamps to 0.
            Assert.Equal(expected < 0 ? new int[0] : new[] { expected }, pages);
            Assert.Equal(expected < 0, warning != null);
        }

        // 宿主直接设置记录总数后翻页照常；刷新指定页时事件带该页
        [Fact]
        public void Pager_HostSetRecordCountAndRefreshedPage()
        {
            var pages = new List<int>();
            UiThread.Run(() =>
            {
                var p = NewPager(0, pages, out var form);
                // Setting RecordCount alone still yields 3 pages, so next reaches index 1.
                p.RecordCount = 101;
                Button(p, "下一页").PerformClick();
                // RefreshData raises the event with the given index 2.
                p.RefreshData(2);
                form.Close();
            });
            Assert.Equal(new[] { 1, 2 }, pages);
        }

        // 没有记录时跳到任何页都回到第 0 页、共 1 页
        [Fact]
        public void Pager_WithoutRecords_StaysOnFirstPage()
        {
            var pages = new List<int>();
            UiThread.Run(() =>
            {
                var p = NewPager(0, pages, out var form);
                // With no records, last still raises one change, to index 0.
                Button(p, "末页").PerformClick();
                Assert.Equal(1, p.PageCount);
                form.Close();
            });
            Assert.Equal(new[] { 0 }, pages);
        }
    }
}
