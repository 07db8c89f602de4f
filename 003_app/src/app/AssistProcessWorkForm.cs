using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 进度面板：显示后台任务的处理进度
    /// </summary>
    public class AssistProcessWorkForm : DevExpress.XtraEditors.XtraForm
    {
        public AssistProcessWorkForm()
        {
            this.Text = "处理进度";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(360, 200);
        }
    }
}
