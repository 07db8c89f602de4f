using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace dalmetia
{
    /// <summary>
    /// CheckedComboBoxEdit 扩展方法：以 MyCheckedComboItem 集合设置数据源，并读取已选中的项
    /// </summary>
    public static class CheckedComboBoxEditExtensions
    {
        public static void SetDataSourceEx(this CheckedComboBoxEdit edit, IList<MyCheckedComboItem> items)
        {
            edit.Properties.Items.Clear();
            // The display and value members apply only to a bound data source; each item added below
            // takes the ID as its value and ChineseChar as its text.
            edit.Properties.DisplayMember = "ChineseChar";
            edit.Properties.ValueMember = "ID";
            items.Select(o => new { ChineseChar = o.sText, ID = o.Value }).ToList().ForEach(existing =>
                edit.Properties.Items.Add(existing.ID, existing.ChineseChar));
        }

        public static List<T> GetUserDataList<T>(this CheckedComboBoxEdit edit)
        {
            // Each checked item's Value is cast to T, so T must match the stored value's runtime
            // type, or the cast throws InvalidCastException.
            return edit.Properties.Items.Where((o => o.CheckState == CheckState.Checked)).Select(p => (T)p.Value).ToList();
        }
    }
}
