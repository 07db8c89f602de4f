using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace dalmetia.Common
{
    /// <summary>
    /// 表格工具
    /// </summary>
    public static class GridHelper
    {
        /// <summary>
        /// 保存下来的列显示设置：字段名 → 是否显示
        /// </summary>
        public class VisableSource
        {
            /// <summary>
            /// The default comparer is case-sensitive, so keys must match FieldName exactly.
            /// </summary>
            public Dictionary<string, bool> Columns { get; set; } = new Dictionary<string, bool>();
        }

        /// <summary>
        /// 按设置显示或隐藏列；设置里没有的列保持原样
        /// </summary>
        public static void ApplyVisableByColumn(GridView view, VisableSource source)
        {
            // BeginUpdate and EndUpdate batch all column changes into a single relayout.
            view.BeginUpdate();
            foreach (var col in view.Columns)
            {
                bool visible;
                // A null FieldName is skipped because TryGetValue throws on a null key.
                if (col.FieldName != null && source.Columns.TryGetValue(col.FieldName, out visible))
                    col.Visible = visible;
            }
            view.EndUpdate();
        }

        public static void ApplyVisableByColumn(TreeList tree, VisableSource source)
        {
            foreach (var col in tree.Columns)
            {
                bool visible;
                if (col.FieldName != null && source.Columns.TryGetValue(col.FieldName, out visible))
                    col.Visible = visible;
            }
        }
    }
}
