/*
 * A DevExpress user control that pages through records. The host sets RecordCount or calls
 * InitPageInfo, and the control counts the pages from the page-size combo box and shows the
 * current page and the total in two labels. The first, previous, next and last buttons, the
 * page-number box and the page-size combo all end in GoToPage. GoToPage sets the zero-based index
 * in PagerInfo and raises PageChanged with that object so the host can load the page. The paging
 * values are read and written through PagerInfo, and the export buttons only forward their clicks
 * through ExportCurrent and ExportAll.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 分页用户控件
    /// </summary>
    public partial class Pager : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 页面改变事件处理器
        /// </summary>
        [Category("自定义"), Description("页面改变事件")]
        public event PageChangedEventHandler PageChanged;

        /// <summary>
        /// 导出当前页事件处理器
        /// </summary>
        [Category("自定义"), Description("导出当前页事件")]
        public event ExportCurrentEventHandler ExportCurrent;

        /// <summary>
        /// 导出全部页事件处理器
        /// </summary>
        [Category("自定义"), Description("导出全部页事件")]
        public event ExportAllEventHandler ExportAll;

        /// <summary>
        /// Exposed read-only; the instance is replaced only through SetPagerInfo, which the
        /// constructor calls once.
        /// </summary>
        public PagerInfo PagerInfo
        {
            get { return m_PagerInfo; }
        }

        private int m_PageSize;
        private int m_PageCount;
        private int m_RecordCount;
        private int m_CurrentPageIndex;
        private bool m_ShowExportButton;
        private LabelControl tslb_PageInfo;
        private TextEdit tsb_InputPageIndex;
        private SimpleButton tsb_First;
        private SimpleButton tsb_Pre;
        private SimpleButton tsb_Next;
        private SimpleButton tsb_Last;
        private SimpleButton btnExportCurrent;
        private SimpleButton btnExportAll;
        private ComboBoxEdit cmb_PageSize;
        private LabelControl tslb_TotalItemInfo;
        private PagerInfo m_PagerInfo;
        private System.ComponentModel.Container components;

        private void SetPagerInfo(PagerInfo value)
        {
            m_PagerInfo = value;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Pager()
        {
            // PagerInfo is created before InitializeComponent, so the forwarding properties have
            // an instance from the start; the export flag goes to the field, leaving the buttons'
            // visibility untouched here.
            SetPagerInfo(new PagerInfo());
            m_ShowExportButton = true;
            InitializeComponent();
        }

        #region Dispose

        /// <summary>
        /// Base disposal runs first, then the components container is disposed if one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
        }

        #endregion

        #region 页面改变事件处理函数

        /// <summary>
        /// 执行页面改变事件
        /// </summary>
        private void RaisePageChanged()
        {
            // The bar shows the page first; handlers then get the same PagerInfo instance the bar
            // reads from.
            ShowPageInfo();
            if (PageChanged != null)
                PageChanged(this, this.PagerInfo);
        }

        protected virtual void OnPageChanged(EventArgs e)
        {

        }

        #endregion

        #region 属性

        /// <summary>
        /// 是否显示导出按钮
        /// </summary>
        [Category("自定义"), Description("是否显示导出按钮。"), DefaultValue(true)]
        public bool ShowExportButton
        {
            set
            {
                m_ShowExportButton = value;
                // Both export buttons share the one flag and are shown or hidden together.
                btnExportCurrent.Visible = btnExportAll.Visible = value;
            }
            get
            {
                return m_ShowExportButton;
            }
        }

        /// <summary>
        /// 设置或获取一页中显示的记录数目
        /// </summary>
        [Category("自定义"), Description("设置或获取一页中显示的记录数目"), DefaultValue(50)]
        public int PageSize
        {
            // The setter writes the combo box text and PagerInfo; RecordCount parses this text as
            // the page size when it counts the pages.
            set
            {
                cmb_PageSize.Text = value.ToString();
                this.PagerInfo.PageSize = value;
            }
            get
            {
                return this.PagerInfo.PageSize;
            }
        }

        /// <summary>
        /// 获取记录总页数  
        /// </summary>
        [Category("自定义"), Description("获取记录总页数"), DefaultValue(0)]
        public int PageCount
        {
            get
            {
                return this.PagerInfo.PageCount;
            }
        }

        /// <summary>
        /// 设置或获取记录总数
        /// </summary>
        [Category("自定义"), Description("设置或获取记录总数")]
        public int RecordCount
        {
            set
            {
                // Negative counts are ignored, leaving the old record count and page count in
                // place.
                if (value < 0)
                {
                    return;
                }
                this.PagerInfo.RecordCount = value;
                // The combo text, not PagerInfo.PageSize, is the divisor, so it must parse as a
                // positive integer; int.Parse throws on anything else.
                int initSize = int.Parse(cmb_PageSize.Text);            
                // Rounds up: 101 records at 50 per page gives 101 / 50 + 1 = 3 pages, 100 gives
                // exactly 2, and 0 records give 0 pages.
                if (value % initSize == 0)
                {
                    this.PagerInfo.PageCount = value / initSize;                    
                }
                else
                {
                    this.PagerInfo.PageCount = value / initSize + 1;
                }               

                #region BeginUpdate

                // Selects the list item whose text equals the size just used; if that changes the
                // selection, cmb_PageSize_SelectedIndexChanged runs and counts the pages again,
                // and if no item matches the selection stays as it was.
                for (int j = 0; j < this.cmb_PageSize.Properties.Items.Count; j++)
                {
                    if (this.cmb_PageSize.Properties.Items[j].ToString() == initSize.ToString())
                    {
                        this.cmb_PageSize.SelectedIndex = j;
                        break;
                    }
                }
                #endregion           
            }
            get
            {
                return this.PagerInfo.RecordCount;
            }
        }

        /// <summary>
        /// 当前的页面索引, 开始为0
        /// </summary>
        [Category("自定义"), Description("当前的页面索引, 开始为0"), DefaultValue(0), Browsable(false)]
        public int CurrentPageIndex
        {
            get
            {
                return this.PagerInfo.PageIndex;
            }
            set
            {
                // Not clamped to PageCount; the navigation handlers do their own range checks.
                this.PagerInfo.PageIndex = value;
            }
        }

        #endregion

        #region 刷新显示信息

        public void InitPageInfo(int recordCount)
        {
            // 记录总数存入分页信息，再按当前每页记录数算出页数，回到第一页
            this.PagerInfo.RecordCount = recordCount;
            // The property setter is what computes PageCount; this method refreshes the labels but
            // does not raise PageChanged, which is left to RefreshData or the navigation handlers.
            this.RecordCount = recordCount;
            // PageSize is brought in line with the combo text, since that text gave the page count
            // just computed.
            this.PagerInfo.PageSize = int.Parse(cmb_PageSize.Text);
            this.CurrentPageIndex = 0;
            ShowPageInfo();
        }

        private void ShowPageInfo()
        {
            // The index is zero-based, so index 0 of 3 pages shows as 第 1/3 页.
            tslb_PageInfo.Text = string.Format("第 {0}/{1} 页", this.CurrentPageIndex + 1, this.PageCount);
            tslb_TotalItemInfo.Text = string.Format("共 {0} 条", this.RecordCount);
        }

        private void SyncPageSizeSelection()
        {
            #region
            // Matches list items by text against PageSize and stops at the first hit; no match
            // leaves the selection unchanged.
            for (int j = 0; j < this.cmb_PageSize.Properties.Items.Count; j++)
            {
                if (this.cmb_PageSize.Properties.Items[j].ToString() == this.PageSize.ToString())
                {
                    this.cmb_PageSize.SelectedIndex = j;
                    break;
                }
            }           
            #endregion

        }

        public void RefreshData(int pageIndex)
        {
            // The index is taken as given, with no check against PageCount, and PageChanged is
            // raised even when the page is the same.
            this.CurrentPageIndex = pageIndex;
            RaisePageChanged();
        }

        #endregion

        #region 绑定事件处理函数

        private void tsb_First_Click(object sender, EventArgs e)
        {
            this.GoToPage(NameSpaceEx.FirstPageId);
        }

        private void tsb_Pre_Click(object sender, EventArgs e)
        {
            // On the first page nothing happens and no event is raised; a negative index is reset
            // to 0, otherwise it steps back, so index 2 becomes 1, and GoToPage gets the already
            // changed value.
            if (this.CurrentPageIndex == 0)
            {
                return;
            }
            if (this.CurrentPageIndex < 0)
                this.CurrentPageIndex = 0;

            else this.CurrentPageIndex--;

            this.GoToPage(this.CurrentPageIndex);
        }

        private void tsb_Next_Click(object sender, EventArgs e)
        {
            // On the last page nothing happens: with 3 pages and index 2, 2 + 1 >= 3 returns.
            if ((this.CurrentPageIndex + 1) >= this.PageCount)
            {
                return;
            }
            this.GoToPage(this.CurrentPageIndex + 1);
        }

        private void tsb_Last_Click(object sender, EventArgs e)
        {
            // With no records PageCount is 0 and this passes -1, but GoToPage then resets the
            // index to 0.
            this.GoToPage(this.PageCount - 1);
        }

        private void JumpToInputPage(object sender, EventArgs e)
        {
            int pageNumber = 0;
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, which ends in
                // the message box with no page change.
                pageNumber = Convert.ToInt32(this.tsb_InputPageIndex.Text);
            }
            catch
            {
                MessageBoxEx.Show("无效的页码");
                return;
            }
            // The typed number is one-based and clamped: 7 with 3 pages becomes 3, then index 2; 0
            // or a negative number becomes 1, then index 0.
            if (pageNumber > this.PageCount)
            {
                pageNumber = this.PageCount;
            }
            if (pageNumber <= 1)
            {
                pageNumber = 1;
            }
            this.GoToPage(pageNumber - 1);
        }

        private void tsb_InputPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            int pageNumber;
            // Only Enter triggers the jump; the rest repeats the parsing and clamping of
            // JumpToInputPage.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            try
            {
                pageNumber = Convert.ToInt32(this.tsb_InputPageIndex.Text);
            }
            catch
            {
                MessageBoxEx.Show("无效的页码");
                return;
            }
            if (pageNumber > this.PageCount)
            {
                pageNumber = this.PageCount;
            }
            if (pageNumber <= 1)
            {
                pageNumber = 1;
            }
            this.GoToPage(pageNumber - 1);
        }

        private void cmb_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text becomes the new page size, so every item in the list must
            // be an integer; the pages are counted again and the page change is raised for the
            // first page, as the page buttons do.
            this.PageSize = int.Parse(cmb_PageSize.Properties.Items[cmb_PageSize.SelectedIndex].ToString());
            this.InitPageInfo(this.RecordCount);
            this.GoToPage(NameSpaceEx.FirstPageId);
        }

        private void btnExportAll_Click(object sender, EventArgs e)
        {
            // Passes the click's EventArgs on; with no subscriber the click does nothing.
            ExportAll?.Invoke(this, e);
        }

        private void btnExportCurrent_Click(object sender, EventArgs e)
        {
            ExportCurrent?.Invoke(this, e);
        }

        #endregion

        #region 业务代码

        /// <summary>
        /// 计算总共页数，并更新数据
        /// </summary>
        private void GoToPage(int pageIndex)
        {
            // With no records the bar shows one page, 第 1/1 页, at index 0, whatever index was
            // asked for.
            if (this.RecordCount == 0)
            {
                this.PagerInfo.PageCount = 1;
                this.CurrentPageIndex = 0;
            }
            else
                this.CurrentPageIndex = pageIndex;

            // Raised on every call, even when the index is unchanged.
            this.RaisePageChanged();
        }

        #endregion

        /// <summary>
        ///  类说明：分页相关常量
        /// </summary>
        public class NameSpaceEx
        {
            /// <summary>
            /// 首页
            /// </summary>
            public const int FirstPageId = 0;

            public NameSpaceEx()
            {
            }
        }
    }
}
