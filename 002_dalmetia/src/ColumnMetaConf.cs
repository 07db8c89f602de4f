using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

namespace dalmetia
{
    /// <summary>
    /// 列属性配置项
    /// </summary>
    public class ColumnMetaConf
    {
        /// <summary>
        /// 字段名称
        /// </summary>
        public const string FieldName = "FieldName";
        /// <summary>
        /// 标准标题
        /// </summary>
        public const string StdCaption = "StdCaption";
        /// <summary>
        /// 显示标题
        /// </summary>
        public const string ShowCaption = "ShowCaption";
        /// <summary>
        /// 是否有效
        /// </summary>
        public const string IsChecked = "IsChecked";
        /// <summary>
        /// 脚注统计
        /// </summary>
        public const string FooterStat = "FooterStat";
        /// <summary>
        /// 是否定宽
        /// </summary>
        public const string IsFixedCol = "IsFixedCol";
        /// <summary>
        /// 是否定位
        /// </summary>
        public const string IsEditCol = "IsEditCol";
        /// <summary>
        /// 小数位数
        /// </summary>
        public const string DotRound = "DotRound";
        /// <summary>
        /// 默认宽度
        /// </summary>
        public const string DefWidth = "DefWidth";
        /// <summary>
        /// 最大宽度
        /// </summary>
        public const string MaxWidth = "MaxWidth";
        /// <summary>
        /// 最小宽度
        /// </summary>
        public const string MinWidth = "MinWidth";
        /// <summary>
        /// 列名
        /// </summary>
        public const string Name = "Name";
    }
}
