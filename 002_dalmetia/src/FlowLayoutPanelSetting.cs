/*
 * Attaches a MouseWheel handler to a WinForms FlowLayoutPanel that is paired with a DevExpress
 * XtraScrollableControl. Nothing is attached if either argument is null or disposed. The static
 * constructor runs once, before the type is first used, in a fixed call order. A nested
 * WheelHandlers class keeps a scrollable-control field and a method with the MouseEventHandler
 * signature.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class FlowLayoutPanelSetting
    {
        private static FlowLayoutPanelSetting InstantiateProducer;

        /// <summary>
        /// fouLayoutPanel 標準配置(鼠標滾輪控制)
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="ord"></param>
        public static void Setting(System.Windows.Forms.FlowLayoutPanel asset, DevExpress.XtraEditors.XtraScrollableControl ord)
        {
            // Both controls must be live; if either is null or disposed, no handler is attached.
            if (asset == null || ord == null || asset.IsDisposed || ord.IsDisposed)
                return;
            // Each call subscribes one more lambda, so calling Setting twice on the same panel
            // makes the handler run twice per wheel event.
            asset.MouseWheel += (s, e) =>
            {
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static FlowLayoutPanelSetting()
        {
            dalmetia.Common.PoolMethod.CallStatus();

            UpdateProducer();

            RevertProducer();

            CancelTests();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DisableProducer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FlowLayoutPanelSetting InsertProducer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertProducer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelTests()
        {
        }

        /// <summary>
        /// Nested holder pairing an XtraScrollableControl field with CalcItem, whose (object,
        /// MouseEventArgs) signature fits a MouseWheel event.
        /// </summary>
        private sealed class WheelHandlers
        {
            public XtraScrollableControl m_ObjectItem;

            private static WheelHandlers InsertPage;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WheelHandlers()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void CalcItem(object sender, MouseEventArgs e)
            {
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            static WheelHandlers()
            {
                // Runs once, on first use of WheelHandlers, in the order written.
                dalmetia.Common.PoolMethod.CallStatus();

                RevertPage();
                CancelExpression();
                dalmetia.Strategies.RegValStrategy.CustomizeStrategy();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool ForgotPage()
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static FlowLayoutPanelSetting.WheelHandlers UpdatePage()
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void RevertPage()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void CancelExpression()
            {
            }
        }
    }
}
