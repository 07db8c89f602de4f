/*
 * A loss-analysis window that shows two grids on separate tabs: keyword records and yearly keyword
 * records. On load it creates the two data services, the keyword one on a background task. It then
 * binds the full yearly list and at most the first 30 keyword records. Searching, by the Search
 * button or by pressing Enter in the keyword box, replaces the keyword list with the first 30
 * matches and rebinds it. The search handler depends on the keyword service already existing, so
 * it does nothing until that background creation has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid;
using DataCollect.Models;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace app
{
    public class FrmLoseAnalyse : DevExpress.XtraEditors.XtraForm
    {
        X_KeywordALL_Default_GridConf _keywordGridConf = null;
        X_KeywordYearALL_Default_GridConf _keywordYearGridConf = null;

        /// <summary>
        /// Both services stay null until InitDataAsync runs from Load; the keyword one is assigned
        /// on a thread-pool thread.
        /// </summary>
        X_KeywordALLBLL _keywordBll = null;
        X_KeywordYearALLBLL _keywordYearBll = null;

        /// <summary>
        /// Starts empty, so the first Load fetches from the service; after Load or a search it
        /// holds at most 30 rows and is the keyword grid's data source.
        /// </summary>
        List<X_KeywordALLModel> _lstKeyword = new List<X_KeywordALLModel>();
        List<X_KeywordYearALLModel> _lstKeywordYear = new List<X_KeywordYearALLModel>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControlContent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupContent;
        private DevExpress.XtraLayout.LayoutControl layoutControlToolbar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupToolbar;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridControlKeyword;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKeyword;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabKeyword;
        private DevExpress.XtraTab.XtraTabPage tabKeywordYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTab;
        private DevExpress.XtraGrid.GridControl gridControlKeywordYear;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKeywordYear;
        private DevExpress.XtraLayout.LayoutControl layoutControlKeywordYear;
        private DevExpress.XtraEditors.SearchControl searchKeywordYear;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupKeywordYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchKeywordYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridKeywordYear;
        private DevExpress.XtraLayout.LayoutControl layoutControlKeyword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupKeyword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridKeyword;
        private DevExpress.XtraEditors.SearchControl searchKeyword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchKeyword;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

        public FrmLoseAnalyse()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the grid views passed here are only created
            // there and would otherwise be null.
            _keywordGridConf = new X_KeywordALL_Default_GridConf(this.gridViewKeyword, 128.3);

            _keywordYearGridConf = new X_KeywordYearALL_Default_GridConf(this.gridViewKeywordYear, 128.3);
        }

        private async void FrmLoseAnalyse_Load(object sender, EventArgs e)
        {
            // The services must exist before the lists are read, because _keywordBll is only
            // assigned inside InitDataAsync; calling GetAllKeywordReal before this await
            // would dereference null.
            await InitDataAsync();

            // 年度页：全部年度记录
            this._lstKeywordYear = _keywordYearBll.GetKeywordAllList();
            this.gridControlKeywordYear.DataSource = this._lstKeywordYear;

            // With the field initializer the list is still empty on first load, so it is fetched;
            // if the service also returns nothing, the keyword grid is left unbound.
            if (this._lstKeyword.Count < 1)
            {
                this._lstKeyword = _keywordBll.GetAllKeywordReal();
                if (this._lstKeyword.Count < 1)
                    return;
            }

            // Keeps only the first 30 rows: 45 fetched records show 30, while 12 show all 12.
            _lstKeyword = this._lstKeyword.Take(30).ToList();

            BindKeywordGrid();
        }

        /// <summary>
        /// Assigning the new list object is what makes the grid show it; replacing _lstKeyword
        /// alone leaves the grid on the old list.
        /// </summary>
        private void BindKeywordGrid()
        {
            this.gridControlKeyword.DataSource = this._lstKeyword;
        }

        private async System.Threading.Tasks.Task InitDataAsync()
        {
            // Awaiting first means the keyword service exists before the yearly one is made, and
            // both exist when this task completes back in Load.
            await InitKeywordBllAsync();

            InitKeywordYearBll();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {//搜索事件
            // 关键词服务在 Load 的后台初始化完成前为 null，此时的搜索不做
            if (this._keywordBll == null)
                return;
            int pn = 0;
             // The trimmed text of the keyword box is the query; pn is filled by the call through
             // ref.
             this._lstKeyword = _keywordBll.GetAllKeywordNameRealByKeywordName(this.searchKeyword.Text.Trim(), 1, 365, ref pn);
            this._lstKeyword = this._lstKeyword.Take(30).ToList();
            BindKeywordGrid();
        }

        private void searchKeyword_KeyPress(object sender, EventArgs e)
        {
            var args = e as System.Windows.Forms.KeyPressEventArgs;
            // Character 13 is the carriage return sent by Enter; null sender and arguments are
            // passed because the click handler does not read them.
            if (args != null && args.KeyChar == Convert.ToChar(13))
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void gridViewKeyword_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void gridViewKeywordYear_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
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
        /// Layout controls and grids are held in BeginInit and SuspendLayout while they are
        /// configured and released at the end. The content panel is added before the toolbar and
        /// status bar, so docking gives Top and Bottom their space first and Fill takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlContent = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupContent = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlToolbar = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupToolbar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridControlKeyword = new DevExpress.XtraGrid.GridControl();
            this.gridViewKeyword = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabKeyword = new DevExpress.XtraTab.XtraTabPage();
            this.tabKeywordYear = new DevExpress.XtraTab.XtraTabPage();
            this.layoutItemTab = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlKeywordYear = new DevExpress.XtraGrid.GridControl();
            this.gridViewKeywordYear = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlKeywordYear = new DevExpress.XtraLayout.LayoutControl();
            this.searchKeywordYear = new DevExpress.XtraEditors.SearchControl();
            this.layoutGroupKeywordYear = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSearchKeywordYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGridKeywordYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlKeyword = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupKeyword = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGridKeyword = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchKeyword = new DevExpress.XtraEditors.SearchControl();
            this.layoutItemSearchKeyword = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContent)).BeginInit();
            this.layoutControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlToolbar)).BeginInit();
            this.layoutControlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKeyword)).BeginInit();
            this.layoutControlKeyword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKeywordYear)).BeginInit();
            this.layoutControlKeywordYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeywordYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeywordYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchKeywordYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabKeyword.SuspendLayout();
            this.tabKeywordYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lblInfo);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(900, 30);
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            // 
            // layoutItemInfo
            // 
            this.layoutItemInfo.Control = this.lblInfo;
            this.layoutItemInfo.Name = "layoutItemInfo";
            this.layoutItemInfo.TextVisible = false;
            this.layoutGroupMain.AddItem(this.layoutItemInfo);
            // 
            // layoutGroupToolbar
            // 
            this.layoutGroupToolbar.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupToolbar.GroupBordersVisible = false;
            this.layoutGroupToolbar.Name = "layoutGroupToolbar";
            this.layoutGroupToolbar.TextVisible = false;
            // 
            // layoutControlToolbar
            // 
            this.layoutControlToolbar.Controls.Add(this.btnSearch);
            this.layoutControlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlToolbar.Name = "layoutControlToolbar";
            this.layoutControlToolbar.Root = this.layoutGroupToolbar;
            this.layoutControlToolbar.Size = new System.Drawing.Size(900, 40);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.layoutGroupToolbar.AddItem(this.emptySpaceItem1);
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.Control = this.btnSearch;
            this.layoutItemSearch.Name = "layoutItemSearch";
            this.layoutItemSearch.TextVisible = false;
            this.layoutGroupToolbar.AddItem(this.layoutItemSearch, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutGroupToolbar.AddItem(this.emptySpaceItem2, this.layoutItemSearch, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // gridViewKeyword
            // 
            this.gridViewKeyword.GridControl = this.gridControlKeyword;
            this.gridViewKeyword.Name = "gridViewKeyword";
            this.gridViewKeyword.OptionsView.ShowGroupPanel = false;
            this.gridViewKeyword.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewKeyword_CustomDrawCell);
            // 
            // gridControlKeyword
            // 
            this.gridControlKeyword.MainView = this.gridViewKeyword;
            this.gridControlKeyword.Name = "gridControlKeyword";
            this.gridControlKeyword.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKeyword});
            // 
            // searchKeyword
            // 
            this.searchKeyword.Name = "searchKeyword";
            this.searchKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchKeyword_KeyPress);
            // 
            // layoutGroupKeyword
            // 
            this.layoutGroupKeyword.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupKeyword.GroupBordersVisible = false;
            this.layoutGroupKeyword.Name = "layoutGroupKeyword";
            this.layoutGroupKeyword.TextVisible = false;
            // 
            // layoutControlKeyword
            // 
            this.layoutControlKeyword.Controls.Add(this.searchKeyword);
            this.layoutControlKeyword.Controls.Add(this.gridControlKeyword);
            this.layoutControlKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlKeyword.Name = "layoutControlKeyword";
            this.layoutControlKeyword.Root = this.layoutGroupKeyword;
            // 
            // layoutItemSearchKeyword
            // 
            this.layoutItemSearchKeyword.Control = this.searchKeyword;
            this.layoutItemSearchKeyword.Name = "layoutItemSearchKeyword";
            this.layoutItemSearchKeyword.TextVisible = false;
            this.layoutGroupKeyword.AddItem(this.layoutItemSearchKeyword);
            // 
            // layoutItemGridKeyword
            // 
            this.layoutItemGridKeyword.Control = this.gridControlKeyword;
            this.layoutItemGridKeyword.Name = "layoutItemGridKeyword";
            this.layoutItemGridKeyword.TextVisible = false;
            this.layoutGroupKeyword.AddItem(this.layoutItemGridKeyword, this.layoutItemSearchKeyword, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            // 
            // gridViewKeywordYear
            // 
            this.gridViewKeywordYear.GridControl = this.gridControlKeywordYear;
            this.gridViewKeywordYear.Name = "gridViewKeywordYear";
            this.gridViewKeywordYear.OptionsView.ShowGroupPanel = false;
            this.gridViewKeywordYear.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewKeywordYear_CustomDrawCell);
            // 
            // gridControlKeywordYear
            // 
            this.gridControlKeywordYear.MainView = this.gridViewKeywordYear;
            this.gridControlKeywordYear.Name = "gridControlKeywordYear";
            this.gridControlKeywordYear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKeywordYear});
            // 
            // searchKeywordYear
            // 
            this.searchKeywordYear.Name = "searchKeywordYear";
            // 
            // layoutGroupKeywordYear
            // 
            this.layoutGroupKeywordYear.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupKeywordYear.GroupBordersVisible = false;
            this.layoutGroupKeywordYear.Name = "layoutGroupKeywordYear";
            this.layoutGroupKeywordYear.TextVisible = false;
            // 
            // layoutControlKeywordYear
            // 
            this.layoutControlKeywordYear.Controls.Add(this.searchKeywordYear);
            this.layoutControlKeywordYear.Controls.Add(this.gridControlKeywordYear);
            this.layoutControlKeywordYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlKeywordYear.Name = "layoutControlKeywordYear";
            this.layoutControlKeywordYear.Root = this.layoutGroupKeywordYear;
            // 
            // layoutItemSearchKeywordYear
            // 
            this.layoutItemSearchKeywordYear.Control = this.searchKeywordYear;
            this.layoutItemSearchKeywordYear.Name = "layoutItemSearchKeywordYear";
            this.layoutItemSearchKeywordYear.TextVisible = false;
            this.layoutGroupKeywordYear.AddItem(this.layoutItemSearchKeywordYear);
            // 
            // layoutItemGridKeywordYear
            // 
            this.layoutItemGridKeywordYear.Control = this.gridControlKeywordYear;
            this.layoutItemGridKeywordYear.Name = "layoutItemGridKeywordYear";
            this.layoutItemGridKeywordYear.TextVisible = false;
            this.layoutGroupKeywordYear.AddItem(this.layoutItemGridKeywordYear, this.layoutItemSearchKeywordYear, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            // 
            // tabKeyword
            // 
            this.tabKeyword.Controls.Add(this.layoutControlKeyword);
            this.tabKeyword.Name = "tabKeyword";
            this.tabKeyword.Text = "关键词";
            // 
            // tabKeywordYear
            // 
            this.tabKeywordYear.Controls.Add(this.layoutControlKeywordYear);
            this.tabKeywordYear.Name = "tabKeywordYear";
            this.tabKeywordYear.Text = "关键词年度";
            // 
            // tabControl
            // 
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabKeyword;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabKeyword,
            this.tabKeywordYear});
            // 
            // layoutGroupContent
            // 
            this.layoutGroupContent.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupContent.GroupBordersVisible = false;
            this.layoutGroupContent.Name = "layoutGroupContent";
            this.layoutGroupContent.TextVisible = false;
            // 
            // layoutControlContent
            // 
            this.layoutControlContent.Controls.Add(this.tabControl);
            this.layoutControlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlContent.Name = "layoutControlContent";
            this.layoutControlContent.Root = this.layoutGroupContent;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.layoutGroupContent.AddItem(this.simpleSeparator1);
            // 
            // layoutItemTab
            // 
            this.layoutItemTab.Control = this.tabControl;
            this.layoutItemTab.Name = "layoutItemTab";
            this.layoutItemTab.TextVisible = false;
            this.layoutGroupContent.AddItem(this.layoutItemTab, this.simpleSeparator1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.layoutGroupContent.AddItem(this.simpleSeparator2, this.layoutItemTab, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            // 
            // FrmLoseAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControlContent);
            this.Controls.Add(this.layoutControlToolbar);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "FrmLoseAnalyse";
            this.Text = "流失分析";
            this.Load += new System.EventHandler(this.FrmLoseAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContent)).EndInit();
            this.layoutControlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlToolbar)).EndInit();
            this.layoutControlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKeyword)).EndInit();
            this.layoutControlKeyword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlKeywordYear)).EndInit();
            this.layoutControlKeywordYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeywordYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKeywordYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchKeywordYear.Properties)).EndInit();
            this.tabKeyword.ResumeLayout(false);
            this.tabKeywordYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private async System.Threading.Tasks.Task InitKeywordBllAsync()
        {
            // StartNew runs the constructor off the UI thread. The await resumes Load on the UI
            // thread, and the form's event handlers keep running in the meantime, which is why the
            // search handler checks for null.
            await System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                this._keywordBll = new X_KeywordALLBLL();
            });
        }

        private void RefreshView()
        {
        }

        private void InitKeywordYearBll()
        {
            this._keywordYearBll = new X_KeywordYearALLBLL();
        }

        private async Task LoadDataAsync()
        {
        }

        private void ResetView()
        {
        }
    }
}
