/*
 * Shows one of three assigned images in a PictureEdit that fills the control, and tracks a checked
 * state. A click on the picture, or PerformClick, selects the control and then raises BtnClick
 * with this control as sender. Both steps happen only while BtnClick has a subscriber.
 * SelectButton only ever checks the control; returning it to the default image is left to whatever
 * sets Checked to false, such as StatusImageControlGroup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using dalmetia.Common;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 问题图片状态控件
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class StatusImageControl : XtraUserControl
    {
        /// <summary>
        /// Setting these images only stores them. The displayed image changes only when Checked is
        /// assigned or a selection happens.
        /// </summary>
        private Image m_DefaultImage;
        private Image m_HoveredImage;
        private Image m_PressedImage;
        //按钮是否被选中
        private bool m_Selected;
        private System.ComponentModel.IContainer components = null;
        private PictureEdit pictureEdit1;

        public StatusImageControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 默认的按钮图片
        /// </summary>
        [Category("自定义")]
        [Description("默认状态下的图片")]
        public Image DefaultImage
        {
            set
            {
                this.m_DefaultImage = value;
            }
            get
            {
                return this.m_DefaultImage;
            }
        }

        /// <summary>
        /// 鼠标上移的按钮图片
        /// </summary>
        [Category("自定义")]
        [Description("鼠标上移时的图片")]
        public Image HoveredImage
        {
            set
            {
                m_HoveredImage = value;
            }
            get
            {
                return m_HoveredImage;
            }
        }

        /// <summary>
        /// 鼠标按下时按钮图片
        /// </summary>
        [Category("自定义")]
        [Description("鼠标按下时的图片")]
        public Image PressedImage
        {
            set
            {
                m_PressedImage = value;
            }
            get
            {
                return this.m_PressedImage;
            }
        }

        /// <summary>
        /// 按钮的勾选状态
        /// </summary>
        [Category("自定义")]
        [Description("按钮的勾选状态")]
        public bool Checked
        {
            // Every assignment pushes an image, even when the value is unchanged: HoveredImage for
            // true and DefaultImage for false.
            set
            {
                this.m_Selected = value;
                //如果勾选，则与鼠标上移图片一样
                if (this.m_Selected)
                {
                    this.pictureEdit1.Image = HoveredImage;
                }
                else
                {
                    pictureEdit1.Image = this.m_DefaultImage;
                }
            }
            get
            {
                return m_Selected;
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick;

        /// <summary>
        /// StatusImageControlGroup.SetSameGroup sets this to a delegate that detaches the group
        /// handler from every member; this control only stores it.
        /// </summary>
        public Action ClearSessionAction
        {
            set;
            get;
        }

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelfControl_Click(object sender, EventArgs e)
        {
            if (this.BtnClick != null)
            {
                // Selection runs before the event, so group handlers already see this control as
                // checked. The sender is replaced by this control so that listeners can tell the
                // members apart.
                SelectButton(sender, e);
                this.BtnClick(this, e);
            }
        }

        /// <summary>
        /// 按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectButton(object sender, EventArgs e)
        {
            //如果按钮已经被选中,就不设置鼠标移动方式
            if (this.Checked)
            {
                // An already checked control ignores further clicks for selection, though the
                // caller still raises BtnClick.
                return;
            }

            //如果鼠标按下，显示按下图片，设置按钮为被选中状态
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            // Arguments that are not mouse arguments count as a left click; this covers the plain
            // EventArgs from PerformClick and the key arguments from PreviewKeyDown. A right or
            // middle click leaves the state unchanged.
            if (mouseArgs == null || mouseArgs.Button == MouseButtons.Left)
            {
                // The pressed image is shown first, and the Checked = true that follows
                // immediately replaces it with HoveredImage.
                this.pictureEdit1.Image = this.PressedImage;
                //设置按钮为选中
                this.Checked = true;
            }

        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelfControl_PreviewKeyDown(object sender, EventArgs e)
        {
            //响应事件，传递给调用方
            PreviewKeyDownEventArgs keyArgs = e as PreviewKeyDownEventArgs;
            // Only the Left arrow key selects the control, and it does so without raising
            // BtnClick, so group handlers are not notified.
            if (this.BtnClick != null && keyArgs != null && keyArgs.KeyData == Keys.Left)
            {
                SelectButton(sender, e);
            }

        }

        public void PerformClick()
        {
            if (this.BtnClick != null)
            {
                // Passes pictureEdit1 as sender and a plain EventArgs, which SelectButton treats
                // as a left click.
                this.btnSelfControl_Click(this.pictureEdit1, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureEdit1 = new PictureEdit();
            this.SuspendLayout();
            this.pictureEdit1.Dock = DockStyle.Fill;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Click += new EventHandler(this.btnSelfControl_Click);
            this.pictureEdit1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnSelfControl_PreviewKeyDown);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "StatusImageControl";
            this.ResumeLayout(false);
        }
    }
}
