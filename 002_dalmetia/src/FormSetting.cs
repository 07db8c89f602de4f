/*
 * Attaches a MouseWheel handler to a form that is paired with a DevExpress XtraScrollableControl.
 * Null or disposed arguments are rejected first. The static constructor runs once, on first use of
 * the type, in the fixed order shown. The nested FormWheelHandlers class keeps a
 * scrollable-control field and a method with the mouse-event signature.
 */
using System.Windows.Forms;
using dalmetia.LiveLog;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using dalmetia.setting;
using dalmetia.Properties;
using dalmetia.data.Setting;
using DevExpress.XtraEditors.Filtering.Templates;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class FormSetting
    {
        internal static FormSetting DeleteTests;

        /// <summary>
        /// 表单的滚轮控制upper scroll加載光機
        /// </summary>
        /// <param name="first"></param>
        /// <param name="col"></param>
        public static void SetMouseWhellToScrollableControl(Form first, DevExpress.XtraEditors.XtraScrollableControl col)
        {
            // Nothing is attached unless both the form and the scrollable control exist and are
            // not disposed.
            if (first == null || col == null || first.IsDisposed || col.IsDisposed)
                return;
            // Subscribes a new lambda on every call; repeated calls for one form add repeated
            // handlers, and each stays attached for the form's lifetime.
            first.MouseWheel += (s, e) =>
            {
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static FormSetting()
        {
            Common.PoolMethod.CallStatus();

            ReflectTests();

            DefineTests();

            PopTests();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RateTests()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FormSetting LogoutTests()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DestroyTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopTests()
        {
        }

        /// <summary>
        /// Nested holder with an XtraScrollableControl field (eventItem) and ConcatItem, whose
        /// (object, MouseEventArgs) signature fits the form's MouseWheel event.
        /// </summary>
        private sealed class FormWheelHandlers
        {
            public XtraScrollableControl eventItem;

            internal static FormWheelHandlers DeleteExpression;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public FormWheelHandlers()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ConcatItem(object sender, MouseEventArgs e)
            {
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            static FormWheelHandlers()
            {
                // The CLR runs these calls once, before FormWheelHandlers is first used, in the
                // order written.
                Common.PoolMethod.CallStatus();

                DefineExpression();
                DestroyExpression();
                Strategies.RegValStrategy.CustomizeStrategy();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool RateExpression()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static FormSetting.FormWheelHandlers LogoutExpression()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DefineExpression()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DestroyExpression()
            {
            }
        }
    }
}
