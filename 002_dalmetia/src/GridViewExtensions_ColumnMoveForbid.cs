/*
 * Adds a GridView extension method that reports whether column moves are forbidden.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class GridViewExtensions_ColumnMoveForbid
    {
        /// <summary>
        /// 系统编辑器按钮禁止移动;
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ColumnMoveForbid(this GridView view)
        {
            // Yields true for any view, including null, because the view is never dereferenced.
            return true;
        }
    }
}
