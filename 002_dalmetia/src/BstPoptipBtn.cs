/*
 * A user control that hosts a DevExpress FlyoutPanel. The panel's single page holds one label.
 * Text reads and writes that label instead of the control's own text. Setting OwnerControl
 * re-anchors the flyout and also forces a bottom beak and a slide-from-bottom animation.
 * InitializeComponent first makes this control the owner, and the flyout belongs to the components
 * container that Dispose releases.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ExtensionMethod;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public class BstPoptipBtn : XtraUserControl
    {
        public BstPoptipBtn()
        {
            InitializeComponent();
        }
        
        private IContainer components;
        private FlyoutPanel flyoutPanel1;
        private FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public override String Text
        {
            get { return this.labelControl1.Text; }
            set { this.labelControl1.Text = value; }
        }
        public FlyoutPanel FlyoutPanelObj
        {
            get
            {
                return this.flyoutPanel1;
            }
        }
        public Control OwnerControl
        {
            get { return this.flyoutPanel1.OwnerControl; }
            // Each assignment overwrites any beak location or animation set earlier through
            // FlyoutPanelObj.
            set {
                this.flyoutPanel1.OwnerControl = value;
                this.flyoutPanel1.BeakLocation = BeakPanelBeakLocation.Bottom;
                this.flyoutPanel1.AnimationType = PopupToolWindowAnimation.SlideFromBottom;

            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel(this.components);
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(75, 82);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.OwnerControl = this;
            this.flyoutPanel1.SelectedPanel = this.flyoutPanelControl1;
            this.flyoutPanel1.Size = new System.Drawing.Size(148, 100);
            this.flyoutPanel1.TabIndex = 2;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.labelControl1);
            this.flyoutPanelControl1.Location = new System.Drawing.Point(6, 6);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(136, 88);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "HelloWorld!!!";
            // 
            // BstPoptipBtn
            // 
            this.Controls.Add(this.flyoutPanel1);
            this.Name = "BstPoptipBtn";
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
