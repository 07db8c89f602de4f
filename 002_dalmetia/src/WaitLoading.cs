using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace dalmetia
{
    /// <summary>
    /// 等待窗体（LoadingExtensions 用 SplashScreenManager 显示）
    /// </summary>
    public class WaitLoading : WaitForm
    {
        private readonly ProgressPanel progressPanel;

        public WaitLoading()
        {
            // This caption and description show until SetCaption or SetDescription replaces them.
            this.progressPanel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "请等待", Description = "加载中..." };
            this.Controls.Add(this.progressPanel);
        }

        /// <summary>
        /// WaitForm's SetCaption and SetDescription are overridden so updates reach the panel.
        /// </summary>
        public override void SetCaption(string caption)
        {
            this.progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            this.progressPanel.Description = description;
        }
    }
}
