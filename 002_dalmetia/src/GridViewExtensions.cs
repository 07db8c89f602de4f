/*
 * Adds DevExpress GridView helpers that clear the selection, rebind data, insert a visible column
 * and save column widths. AutoAddStatColumn joins two of them. It inserts a fixed-name column at
 * display position 0 only when none exists, then saves the widths to the view's property file.
 * BestRefreshDataSource keeps a requested focus row within the new data.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public static class GridViewExtensions
    {
        public static void UnselectAll(this GridView view)
        {
            int[] Index_Rows = view.GetSelectedRows();
            if (Index_Rows != null && Index_Rows.Length > 0)
            {
                view.BeginUpdate();
                foreach (int index_row in Index_Rows)
                {
                    view.UnselectRow(index_row);
                }
                view.EndUpdate();
                // This runs only when rows were selected, and it removes the row focus as well.
                view.FocusedRowHandle = -1;
            }
        }

        public static void AutoAddStatColumn(this GridView view)
        {
            var check = view.Columns.ColumnByFieldName("数量合计");
            if (check == null)
            {
                view.Columns.NetInsert2ByType(colname: "数量合计", insertIndex: 0);
                view.SaveRecommendSize();
            }
        }

        public static void BestRefreshDataSource(this GridView view, object dataSource, int focusedRowHandle = -1)
        {
            // With dynamic, the Count lookup happens at run time, so dataSource must expose Count.
            // Assigning null first means the DataSource value changes even when the same list
            // instance is passed back.
            dynamic list_bak = dataSource;
            view.GridControl.DataSource = null;
            view.GridControl.DataSource = list_bak;
            // An index at or past the last row is pulled to the last row, Count - 1; with 5 rows,
            // index 5 becomes 4.
            view.FocusedRowHandle = focusedRowHandle >= list_bak.Count - 1 ? list_bak.Count - 1 : focusedRowHandle;
        }

        /// <summary>
        /// 在显示位置 insertIndex 插入一个显示的列（字段名即标题），其后的列顺延
        /// </summary>
        public static GridColumn NetInsert2ByType(this GridColumnCollection columns, string colname, int insertIndex = 0)
        {
            // ToList takes a snapshot, so VisibleIndex can change during the loop. With visible
            // columns A0, B1 and C2 and insertIndex 1, B moves to 2, C moves to 3, and the new
            // column takes 1.
            foreach (var c in columns.Where(c => c.Visible && c.VisibleIndex >= insertIndex).ToList())
                c.VisibleIndex++;
            var col = new GridColumn { FieldName = colname, Caption = colname, Name = "col" + colname };
            // Min keeps the collection position within bounds when insertIndex is larger than the
            // column count.
            columns.Insert(System.Math.Min(insertIndex, columns.Count), col);
            col.VisibleIndex = insertIndex;
            return col;
        }

        /// <summary>
        /// 把各列宽度存入属性文件（表格名.json 的 "col_width"）
        /// </summary>
        public static void SaveRecommendSize(this GridView view)
        {
            var dp = Configs.DefaultProp.GetProp((view.Name ?? "gridView") + ".json");
            dp.SetParams(new Dictionary<string, object>()
            {
                ["col_width"] = view.Columns.Where(c => c.FieldName != null).GroupBy(c => c.FieldName).ToDictionary(g => g.Key, g => g.First().Width)
            });
        }
    }
}
