/*
 * Provides a static Setting entry point taking a DevExpress SplitContainerControl, beside a
 * private static Instance field.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class SplitContainerControlSetting
    {
        #region Singleton
        private static SplitContainerControlSetting Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(SplitContainerControl control) { }
        #endregion
    }
}
