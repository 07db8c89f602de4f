/*
 * Provides a static Setting entry point taking a DevExpress ToolTipController, beside an internal
 * static Instance field visible assembly-wide.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class ToolTipContainerSetting
    {
        #region Singleton
        internal static ToolTipContainerSetting Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(ToolTipController controller) 
        { }
        #endregion
    }
}
