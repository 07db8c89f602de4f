/*
 * A TableLayoutPanel subclass whose only addition is a components container, created in the
 * constructor and disposed before the base Dispose runs.
 */
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 类说明：可滚动的表控件，边框是Fixed3D（镶嵌模式）
    /// </summary>
    public class ScrollTableLayoutPanel : TableLayoutPanel
    {
        private System.ComponentModel.IContainer components;

        public ScrollTableLayoutPanel()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
