/*
 * Shows a caption in a hyperlink label with a 15 by 15 picture to its right. Both are sized from a
 * width estimate built by counting character classes in the caption, not by measuring the text
 * with a font. Assigning FixedHeight applies the height and runs that layout; ButtonText and the
 * label's TextChanged handler rerun it by reassigning the current height. An empty caption hides
 * the control and skips the layout. Clicking the label raises BtnClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 状态按钮控件
    /// </summary>
    public class StatusButton : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PictureEdit pictureBox1;
        private HyperlinkLabelControl hyperlinkLable;

        /// <summary>
        /// 固定宽度
        /// </summary>
        [Category("自定义")]
        [Description("固定宽度")]
        public int FixedWidth
        {
            set
            {
                // Only sets Width. A later layout run can still widen the control if the estimated
                // caption width exceeds the label's width.
                this.Width = value;
            }
            get
            {
                return this.Width;
            }
        }

        /// <summary>
        /// 固定高度
        /// </summary>
        [Category("自定义")]
        [Description("固定高度")]
        public int FixedHeight
        {
            set
            {
                this.Height = value;

                // With an empty caption the method stops after applying the height, leaving the
                // label and picture where they were.
                if (this.hyperlinkLable.Text == "")
                    return;
                //按钮显示文本信息，根据号文本级按钮的宽度设置自动控制
                //        //计算文本长度分为 中文 a0
                //          英文 a1a2a3a4a5分别为w,e,t,h和空格
                int a0 = 0, a1 = 0, a2 = 0, a3 = 0, a4 = 0, a5 = 0, a6 = 0, a7 = 0, a8 = 0, a9 = 0, a10 = 0, a11 = 0, a12 = 0, a13 = 0, a14 = 0, a15 = 0;
                //计算文本长度
                for (int i = 0; i < this.hyperlinkLable.Text.Length; i++)
                {
                    // Each character lands in the first class it matches: space, CJK
                    // 0x4E00..0x9FBB, or ASCII 33..64, 91..96 or 123..126. Every other character
                    // feeds the case and per-letter counters below.
                    if (this.hyperlinkLable.Text[i].ToString() == " ")//空格
                        a5++;
                    else if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 0x4e00 && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 0x9fbb)   //中文
                        a0++;
                    else if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 33 && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 64)
                        a6++;
                    else if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 91 && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 96)
                        a7++;
                    else if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 123 && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 126)
                        a8++;
                    else if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 48 && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 57)
                        a9++;
                    else
                    {
                        // These counters overlap: a lowercase e adds to both a11 and a2, so it
                        // weighs more in c.
                        if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 'A' && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 'Z')
                            a10++;
                        if (this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] >= 'a' && this.hyperlinkLable.Text[i].ToString().ToCharArray()[0] <= 'z')
                            a11++;
                        if (this.hyperlinkLable.Text[i].ToString() == "w")
                            a1++;
                        switch (this.hyperlinkLable.Text[i].ToString())
                        {
                            case "e": a2++; break;
                            case "t": a3++; break;
                            case "h": a4++; break;
                            case "f": a12++; break;
                            case "q": a13++; break;
                            case "m": a14++; break;
                            case "i": a15++; break;
                            default: break;
                        }
                    }
                }
                //设置控件的宽度
                //内部控件的长度计算为中文和W的宽度为15，小写字母大写字母数字的长度为13，其中大写N和W的宽度更宽，应该为内部字符宽的1.2倍 25.2，所以计算如下：
                double b = (a0 + a1 * 0.2 + a10 * 0.12 * 15 + a14 * 0.14 * 15 + a6 + a7 + a8 + a9) * 15;
                // Example for the caption Save. S gives a10 = 1; a, v and e give a11 = 3; e also
                // gives a2 = 1. Then b = (1 * 0.12 * 15) * 15 = 27 and c = (0.9 + 3 + 1 + 0.1) *
                // 13 - 9 = 56, so the target width b + c + 8 is 91. Because the i count is
                // subtracted, c can be negative: for the caption i alone it is -9.
                double c = (a10 * 0.9 + a11 + a1 * 0.3 + a12 + a2 + a4 + a13 - a15 + a10 * 0.1) * 13 - 9;

                //如果控件长度小于文本长度时，将控件宽度设置为文本宽度
                //如果控件长度大于计算得到的文本长度宽度，则将HyperLinkLable的宽度设置为文本宽度，否则就设置为小于控件宽度缩小50%的文本宽度，让按钮边框离文本有一定的距离y
                if (this.hyperlinkLable.Width <= (b + c + 8))
                {
                    // A label narrower than the text widens the whole control and the label to the
                    // text width.
                    this.Width = this.hyperlinkLable.Width = (int)b + (int)c + 8;
                }
                else
                {
                    // In this branch the label is wider than the estimate, so only the label
                    // shrinks to the estimate and the control keeps its width.
                    this.hyperlinkLable.Width = (int)(b + c + 8);
                }

                //设置hyperlinkLable的位置信息
                {
                    // All of this is integer arithmetic. For Save, after the first branch makes
                    // the control 91 wide, and with a height of 30: Left = (91 - 91) / 2 - 2 = -2
                    // and Top = 30 / 2 + 1 = 16, which puts the label in the lower half.
                    this.hyperlinkLable.Left = (this.Width - this.hyperlinkLable.Width) / 2 - 2;//设置lable的左边距
                    this.hyperlinkLable.Top = ((this.Height) / 2) + 1;//设置与顶部的距离
                    // With a height of 30 this gives 30 / 3 + (int)2.4 = 12.
                    this.hyperlinkLable.Height = this.Height / 3 + (int)(this.Height * 8e-2);//给控件加一个控件高度的8%的操作，让控件文本离下方有一定的边距
                    //设置picturebox的图片显示区域
                    this.pictureBox1.Width = 15;
                    this.pictureBox1.Height = 15;
                    // The picture starts at the label's right edge, x = 89 in the example, so it
                    // can reach past the control's right side. Its Top is (30 - 12) / 2 + 1 = 10.
                    this.pictureBox1.Left = this.hyperlinkLable.Left + this.hyperlinkLable.Width;                    
                    this.pictureBox1.Top = ((this.Height - this.hyperlinkLable.Height) / 2) + 1;
                    //设置图片布局
                    this.pictureBox1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    //设置颜色
                    this.hyperlinkLable.Appearance.LinkColor = System.Drawing.Color.Black;
                }
                // ButtonText reads the label's text, so this writes back the same caption.
                this.hyperlinkLable.Text = ButtonText;
            }
            get
            {
                return this.Height;
            }
        }

        /// <summary>
        /// 按钮文本
        /// </summary>
        [Category("自定义")]
        [Description("按钮文本")]
        [DefaultValue("按钮文本")]
        public string ButtonText
        {
            set
            {
                // Reassigning the current height reruns the layout for the new caption.
                // btncolorchanage also runs it when the label raises TextChanged.
                this.hyperlinkLable.Text = value;
                //重新设置宽度
                this.FixedHeight = this.Height;
            }
            get
            {
                return this.hyperlinkLable.Text;
            }
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        [Category("自定义")]
        [Description("按钮状态")]
        [DefaultValue(false)]
        public bool ButtonStatus
        {
            set
            {
                // Stored as 1 or 0; the property has no getter.
                if (value == true)
                {
                    this.m_ButtonStatus = 1;
                }
                else
                {
                    this.m_ButtonStatus = 0;
                }
            }
        }

        int m_ButtonStatus = 0;
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick;

        /// <summary>
        /// 文本改变时改变显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncolorchanage(object sender, EventArgs e)
        {
            //如果文本为空
            if (this.hyperlinkLable.Text == "")
            {
                // The control hides itself when the caption is empty and shows again when a
                // caption is set.
                this.Visible = false;
                return;
            }
            else
            {
                // Showing the control also reruns the layout, so the width follows the new
                // caption.
                this.Visible = true;
                this.FixedHeight = this.Height;
            }
        }


        public StatusButton()
        {
            InitializeComponent();
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Only the label's Click reaches this handler; clicks on the picture box do not raise
            // BtnClick.
            if (this.BtnClick != null)
            {
                this.BtnClick(sender, e);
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

        /// <summary>
        /// The default caption is set before TextChanged is hooked, so construction runs no layout.
        /// Sizing first happens when FixedHeight, ButtonText or a later caption change is applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.hyperlinkLable = new HyperlinkLabelControl();
            this.pictureBox1 = new PictureEdit();
            this.SuspendLayout();
            this.hyperlinkLable.AutoSizeMode = LabelAutoSizeMode.None;
            this.hyperlinkLable.Name = "hyperlinkLable";
            this.hyperlinkLable.Text = "按钮文本";
            this.hyperlinkLable.Click += new EventHandler(this.panel1_Click);
            this.hyperlinkLable.TextChanged += new EventHandler(this.btncolorchanage);
            this.pictureBox1.Name = "pictureBox1";
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.hyperlinkLable);
            this.Name = "StatusButton";
            this.ResumeLayout(false);
        }
    }
}
