using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
    /// <summary>
    /// 控件工具
    /// </summary>
    public static class CtlTools
    {
        /// <summary>
        /// 常用面板高度
        /// </summary>
        public const int COM_ST_HEIGHT = 480;

        /// <summary>
        /// 消息区高度
        /// </summary>
        public const int COM_ST_MSGHEIGHT = 120;

        /// <summary>
        /// 条件成立时显示布局项，否则隐藏
        /// </summary>
        public static LayoutVisibility GetLayoutItemVisibleWhen(bool condition)
        {
            return condition ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
