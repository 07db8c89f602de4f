using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalmetia;
using dalmetia.GridFilterControl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class GridColumnConfTests
    {
        /// <summary>
        /// Minimal IGridConfBase stub. Only PageId is read here; the other members return fixed
        /// values so the dialog runs with no custom config.
        /// </summary>
        class Conf : IGridConfBase
        {
            public string PageId { get; set; }
            public JArray JArrGridConf { get; set; }
            public JArray ResumeConf() => JArrGridConf;
            public void LoadCustomConf() { }
            public Task<bool> SaveCustomConfAsync() => Task.FromResult(true);
            public bool UpdateColumnWidthByUser(string res, int id) => true;
            public List<string> GetShownFieldList() => new List<string>();
        }

        /// <summary>
        /// Builds a grid with columns a, b, c on the UI thread and runs ShowConfDialog for this
        /// page id. It returns the visible field names; posted records that the follow-up action
        /// ran, and each filter call is recorded as field name plus index.
        /// </summary>
        static List<string> Apply(string pageId, out bool posted, out List<string> filters)
        {
            bool p = false;
            var f = new List<string>();
            var visible = UiThread.Run(() =>
            {
                var gc = new GridControl();
                var gv = new GridView();
                gc.MainView = gv;
                foreach (var name in new[] { "a", "b", "c" }) gv.Columns.AddVisible(name);
                GridColumnConfHelper.ShowConfDialog(gv, new Conf { PageId = pageId }, () => p = true, (col, i) => f.Add(col.FieldName + i));
                return gv.Columns.Where(c => c.Visible).Select(c => c.FieldName).ToList();
            });
            posted = p;
            filters = f;
            return visible;
        }

        // U8：按页面保存的列设置显示/隐藏列，然后执行后续动作，再为每个显示的列放筛选
        [Fact]
        public void ShowConfDialog_AppliesSavedVisibilityThenShowsFilters()
        {
            // A unique page id keeps this entry apart from any other entry in the shared filter
            // config.
            var pageId = "test_page_" + System.Guid.NewGuid().ToString("N");
            var prop = Configs.DefaultProp.GetProp(FilterConfigManager.FILE_NAME);
            prop.SetParams(new Dictionary<string, object> { [pageId] = new { Columns = new Dictionary<string, bool> { ["b"] = false } } });
            Assert.Equal(new[] { "a", "c" }, Apply(pageId, out var posted, out var filters));
            Assert.True(posted);
            // Indices count shown columns only: with b hidden, c gets 1, not 2.
            Assert.Equal(new[] { "a0", "c1" }, filters);
            // Removes this page's entry from the shared config once the checks pass.
            prop.SetParams(new Dictionary<string, object> { [pageId] = null });
        }

        // 没有保存过设置：列保持原样，后续动作照常执行
        [Fact]
        public void ShowConfDialog_WithoutSavedSetting_KeepsColumns()
        {
            Assert.Equal(new[] { "a", "b", "c" }, Apply("test_none_" + System.Guid.NewGuid().ToString("N"), out var posted, out _));
            Assert.True(posted);
        }
    }
}
