namespace app
{
    /// <summary>
    /// 默认子窗体：日志面板
    /// </summary>
    public class SubForm_Default1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The shared instance is created when the type is first used. The public constructor can
        /// still create other instances.
        /// </summary>
        public static SubForm_Default1 Instance { get; } = new SubForm_Default1();

        public DevExpress.XtraEditors.PanelControl panelLogMsg = new DevExpress.XtraEditors.PanelControl();

        public SubForm_Default1()
        {
            // Setting TopLevel to false lets the form be embedded as a child control.
            this.TopLevel = false;
            this.panelLogMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.panelLogMsg);
        }
    }
}
