using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    /// <summary>
    /// GridView控件扩展方法（gridview自定义列编辑器）
    /// </summary>
    public static class GridViewExtensions_ColumnEdit
    {
        /// <summary>
        /// 为GridView指定列设置自定义编辑器
        /// </summary>
        /// <param name="setup"></param>
        /// <param name="attr"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public static bool BindColumnEditEx(this GridView setup, string attr, RepositoryItem state)
        {
            var backup = setup.Columns[attr];
            // Returns false when the grid has no column with this field name, and no editor is
            // bound.
            if (backup == null)
                return false;
            backup.ColumnEdit = state;
            return true;
        }
    }
}
