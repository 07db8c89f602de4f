/*
 * Shows a payment dialog in which clicking a picture box picks the payment method. pictureBox1
 * sets labelControl1 to 支付宝 and gives simpleButton1 and label3 blue shades, while pictureBox2 sets
 * it to 微信 with green shades. The handlers are attached in InitWindow, which the constructor runs
 * after InitializeComponent and AddAppTitle. Title, SoftName, ServiceQQ, SoftPrice and QQ only
 * store values, and ZfbPayImage and WxPayImage are write-only setters that pass the image straight
 * to the matching picture box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using bstcem;
using DataCollect.Models;
using DataCollect.Helper;
using DataCollect.CCL;

namespace app
{
    /// <summary>
    /// 支付PayDialog
    /// </summary>
    public partial class PayDialog : XtraForm
    {
        #region 当前页面的属性

        /// <summary>
        /// 对话框标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftName { get; set; }

        /// <summary>
        /// 客服QQ
        /// </summary>
        public string ServiceQQ { get; set; }

        /// <summary>
        /// 软件价格
        /// </summary>
        public string SoftPrice { get; set; }

        /// <summary>
        /// 支付宝支付时显示的支付方式图片
        /// </summary>
        public Image ZfbPayImage { set { this.pictureBox1.Image = value; } }

        /// <summary>
        /// 微信支付时显示的支付方式图片
        /// </summary>
        public Image WxPayImage { set { this.pictureBox2.Image = value; } }


        /// <summary>
        /// Backing field of QQ, which reads and writes it without any checks.
        /// </summary>
        private string _qq;

        private string _payType;

        /// <summary>
        /// 软件QQ号
        /// </summary>
        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// InitWindow comes after InitializeComponent because it subscribes to pictureBox1 and
        /// pictureBox2, which must be assigned by then.
        /// </summary>
        public PayDialog()
        {
            InitializeComponent();
            this.AddAppTitle();
            this.InitWindow();
        }

        #endregion

        #region 初始化当前窗体
        /// <summary>
        /// 初始化当前窗体
        /// </summary>
        protected void InitWindow()
        {
            // A mouse click on pictureBox1 selects Alipay and one on pictureBox2 selects WeChat
            // (a picture box takes no focus, so its key press alone would never come).
            this.pictureBox1.Click += ZfbPay_Click;
            // The key-press subscription stays in place as well; both it and the click lead to the
            // same recoloring.
            this.pictureBox2.KeyPress += WxPay_KeyPress;
            // The lambda passes null as the KeyPressEventArgs, which works because WxPay_KeyPress
            // never reads e.
            this.pictureBox2.Click += (s, e) => WxPay_KeyPress(s, null);
        }

        /// <summary>
        /// 支付宝支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZfbPay_Click(object sender, EventArgs e)
        {
            this.labelControl1.Text = "支付宝";
            // label3 gets a darker shade of the button color, with each component lowered, e.g.
            // the button at 17,119,191 and label3 at 11,91,153.
            this.simpleButton1.BackColor = Color.FromArgb(17, 119, 191);
            this.label3.BackColor = Color.FromArgb(11, 91, 153);
        }

        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WxPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.labelControl1.Text = "微信";
            // Selecting a method only overwrites the text and the two colors, so switching back
            // and forth needs no reset, and picking the same method twice changes nothing.
            this.simpleButton1.BackColor = Color.FromArgb(54, 239, 51);
            this.label3.BackColor = Color.FromArgb(36, 212, 33);
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container, when one exists, before the base form
        /// releases its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        // 注意: 以下过程是 Windows 窗体设计器所必需的



        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;

        #endregion
    }
}
