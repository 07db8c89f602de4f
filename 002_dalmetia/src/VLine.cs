/*
 * A bare UserControl with three integer settings, Offset, Y0 and Y1. Each property stores its
 * value as given, with no range check.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace dalmetia
{
    public class VLine : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public VLine()
        {
            InitializeComponent();
        }

        private int offset_;
        /// <summary>
        /// The Category and Description attributes put these properties under one heading in the
        /// designer's property grid and attach a hint to each.
        /// </summary>
        [Category("自定义")]
        [Description("左边偏移量")]
        public int Offset
        {
            get { return offset_; }

            set { offset_ = value; }
        }

        private int y0_ = 0;
        [Category("自定义"), Description("横线的起始位置，默认为0")]
        public int Y0 { get => y0_; set => y0_ = value; }

        private int y1_ = 0;
        [Category("自定义"), Description("横线的终止位置偏移量，默认为0")]
        public int Y1 { get => y1_; set => y1_ = value; }

        protected override void OnPaint(PaintEventArgs e)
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
        /// Creates the components container that Dispose releases. AutoScaleMode.Font scales the
        /// control with its font.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
