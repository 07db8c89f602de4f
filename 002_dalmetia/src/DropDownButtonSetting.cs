/*
 * Gives a DevExpress DropDownButton a standard look: white text, a visible dropdown arrow, an
 * in-place popup and a fixed 9.75-point font. A null or disposed button is skipped. The static
 * constructor runs once, before the type is first used, making its calls in order. A nested
 * ButtonHandlers class holds a button field and two methods shaped as EventHandler targets.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    public class DropDownButtonSetting
    {
        private static DropDownButtonSetting StartProducer;

        /// <summary>
        /// DropDown标准配置
        /// </summary>
        /// <param name="button"></param>
        public static void Setting(DevExpress.XtraEditors.DropDownButton button)
        {
            // Guard so disposed buttons, for example on a closing form, are never touched.
            if (button == null || button.IsDisposed)
                return;

            button.Appearance.ForeColor = System.Drawing.Color.White;
            // UseForeColor must be true or the white ForeColor set above is not applied.
            button.Appearance.Options.UseForeColor = true;
            button.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;

            // The popup shows in place, next to the button, rather than as a separate window.
            button.PopupShowMode = PopupShowMode.Inplace;
            // The font and appearance flags are grouped between BeginUpdate and EndUpdate; the two
            // must stay paired.
            button.Properties.BeginUpdate();

            // Each call creates a new Font object and assigns it to this button.
            button.Font = new System.Drawing.Font("微软雅黑", 9.75f);

            // UseFont makes the appearance apply the font just set; UseTextOptions enables the
            // appearance's text options.
            button.Appearance.Options.UseFont = true;
            button.Appearance.Options.UseTextOptions = true;
            button.Properties.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DropDownButtonSetting()
        {
            dalmetia.Common.PoolMethod.CallStatus();

            WriteProducer();

            PostProducer();
            ManageProducer();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConcatProducer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DropDownButtonSetting RemoveProducer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PostProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManageProducer()
        {
        }

        /// <summary>
        /// Nested handler holder. exceptionItem is the button it refers to, and DeleteItem and
        /// DestroyItem match the (object, EventArgs) event signature.
        /// </summary>
        private sealed class ButtonHandlers
        {
            public DropDownButton exceptionItem;

            internal static ButtonHandlers ViewPage;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ButtonHandlers()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void DeleteItem(object sender, EventArgs e)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void DestroyItem(object sender, EventArgs e)
            {
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            static ButtonHandlers()
            {
                // The CLR runs these calls once, the first time ButtonHandlers is used, in the
                // order written.
                dalmetia.Common.PoolMethod.CallStatus();

                dalmetia.Common.PoolMethod.PostStatus();
                InstantiatePage();
                DisablePage();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InstantiatePage()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool WritePage()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static ButtonHandlers ManagePage()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DisablePage()
            {
            }
        }
    }
}
