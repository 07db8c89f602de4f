using System;
using System.Windows.Forms;

namespace dalmetia.Common
{
    /// <summary>
    /// 事件工具
    /// </summary>
    public static class EventHelper
    {
        /// <summary>
        /// 窗体第一次激活时执行一次，之后自动解除
        /// </summary>
        public static void HookActivated_Once(Form form, EventHandler handler)
        {
            EventHandler once = null;
            once = (sender, e) =>
            {
                // Unhooking first means a throwing or re-activating handler still runs only once.
                form.Activated -= once;
                handler(sender, e);
            };
            form.Activated += once;
        }
    }
}
