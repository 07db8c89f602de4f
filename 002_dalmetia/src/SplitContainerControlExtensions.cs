/*
 * Places a split container's splitter at a position derived from two CtlTools constants. The step
 * is guarded so that nothing runs on a null or disposed control.
 */
using DevExpress.XtraEditors;
using Ext.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// SplitContainerControl控件扩展方法。
    /// </summary>
    public static class SplitContainerControlExtensions
    {
        /// <summary>
        /// 设置面板
        /// </summary>
        /// <param name="i"></param>
        public static void Setting(this SplitContainerControl i)
        {
            i.IfWithValidFocusObject(it => it.SplitterPosition = CtlTools.COM_ST_HEIGHT - CtlTools.COM_ST_MSGHEIGHT);
        }

        /// <summary>
        /// 控件存在且未释放时才执行
        /// </summary>
        public static void IfWithValidFocusObject<T>(this T ctl, System.Action<T> action) where T : System.Windows.Forms.Control
        {
            // A null reference and a disposed control both skip the action silently, and no error
            // is reported.
            if (ctl != null && !ctl.IsDisposed)
                action(ctl);
        }
    }
}
