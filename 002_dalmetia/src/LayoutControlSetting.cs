/*
 * Applies a shared configuration to DevExpress LayoutControl instances. The containsmap flag
 * selects one of two setups: a layout with a map only has adaptive layout switched off, while any
 * other layout gets compact adaptive sizing and a locked customization form.
 */
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using dalmetia.Common;
namespace dalmetia
{
    /// <summary>
    /// 符合业务,界面的统一布局风格
    /// </summary>
    public class LayoutControlSetting
    {
        /// <summary>
        /// 设置 - DevExpress布局控件 LayoutControl
        /// </summary>
        /// <param name="def">设置对象</param>        
        public static void Setting(LayoutControl def, bool containsmap = false)
        {
            //若包含了地图
            if (containsmap)
            {
                // With a map, only adaptive layout is disabled; every other layout option keeps
                // its current value.
                def.OptionsView.AdaptiveLayoutMode = AdaptiveLayoutMode.None;

            }
            else
            {
                // Without a map, items collapse to a compact arrangement as space shrinks, and
                // controls are fitted to their smallest size.
                def.OptionsView.AdaptiveLayoutMode = AdaptiveLayoutMode.ConditionalCompact;
                def.OptionsView.FitControlsToSmallestSize = true;


                //设置 布局
                def.OptionsCustomizationForm.AllowCustomizeControlsTree = DefaultBoolean.False; //禁止拖动条目
                def.OptionsCustomizationForm.AllowCustomizeHiddenItems = DefaultBoolean.False;  //禁止隐藏条目
                def.OptionsCustomizationForm.AllowCustomizeDetachedItems = DefaultBoolean.False;//禁止分离条目

                // Items with no pixel size are still counted in the layout.
                def.AllowCountPixellessItems = true;
            }

        }

        /// <summary>
        /// 设置 - DevExpress布局控件 LayoutControl 
        /// 只读正文
        /// </summary>
        public static void SettingReadOnly(LayoutControl spec, bool istoken = true)
        {
        }


    }
}
