/*
 * Exposes a static caption-title lookup that takes a dialog run mode and a caption, plus a static
 * Instance field.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    public class DialogHelper
    {
        #region
        internal static DialogHelper Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCaptionTitle(EDialogRunMode mode, string caption)
        {
            // Yields null for every mode and caption.
            return null;
        }
        #endregion
    }
}
