/*
 * Shows one image in a docked DevExpress PictureEdit, swapping to HoveredImage while the pointer
 * is over it and back to DefaultImage when it leaves. A click on the picture is re-raised as
 * BtnClick with this control as sender. The displayed image changes only when DefaultImage is set
 * or a mouse handler runs, so setting HoveredImage has no visible effect until the next
 * MouseEnter.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;

namespace dalmetia
{
    [DefaultEvent("BtnClick")]
    public partial class NavImageControl : XtraUserControl
    {
        private Image m_DefaultImage;
        private Image m_HoveredImage;
        private EventHandler BtnClickEvent;

        private static NavImageControl DeleteIdentifier;

        public NavImageControl()
        {
            InitializeComponent();
        }

        [Description("默认状态下的图片")]
        [Category("自定义")]
        public Image DefaultImage { get => m_DefaultImage; set { m_DefaultImage = value; ide_pictureEdit.Image = value; } }

        [Category("自定义"), Description("鼠标上移时的图片")]
        public Image HoveredImage { get => m_HoveredImage; set { m_HoveredImage = value; } }
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add
            {
                BtnClickEvent += value;
            }

            remove
            {
                BtnClickEvent -= value;
            }
        }

        private void ide_pictureEdit_MouseEnter(object sender, EventArgs e)
        {
            // Without a hover image the current picture stays as it is.
            if (HoveredImage != null)
            {
                ide_pictureEdit.Image = HoveredImage;
            }
        }

        private void ide_pictureEdit_MouseLeave(object sender, EventArgs e)
        {
            // Restores DefaultImage whether or not a swap happened; a null DefaultImage clears the
            // picture.
            ide_pictureEdit.Image = DefaultImage;
        }

        private void ide_pictureEdit_Click(object sender, EventArgs e)
        {
            BtnClickEvent?.Invoke(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the delegate drops the control's references to click subscribers before the
            // components are disposed.
            BtnClickEvent = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        static NavImageControl()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            ReflectIdentifier();
            PopIdentifier();
            Strategies.RegValStrategy.CustomizeStrategy();
        }

        internal static bool RateIdentifier()
        {
            return true;
        }

        internal static NavImageControl LogoutIdentifier()
        {
            return null;
        }

        internal static Object DefineIdentifier(int i_max)
        {
            return null;
        }

        internal static Object DestroyIdentifier(Object value)
        {
            return null;
        }

        internal static void ReflectIdentifier()
        {
        }

        internal static void PopIdentifier()
        {
        }
    }
}
