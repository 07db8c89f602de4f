/*
 * A user control that builds a filled table layout in its constructor and defers the rest to its
 * Load event. Load calls LoadOnePage, which docks a new scrollable panel over the control, exposes
 * it as ScrollControl, and creates fresh result and option-button lists. AddFirstPage stores
 * option buttons in that list, _AddSeptor places separators in the panel, and ParseVal refills
 * ResultList from checked buttons, so all three depend on LoadOnePage having run first. Mouse
 * handlers switch an icon button's back colour on enter and call its recover method on leave.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dalmetia.Common;
using Newtonsoft.Json.Linq;
using dalmetia.Strategies;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.ComponentModel;

namespace dalmetia
{
    /// <summary>
    /// 选择对话框控件
    /// </summary>
    public class SelectDialogControl : XtraUserControl
    {
        #region 属性
        private DevExpress.XtraEditors.XtraScrollableControl _scrollableControl;
        /// <summary>
        /// Assigned by LoadOnePage to the panel it creates; _AddSeptor sizes separators to it and
        /// parents them to it.
        /// </summary>
        public DevExpress.XtraEditors.XtraScrollableControl ScrollControl { get; set; }
        /// <summary>
        /// 定义公共属性的原因是为了可以给计算规则的公式用
        /// 比如：公式中使用jsondata["CalculationGroup"]["Characteristic"]["Volume"]["Permeability"]比较长
        /// 因此，可以这样子使用：d.JsonData = jsondata["CalculationGroup"]["Characteristic"]["Volume"]["Permeability"]
        /// d.RegAll()后数据设置重新计算，就可以直接使用d.JsonData
        /// </summary>
        public Newtonsoft.Json.Linq.JObject JsonData { get; set; }

        public Action<string> actLog { get; set; }
        /// <summary>
        /// Filled by ParseVal with the Value of each checked option button; LoadOnePage replaces it
        /// with an empty list.
        /// </summary>
        public List<string> ResultList { get; private set; }

        private JObject _sourceJson;
        #endregion

        private System.Action<string> _logAction;

        #region constructor
        public SelectDialogControl()
        {
            InitializeComponent();
            // Page setup waits for Load, so ScrollControl and the lists are null until the control
            // first loads.
            this.Load += SelectDialogControl_Load;
        }

        /// <summary>
        /// Holds the buttons added by AddFirstPage and read by ParseVal; LoadOnePage creates it.
        /// </summary>
        private List<BstOptionBtn> _optionBtns;
        #endregion

        private void SelectDialogControl_Load(object sender, EventArgs e)
        {
            // Runs with the default argument.
            LoadOnePage();
        }

        private int _rowCount;

        /// <summary>
        /// 窗体加载后
        /// </summary>
        public void LoadOnePage(int rowvalue = 10)
        {

            //ScrollControl
            XtraScrollableControl xsc = new XtraScrollableControl();
            xsc.Dock = DockStyle.Fill;
            // Setting Parent adds the panel to this control's Controls, and BringToFront puts it
            // above the table layout, which also fills the control.
            xsc.Parent = this;
            xsc.BringToFront();
            // Each call creates another panel and repoints ScrollControl to it; earlier panels
            // remain in Controls.
            this.ScrollControl = xsc;

            /* 变量初始化 */
            ResultList = new List<string>();
            // The lists are replaced rather than cleared, so buttons stored by an earlier
            // AddFirstPage call are dropped.
            _optionBtns = new List<BstOptionBtn>();
        }


        #region Add

        /// <summary>
        /// 添加第一页
        /// </summary>
        public void AddFirstPage()
        {

            /* 选择按钮组 */
            var lst = new List<BstOptionBtn>() {
                new BstOptionBtn("Other",0,new BstTextBox("Ccurrent version", 5),new BstTextBox("spatial fit"),new BstTextBox(""),new BstTextBox("1.0.3"), new BstTextBox("Cmonth",4)){ IsDefaultOnCheckedAndCanNotChangeOneTime = false,DefaultColor = BstBtnStyleEnum.White}
            };
            // Appends, so calling this twice stores the button set twice.
            _optionBtns.AddRange(lst);
        }

        /// <summary>
        /// 添加所有分组
        /// </summary>
        /// <param name="asset"></param>
        public void AddAllGroup(JObject asset)
        {
        }

        #endregion


        #region Disabled

        /// <summary>
        /// 解释值
        /// </summary>
        /// <param name="jsonData"></param>
        private void ParseVal(JObject jsonData)
        {
            // Clearing first keeps the results limited to the current checked state instead of
            // accumulating across calls.
            ResultList.Clear();
            _optionBtns.GetCheckedElement().ForEach(x => ResultList.Add(x.Value));
        }
        #endregion


        /// <summary>
        /// 添加空白间行
        /// </summary>
        public void _AddSeptor()
        {
            BstSeptor bstSeptor = new BstSeptor();
            // The width is taken from the panel at the time of the call.
            bstSeptor.Width = ScrollControl.Width;
            bstSeptor.Parent = ScrollControl;

        }
        #region events
        /// <summary>
        /// 选择按钮点击后，重新计算JsonData
        /// </summary>
        private void OptionBtn_Click(object sender, EventArgs e)
        {
            ((BstOptionBtn)sender).OnClick.Invoke();
        }

        private void IconButton_MouseEnter(object sender, MouseEventArgs e)
        {
            // The type check lets the handler be attached to any control without a failed cast.
            if(sender is BstIconButton)
            {
                ((BstIconButton)sender).SwitchBackColor();
            }
        }
        #endregion

        private void IconButton_MouseLeave(object sender, MouseEventArgs e)
        {
            // Same guard as the enter handler; leaving calls RecoverBackColor where entering
            // called SwitchBackColor.
            if (sender is BstIconButton)
            {
                ((BstIconButton)sender).RecoverBackColor();
            }
        }

        private void Control_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 释放空间
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing)
            {
                components?.Dispose();
            }

            // Runs in both cases so the base control frees its own resources.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) batch the setup without forcing an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "SelectDialogControl";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
