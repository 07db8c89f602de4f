using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions
    {
        public static void UnselectAll(this GridView asset)
        {
            int[] Index_Rows = asset.GetSelectedRows();
            // Returns with no change when nothing is selected, leaving the focused row as it was.
            if (Index_Rows != null && Index_Rows.Length > 0)
            {
                // BeginUpdate and EndUpdate wrap the loop so the grid redraws once, not once per
                // row.
                asset.BeginUpdate();
                foreach (int index_row in Index_Rows)
                {
                    asset.UnselectRow(index_row);
                }
                asset.EndUpdate();
                // Clears the focused row so no row stays highlighted after the selection is
                // removed.
                asset.FocusedRowHandle = -1;
            }
        }

        public static void AutoAddStatColumn(this GridView v)
        {
            var check = v.Columns.ColumnByFieldName("数量合计");
            if (check == null)
            {
                v.Columns.NetInsert2ByType(colname: "数量合计", insertIndex: 0);
                v.SaveRecommendSize();
            }
        }

        public static void BestRefreshDataSource(this GridView view, object cfg, int indexOf_state = -1)
        {
            dynamic list_bak = cfg;
            // Setting null first makes the grid rebind even when the same list instance is passed
            // back.
            view.GridControl.DataSource = null;
            view.GridControl.DataSource = list_bak;
            // An index at or past the last row is pulled to Count - 2; with 5 rows, index 4
            // becomes 3.
            view.FocusedRowHandle = indexOf_state >= list_bak.Count - 1 ? list_bak.Count - 2 : indexOf_state;
        }
    }
}
