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
            this.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "当前没有处理中的任务" });
        }

        /// <summary>
        /// 用户关闭面板时只隐藏，下次显示同一个面板
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only a close by the user becomes a hide. Closes from code or at shutdown go through,
            // so the panel does not block the program from exiting.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
