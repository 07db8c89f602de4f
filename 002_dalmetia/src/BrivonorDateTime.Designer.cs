namespace dalmetia
{
    partial class BrivonorDateTime
    {
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTime = new DevExpress.XtraEditors.TimeEdit();
            this.SuspendLayout();
            // 
            // txtDate
            // 
            this.txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDate.Location = new System.Drawing.Point(0, 0);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(130, 22);
            this.txtDate.TabIndex = 0;
            // 
            // txtTime
            // 
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTime.Location = new System.Drawing.Point(130, 0);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(90, 21);
            this.txtTime.TabIndex = 1;
            // 
            // BrivonorDateTime
            // 
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtTime);
            this.Name = "BrivonorDateTime";
            this.Size = new System.Drawing.Size(220, 22);
            this.Load += new System.EventHandler(this.BrivonorDateTime_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
