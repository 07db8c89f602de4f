using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    partial class LineEditEx
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit ide_textEdit;

        public DevExpress.XtraEditors.TextEdit TextEditControl { get { return ide_textEdit; } }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ide_textEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ide_textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ide_textEdit
            // 
            this.ide_textEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ide_textEdit.Location = new System.Drawing.Point(0, 0);
            this.ide_textEdit.Name = "ide_textEdit";
            this.ide_textEdit.Size = new System.Drawing.Size(129, 40);
            this.ide_textEdit.TabIndex = 3;
            this.ide_textEdit.Enter += new System.EventHandler(this.ide_textEdit_Enter);
            this.ide_textEdit.MouseLeave += new System.EventHandler(this.ide_textEdit_MouseLeave);
            this.ide_textEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ide_textEdit_KeyPress);
            this.ide_textEdit.Leave += new System.EventHandler(this.ide_textEdit_Leave);
            this.ide_textEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ide_textEdit_Validating);
            this.ide_textEdit.ForeColorChanged += new System.EventHandler(this.ide_textEdit_ForeColorChanged);
            this.ide_textEdit.Click += new System.EventHandler(this.ide_textEdit_Click);
            // 
            // LineEditEx
            // 
            this.Controls.Add(this.ide_textEdit);
            this.Size = new System.Drawing.Size(129, 40);
            ((System.ComponentModel.ISupportInitialize)(this.ide_textEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
