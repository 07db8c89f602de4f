using DevExpress.Utils;
using Ext.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// ToolTipController扩展方法。
    /// </summary>
    public static class ToolTipContainerExtensions
    {
        /// <summary>
        /// 显示提示框
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="text"></param>
        /// <param name="title"></param>
        public static void ShowHintEx(this ToolTipController controller, string text, string title = "温馨提示")
        {
            // When no title is passed, the default title string is shown.
            controller.ShowHint(text, title);
        }
    }
}
