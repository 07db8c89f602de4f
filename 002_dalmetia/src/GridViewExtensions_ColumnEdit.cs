/*
 * Assigns a custom repository editor to one GridView column, found by field name, and reports
 * whether that column was found.
 */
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
        /// <param name="view"></param>
        /// <param name="fieldName"></param>
        /// <param name="columnEdit"></param>
        /// <returns></returns>
        public static bool BindColumnEditEx(this GridView view, string fieldName, RepositoryItem columnEdit)
        {
            var column = view.Columns[fieldName];
            // An unknown field name leaves the view unchanged and returns false.
            if (column == null)
                return false;
            column.ColumnEdit = columnEdit;
            return true;
        }
    }
}
