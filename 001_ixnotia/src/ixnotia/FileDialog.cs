using System.Windows.Forms;

namespace ixnotia
{
    /// <summary>
    /// 文件选择对话框
    /// </summary>
    public class FileDialog
    {
        /// <summary>
        /// 选择一个文件，返回完整路径；取消时返回 null
        /// </summary>
        public static string OpenDialog(string filter = "全部文件(*.*)|*.*")
        {
            // CheckFileExists stops a name that does not exist; using disposes the dialog
            // afterwards.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter, CheckFileExists = true })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
