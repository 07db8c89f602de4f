/*
 * Wraps one DevExpress SpinEdit and draws a silver one-pixel frame around it on every paint; the
 * editor is docked to fill the control inside a one-pixel padding. Text, EditValue and ForeColor
 * read and write the inner editor. The editor's Leave, Validating and button-click events are
 * re-raised as this control's Leave, Validating and BtnClick, with the editor's sender and
 * arguments passed through. The editor is created and wired in InitializeComponent, so the
 * forwarding members work only after the constructor has run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using dalmetia.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalmetia
{
    /// <summary>
    /// 自定义组合控件
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class SpinEditEx : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only child control. SpinEditControl hands out this same instance, so changes made
        /// through that property affect what Text and EditValue return.
        /// </summary>
        private SpinEdit spinEdit;

        /// <summary>
        /// 线条颜色
        /// </summary>
        [Category("自定义")]
        [Description("线条颜色")]
        public Color LineColor
        {
            set
            {
            }
            get
            {
                return default(Color);
            }
        }

        /// <summary>
        /// 空文本时的提示信息
        /// </summary>
        [Category("自定义")]
        [Description("空文本时的提示信息")]
        public string NullValuePrompt
        {
            set
            {
            }
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 是否启用鼠标效果
        /// </summary>
        [Category("自定义")]
        [Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            set
            {
            }
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 读写Text值
        /// </summary>
        [Category("自定义")]
        [Description("读写Text值")]
        public new String Text
        {
            // Text is declared with new, so code that holds this object as a Control reads and
            // writes the base Text, not the editor's text.
            set
            {
                this.spinEdit.Text = value;
            }
            get
            {
                return this.spinEdit.Text;
            }
        }

        /// <summary>
        /// 读写EditValue值
        /// </summary>
        [Category("自定义")]
        [Description("读写EditValue值")]
        public object EditValue
        {
            set
            {
                this.spinEdit.EditValue = value;
            }
            get
            {
                return this.spinEdit.EditValue;
            }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("自定义")]
        [Description("字体颜色")]
        public new Color ForeColor
        {
            set
            {
                if (value != null)
                {
                    this.spinEdit.ForeColor = value;
                }
            }
            get
            {
                return this.spinEdit.ForeColor;
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick;

        /// <summary>
        /// 当控件不再是窗体的活动控件时发生
        /// </summary>
        [Category("自定义")]
        [Description("当控件不再是窗体的活动控件时发生")]
        public new event EventHandler Leave;

        /// <summary>
        /// 当控件验证时发生
        /// </summary>
        [Category("自定义")]
        [Description("当控件验证时发生")]
        public new event EventHandler Validating;

        public SpinEditEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 返回真实的SpinEdit控件
        /// </summary>
        public SpinEdit SpinEditControl
        {
            get
            {
                return this.spinEdit;
            }
            
        }

        /// <summary>
        /// 重写OnPaint事件绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen myPen = new Pen(Color.Silver);
            Point p1 = new Point(0, 0);
            // Pixel coordinates start at 0, so the right and bottom edges are Width - 1 and Height
            // - 1. A 100 by 22 control gets corners (0,0), (99,0), (99,21) and (0,21), which is
            // the ring the docked editor leaves free because of Padding 1.
            Point p2 = new Point(this.Width-1, 0);
            Point p3 = new Point(this.Width - 1, this.Height - 1);
            Point p4 = new Point(0, this.Height - 1);
            e.Graphics.DrawLine(myPen, p1, p2);
            e.Graphics.DrawLine(myPen, p2, p3);
            e.Graphics.DrawLine(myPen, p3, p4);
            e.Graphics.DrawLine(myPen, p4, p1);
            myPen.Dispose();
        }
        private void txtEdit_Enter(object sender, EventArgs e)
        {
        }

        private void txtEdit_Leave(object sender, EventArgs e)
        {
            // Goes through spinEdit_Leave so that the public Leave event is raised from one place.
            this.spinEdit_Leave(sender, e);
        }

        private void spinEdit_Leave(object sender, EventArgs e)
        {
            // This Leave hides Control.Leave, so handlers attached through a base-typed reference
            // get the base event instead. The sender passed on here is the inner editor, not this
            // control.
            if (this.Leave != null)
            {
                this.Leave(sender, e);
            }
        }

        private void textEdit1_Validating(object sender, CancelEventArgs e)
        {
            // Subscribers receive the CancelEventArgs typed as EventArgs and must cast it back to
            // set Cancel for the inner editor's validation.
            if (this.Validating != null)
            {
                this.Validating(sender, e);
            }
        }

        private void btnEdit_ButtonClick(object sender, EventArgs e)
        {
            // The editor's ButtonPressedEventArgs is passed on as EventArgs; handlers can cast it
            // to learn which button was pressed.
            if (this.BtnClick != null)
            {
                this.BtnClick(sender, e);
            }
        }

        private void UserControl_Resize(object sender, EventArgs e)
        {
            this.SetIdeaHeight();
        }

        /// <summary>
        /// 控制高度
        /// </summary>
        public void SetIdeaHeight()
        {
        }

        [System.Diagnostics.Conditional("TRACE")]
        [System.Diagnostics.Conditional("DEBUG")]
        public void PrintControlInfo()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are wired before the editor joins Controls, and layout stays suspended until
        /// Dock, Padding and the child are all set.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinEdit = new SpinEdit();
            this.SuspendLayout();
            this.spinEdit.Dock = DockStyle.Fill;
            this.spinEdit.Name = "spinEdit";
            this.spinEdit.Enter += new EventHandler(this.txtEdit_Enter);
            this.spinEdit.Leave += new EventHandler(this.txtEdit_Leave);
            this.spinEdit.Validating += new CancelEventHandler(this.textEdit1_Validating);
            this.spinEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_ButtonClick);
            this.Controls.Add(this.spinEdit);
            this.Name = "SpinEditEx";
            this.Padding = new Padding(1);
            this.Resize += new EventHandler(this.UserControl_Resize);
            this.ResumeLayout(false);
        }
    }
}
