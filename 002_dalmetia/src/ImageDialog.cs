/*
 * Shows one image in a DevExpress PictureEdit that fills the form's client area. Callers set the
 * write-only Title, ImageObj and SizeMode properties after construction. Each setter passes its
 * value straight to the form caption or to the picture control.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;


namespace dalmetia
{
    public class ImageDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit peImage;

        /// <summary>
        /// InitializeComponent must run first, because the property setters below use peImage,
        /// which it creates.
        /// </summary>
        public ImageDialog()
        {
            InitializeComponent();
        }
        public string Title
        {
            set { Text = value; }
        }
        public System.Drawing.Image ImageObj
        {
            set { peImage.Image = value; }
        }
        public string ImageName { set { } }
        public PictureSizeMode SizeMode
        {
            set
            {
                peImage.Properties.SizeMode = value;
            }
        }

        private void peImage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout let peImage's settings apply as one batch before the
        /// form lays out.
        /// </summary>
        private void InitializeComponent()
        {
            this.peImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peImage.Properties)).BeginInit();
            this.SuspendLayout();
            this.peImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peImage.Location = new System.Drawing.Point(0, 0);
            this.peImage.Name = "peImage";
            this.peImage.Size = new System.Drawing.Size(800, 450);
            this.peImage.TabIndex = 0;
            this.peImage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peImage_KeyPress);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.peImage);
            this.Name = "ImageDialog";
            this.Text = "ImageDialog";
            ((System.ComponentModel.ISupportInitialize)(this.peImage.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
