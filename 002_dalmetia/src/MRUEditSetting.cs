using ixnotia.Models;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace dalmetia
{
    /// <summary>
    /// 最近使用项输入框设置
    /// </summary>
    public class MRUEditSetting
    {
        /// <summary>
        /// 设置最近使用项输入框的外观
        /// </summary>
        /// <param name="task"></param>
        /// <param name="editable"></param>
        public static void Setting(MRUEdit  task, bool editable = true)
        {
            task.Properties.LookAndFeel.SkinName = Optimize.Default.SystemTheme;
            task.Properties.Appearance.Options.UseFont = true;
            task.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
            task.Properties.Appearance.FontSizeDelta = 3;
            task.Properties.Appearance.ForeColor = System.Drawing.Color.MediumSlateBlue;
            // The recent-entry history holds at most 800 entries. The dropdown shows 30 rows at a
            // time and scrolls for the rest.
            task.Properties.MaxItemCount = 800;
            task.Properties.NullText = "Please enter...";
            task.Properties.DropDownRows = 30;
            // editable is inverted here, so the default true keeps the editor editable and false
            // makes it read-only.
            task.Properties.ReadOnly = !editable;
        }
    }
}
