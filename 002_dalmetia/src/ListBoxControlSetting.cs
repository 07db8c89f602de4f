/*
 * Switches a DevExpress list box to extended multi-selection, so Shift and Ctrl clicks can pick
 * ranges and several separate items.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 列表框设置
    /// </summary>
    public class ListBoxControlSetting
    {
        /// <summary>
        /// 设置列表框为多选
        /// </summary>
        /// <param name="item"></param>
        public static  void Setting(ListBoxControl item)
        {
            item.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        }
    }
}
