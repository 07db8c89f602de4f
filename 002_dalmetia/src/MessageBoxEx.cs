using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Only an OK button is shown, so callers need not branch on the result.
        /// </summary>
        public static DialogResult Show(string text, string caption = "提示")
        {
            return XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
