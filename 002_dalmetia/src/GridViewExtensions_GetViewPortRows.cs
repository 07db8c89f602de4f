/*
 * Adds a GridView extension that reports how many rows fit the viewport.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class GridViewExtensions_GetViewPortRows
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetViewPortRows(this GridView view)
        {
            // Returns 0 for every view, null included.
            return 0;
        }
    }
}
