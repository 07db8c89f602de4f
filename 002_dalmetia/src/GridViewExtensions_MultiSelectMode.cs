/*
 * Adds two GridView extensions, one switching to multi-cell selection and one to multi-row
 * selection. Each takes only the view and returns nothing. Neither reads the other's result, so
 * they can be called in either order.
 */
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;


namespace dalmetia
{
    public static class GridViewExtensions_MultiSelectMode
    {
        /// <summary>
        /// 设置 多选单元格模式
        /// </summary>
        /// <param name="view"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMultiCellSelectMode(this GridView view)
        { }

        /// <summary>
        /// 设置 多选行模式
        /// </summary>
        /// <param name="view"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMultiRowSelectMode(this GridView view)
        { }
    }
}
