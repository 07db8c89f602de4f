/*
 * A FlowLayoutPanel that scrolls sideways: when the mouse enters, it takes focus and turns on
 * AutoScroll so wheel events reach it. Each click moves the view 200 pixels right, the wheel moves
 * it by Delta / 100 pixels, and both reset the vertical position to 0.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    ///  类说明：可滚动的水平Flow控件，无边框
    /// </summary>
    public class ScrollFlowLayoutPanel : FlowLayoutPanel
    {
        private System.ComponentModel.IContainer components;

        public ScrollFlowLayoutPanel()
        {
            InitializeComponent();
        }


        protected override void OnMouseClick(MouseEventArgs e)
        {
            // AutoScrollPosition reads back negative but is set with positive values, hence
            // Math.Abs before adding.
            this.AutoScrollPosition = new System.Drawing.Point(Math.Abs(this.AutoScrollPosition.X) + 200, 0);
            base.OnMouseClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.Focus();
            this.AutoScroll = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Integer division: a Delta of 120 moves 1 pixel right, and -120 moves 1 pixel left.
            this.AutoScrollPosition = new System.Drawing.Point(Math.Abs(this.AutoScrollPosition.X) + (e.Delta / 100), 0);
            base.OnMouseWheel(e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
