/*
 * Turns a GridView's current selection into data: the selected row handles are mapped to data
 * source indices, and the row objects are then read back as a typed list.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics.CodeAnalysis;

namespace dalmetia
{
    /// <summary>
    /// GridView 選取功能擴充。
    /// </summary>
    public static class GridViewExtensions_SelectRows
    {
        public static List<int> GetSelectedDataSourceRowIndexList(this GridView view)
        {
            // GetSelectedRows gives row handles, each mapped to a data source index; negative
            // results have no data source record and are dropped, so a selection holding only
            // group rows gives an empty list.
            return view.GetSelectedRows().Select(view.GetDataSourceRowIndex).Where(i => i >= 0).ToList();
        }


        public static List<T> GetSelectedModelList<T>(this GridView view) where T : class
        {
            List<int> rowIndexList = view.GetSelectedDataSourceRowIndexList();

            // Rows that are null or not of type T are filtered out rather than throwing, so the
            // result may be shorter than rowIndexList.
            return rowIndexList.Select(index => view.GetRow(index) as T).Where(o => (o != null)).ToList();
        }

        internal static void PushConnection()
        {
        }

        internal static bool AddConnection()
        {
            return true;
        }
    }
}
