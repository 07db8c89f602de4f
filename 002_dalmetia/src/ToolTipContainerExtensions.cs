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
        /// <param name="config"></param>
        /// <param name="cfg"></param>
        /// <param name="serv"></param>
        public static void ShowHintEx(this ToolTipController config, string cfg, string serv = "温馨提示")
        {
            // When no title is passed, the default title string is shown.
            config.ShowHint(cfg, serv);
        }
    }
}
