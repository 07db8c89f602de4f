/*
 * Decides whether the layout item holding a button is shown, from the user's rights string and the
 * bill status in the layout's bound current row. Small string, bool and Binding helpers support
 * that check.
 */
using IXNOTIA;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Ext.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// SimpleButton扩展方法（回访定制需求：根据回访权限和回访单状态设置是否显示“结单提示”按钮）。
    /// </summary>
    public static class SimpleButtonExtensions
    {
        /// <summary>
        /// 针对“结单提示”单独做处理
        /// </summary>
        /// <param name="button"></param>
        /// <param name="layout"></param>
        /// <param name="visible"></param>
        /// <returns></returns>
        public static bool SetLayoutItemVisible(this SimpleButton button, LayoutControl layout, bool visible)
        {
            var itemJiedan = layout.GetItemByControl(button);
            // The button is not held by this layout, so the user is told and nothing changes.
            if (itemJiedan == null)
            {
                System.Windows.Forms.MessageBox.Show("找不到结单按钮实例。");
                return false;
            }
            // Without the right code in the rights string, the item is hidden outright. With it,
            // visibility depends on the bill status.
            BSTConstString.Instance.UserQxStr.IsContainsEx(S_SALEBILL.RBILLRIGHTID).IfTrue(() =>
            {
                var strBILLSTATUS = layout.DataBindings[S_SALEBILL.BILLSTAT].GetStringValue();
                // Only the one status constant changes visibility. Any other status, or null,
                // leaves the item as it was.
                switch (strBILLSTATUS)
                {
                    case BSTConstString.RBILL_STATUS_YIJIEDAN:
                        itemJiedan.Visibility = CtlTools.GetLayoutItemVisibleWhen(visible);
                        break;
                }
            }, () =>
            {
                itemJiedan.Visibility = LayoutVisibility.Never;
            });
            // True means the item was found, not that it became visible.
            return true;
        }

        public static bool IsContainsEx(this string str, string part)
        {
            return str != null && part != null && str.Contains(part);
        }

        public static void IfTrue(this bool condition, System.Action onTrue, System.Action onFalse = null)
        {
            if (condition) onTrue?.Invoke();
            else onFalse?.Invoke();
        }

        /// <summary>
        /// 绑定的数据源当前行上该字段的值
        /// </summary>
        public static string GetStringValue(this System.Windows.Forms.Binding binding)
        {
            // Null when there is no binding, no binding manager or no current row.
            var current = binding?.BindingManagerBase?.Current;
            if (current == null) return null;
            var pd = System.ComponentModel.TypeDescriptor.GetProperties(current)[binding.BindingMemberInfo.BindingField];
            return pd?.GetValue(current)?.ToString();
        }
    }
}
