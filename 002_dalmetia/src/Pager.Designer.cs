namespace dalmetia
{
    partial class Pager
    {
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsb_First = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_Pre = new DevExpress.XtraEditors.SimpleButton();
            this.tslb_PageInfo = new DevExpress.XtraEditors.LabelControl();
            this.tsb_InputPageIndex = new DevExpress.XtraEditors.TextEdit();
            this.tsb_Next = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_Last = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_PageSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tslb_TotalItemInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnExportCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportAll = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // tsb_First
            // 
            this.tsb_First.Location = new System.Drawing.Point(4, 4);
            this.tsb_First.Name = "tsb_First";
            this.tsb_First.Size = new System.Drawing.Size(50, 24);
            this.tsb_First.Text = "首页";
            this.tsb_First.Click += new System.EventHandler(this.tsb_First_Click);
            // 
            // tsb_Pre
            // 
            this.tsb_Pre.Location = new System.Drawing.Point(58, 4);
            this.tsb_Pre.Name = "tsb_Pre";
            this.tsb_Pre.Size = new System.Drawing.Size(60, 24);
            this.tsb_Pre.Text = "上一页";
            this.tsb_Pre.Click += new System.EventHandler(this.tsb_Pre_Click);
            // 
            // tslb_PageInfo
            // 
            this.tslb_PageInfo.Location = new System.Drawing.Point(124, 9);
            this.tslb_PageInfo.Name = "tslb_PageInfo";
            this.tslb_PageInfo.Text = "第 1/0 页";
            // 
            // tsb_InputPageIndex
            // 
            this.tsb_InputPageIndex.Location = new System.Drawing.Point(200, 6);
            this.tsb_InputPageIndex.Name = "tsb_InputPageIndex";
            this.tsb_InputPageIndex.Size = new System.Drawing.Size(40, 20);
            this.tsb_InputPageIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsb_InputPageIndex_KeyDown);
            // 
            // tsb_Next
            // 
            this.tsb_Next.Location = new System.Drawing.Point(246, 4);
            this.tsb_Next.Name = "tsb_Next";
            this.tsb_Next.Size = new System.Drawing.Size(60, 24);
            this.tsb_Next.Text = "下一页";
            this.tsb_Next.Click += new System.EventHandler(this.tsb_Next_Click);
            // 
            // tsb_Last
            // 
            this.tsb_Last.Location = new System.Drawing.Point(310, 4);
            this.tsb_Last.Name = "tsb_Last";
            this.tsb_Last.Size = new System.Drawing.Size(50, 24);
            this.tsb_Last.Text = "末页";
            this.tsb_Last.Click += new System.EventHandler(this.tsb_Last_Click);
            // 
            // cmb_PageSize
            // 
            this.cmb_PageSize.Location = new System.Drawing.Point(368, 5);
            this.cmb_PageSize.Name = "cmb_PageSize";
            this.cmb_PageSize.Properties.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "200"});
            this.cmb_PageSize.Size = new System.Drawing.Size(60, 20);
            this.cmb_PageSize.Text = "50";
            this.cmb_PageSize.SelectedIndexChanged += new System.EventHandler(this.cmb_PageSize_SelectedIndexChanged);
            // 
            // tslb_TotalItemInfo
            // 
            this.tslb_TotalItemInfo.Location = new System.Drawing.Point(436, 9);
            this.tslb_TotalItemInfo.Name = "tslb_TotalItemInfo";
            this.tslb_TotalItemInfo.Text = "共 0 条";
            // 
            // btnExportCurrent
            // 
            this.btnExportCurrent.Location = new System.Drawing.Point(520, 4);
            this.btnExportCurrent.Name = "btnExportCurrent";
            this.btnExportCurrent.Size = new System.Drawing.Size(80, 24);
            this.btnExportCurrent.Text = "导出当前页";
            this.btnExportCurrent.Click += new System.EventHandler(this.btnExportCurrent_Click);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(604, 4);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(80, 24);
            this.btnExportAll.Text = "导出全部";
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // Pager
            // 
            this.Controls.Add(this.tsb_First);
            this.Controls.Add(this.tsb_Pre);
            this.Controls.Add(this.tslb_PageInfo);
            this.Controls.Add(this.tsb_InputPageIndex);
            this.Controls.Add(this.tsb_Next);
            this.Controls.Add(this.tsb_Last);
            this.Controls.Add(this.cmb_PageSize);
            this.Controls.Add(this.tslb_TotalItemInfo);
            this.Controls.Add(this.btnExportCurrent);
            this.Controls.Add(this.btnExportAll);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(690, 32);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
