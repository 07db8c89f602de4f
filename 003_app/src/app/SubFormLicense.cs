using System.Drawing;
using System.Windows.Forms;
using DataCollect.CCL;

namespace app
{
    /// <summary>
    /// 注册登录页：软件授权的状态与检查
    /// </summary>
    public class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        private Label labelState;

        public SubFormLicense()
        {
            // A form that is not top level can be placed inside another container's Controls.
            this.TopLevel = false;
            this.Text = FrmMain.XPageNameSpace.Name_注册登录;
            this.labelState = new Label();
            this.labelState.Name = "labelState";
            this.labelState.Dock = DockStyle.Top;
            this.labelState.Height = 60;
            this.labelState.Padding = new Padding(12);
            this.labelState.Font = new Font(this.Font.FontFamily, 12f);
            this.labelState.Text = "软件授权：尚未检查";
            this.Controls.Add(this.labelState);
        }

        /// <summary>
        /// 显示授权检查的结果；lotter 为 null 时表示正在检查
        /// </summary>
        public void ShowLicenseState(LotterCCL lotter)
        {
            // This touches a control, so it must run on the UI thread.
            if (lotter == null)
            {
                this.labelState.ForeColor = Color.Black;
                this.labelState.Text = "软件授权：正在向授权服务检查…";
            }
            else if (lotter.IsLicensed)
            {
                this.labelState.ForeColor = Color.Green;
                this.labelState.Text = "软件授权：已授权";
            }
            else
            {
                this.labelState.ForeColor = Color.Red;
                // The reason text comes from lotter.LastMessage and is shown inside the
                // parentheses.
                this.labelState.Text = "软件授权：未授权（" + lotter.LastMessage + "）";
            }
        }
    }
}
