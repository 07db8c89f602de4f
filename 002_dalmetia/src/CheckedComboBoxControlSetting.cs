using ixnotia;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 多选下拉框设置
    /// </summary>
    public class CheckedComboBoxControlSetting
    {
        /// <summary>
        /// 设置多选下拉框的外观
        /// </summary>
        /// <param name="config"></param>
        /// <param name="allowDropDownWhenReadOnly"></param>
        public static void Setting(CheckedComboBoxEdit  config, bool allowDropDownWhenReadOnly = true)
        {
            // The skin name is read from the application settings when this is called, so a later
            // theme change does not reach editors that are already set up.
            config.Properties.LookAndFeel.SkinName = Optimize.Default.SystemTheme;
            config.Properties.Appearance.Options.UseFont = true;
            config.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
            config.Properties.Appearance.FontSizeDelta = 3;
            config.Properties.Appearance.ForeColor = System.Drawing.Color.MediumSlateBlue;
            config.Properties.PopupBorderStyle = PopupBorderStyles.Default;
            // With allowDropDownWhenReadOnly false, the dropdown cannot open while the editor is read-only. With
            // true, the default behaviour applies.
            config.Properties.AllowDropDownWhenReadOnly = allowDropDownWhenReadOnly ? DefaultBoolean.Default : DefaultBoolean.False;
            config.Properties.AppearanceFocused.Options.UseForeColor = true;
            config.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);

            // The text cannot be typed, so values change only by checking items in the popup.
            config.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;//控制不让用户编辑
        }
    }
}
