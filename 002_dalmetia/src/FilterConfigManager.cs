using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia.GridFilterControl
{
    /// <summary>
    /// 表格列筛选设置：按页面标识保存在属性文件 grid_filter.json 中
    /// </summary>
    public static class FilterConfigManager
    {
        public const string FILE_NAME = "grid_filter.json";

        /// <summary>
        /// 页面保存的列显示设置（json）；没有时为空串
        /// </summary>
        public static string GetFilterJsonForCurrent(string pageId)
        {
            // A null pageId is looked up under the empty key, and the file is read on each call.
            var token = Configs.DefaultProp.GetProp(FILE_NAME).GetValue(pageId ?? "");
            return token == null ? string.Empty : token.ToString();
        }

        /// <summary>
        /// Same file and key as GetFilterJsonForCurrent, so both names return the same text.
        /// </summary>
        public static string GetFilterJsonForCurrentV2(string pageId)
        {
            return GetFilterJsonForCurrent(pageId);
        }

        public static string GetFilterJsonForTreeListView(string pageId)
        {
            return GetFilterJsonForCurrent(pageId);
        }

        /// <summary>
        /// 按显示顺序把每个显示的列交给 showFilterControl（列，序号）
        /// </summary>
        public static void ShowGridFilter(GridView view, string pageId, bool isShow, Action<GridColumn, int> showFilterControl)
        {
            ShowColumns(view.VisibleColumns, isShow, showFilterControl);
        }

        /// <summary>
        /// 同上，系统列不参与筛选
        /// </summary>
        public static void ShowGridFilterV2(BandedGridView view, string pageId, List<string> systemColumnList, bool isShow, Action<GridColumn, int> showFilterControl)
        {
            // A null systemColumnList filters nothing; matching is by exact FieldName.
            ShowColumns(view.VisibleColumns.Where(c => systemColumnList == null || !systemColumnList.Contains(c.FieldName)), isShow, showFilterControl);
        }

        public static void ShowTreeListFilter(TreeList tree, string pageId, bool isShow, Action<TreeListColumn, int> showFilterControl)
        {
            // Order here is the Columns collection order, with only Visible columns kept.
            ShowColumns(tree.Columns.Where(c => c.Visible), isShow, showFilterControl);
        }

        private static void ShowColumns<T>(IEnumerable<T> columns, bool isShow, Action<T, int> showFilterControl)
        {
            if (!isShow || showFilterControl == null) return;
            int index = 0;
            // ToList copies the columns first, so the callback may change visibility without
            // breaking the loop; indexes start at 0.
            foreach (var col in columns.ToList())
                showFilterControl(col, index++);
        }
    }
}
