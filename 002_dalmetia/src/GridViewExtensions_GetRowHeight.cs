/*
 * Adds a GridView extension that computes a row height from a selected-row count (default 0) and a
 * bottom blank height (default 21).
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class GridViewExtensions_GetRowHeight
    {
        /// <summary>
        /// 获取行高
        /// </summary>
        /// <param name="view"></param>
        /// <param name="selectedRows">选中行数 default0</param>
        /// <param name="bottomSpace">底部空白高度</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetRowHeight(this GridView view, int selectedRows = 0, int bottomSpace = 21)
        {
            // Yields 0 for any selectedRows and bottomSpace values.
            return 0;
        }
    }
}
