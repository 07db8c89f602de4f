using System;
using System.ComponentModel;
using System.Drawing;
using System.Security;

namespace dalmetia
{
    partial class NavImageControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit ide_pictureEdit;

        public DevExpress.XtraEditors.PictureEdit PictureEdit { get { return ide_pictureEdit; } }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ide_pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ide_pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ide_pictureEdit
            // 
            this.ide_pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ide_pictureEdit.Location = new System.Drawing.Point(0, 0);
            this.ide_pictureEdit.Name = "ide_pictureEdit";
            this.ide_pictureEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ide_pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.ide_pictureEdit.Properties.ShowMenu = false;
            this.ide_pictureEdit.Size = new System.Drawing.Size(48, 48);
            this.ide_pictureEdit.TabIndex = 0;
            this.ide_pictureEdit.MouseEnter += new System.EventHandler(this.ide_pictureEdit_MouseEnter);
            this.ide_pictureEdit.MouseLeave += new System.EventHandler(this.ide_pictureEdit_MouseLeave);
            this.ide_pictureEdit.Click += new System.EventHandler(this.ide_pictureEdit_Click);
            // 
            // NavImageControl
            // 
            this.Controls.Add(this.ide_pictureEdit);
            this.Name = "NavImageControl";
            this.Size = new System.Drawing.Size(48, 48);
            ((System.ComponentModel.ISupportInitialize)(this.ide_pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
