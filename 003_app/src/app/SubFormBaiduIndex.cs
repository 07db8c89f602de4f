/*
 * Drives Baidu index collection from a DevExpress form: it signs an account in through an embedded
 * CefSharp browser, creates one collector per index kind (search, trend graph, region, age,
 * interest) and shows their results in grids, Excel files and a report. Most state is shared
 * through static GlobalConfig fields: the login and running flags, the query keyword and dates,
 * and the account and cookie lists. The five per-kind result lists live on the form and are
 * cleared by each query. A query signs in first and starts collectors only when the login flag is
 * set. Collecting then walks the five lists in a fixed order and stops at the first null one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DataCollect.CCL;

using DataCollect.Models;

using log4net;
using log4net.Config;

using CefSharp;
using CefSharp.WinForms;

using bstlib;
using ixnotia.Util;
using bstnpoi;
using bstcef;

using DevExpress.XtraEditors.Repository;

namespace app
{
    /// <summary>
    /// 子窗体
    /// </summary>
    public partial class SubFormBaiduIndex : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Embedded CefSharp browser. Its current address feeds cookie loading for a query, and
        /// Dispose closes its dev tools, disposes it and clears this field.
        /// </summary>
        private ChromiumWebBrowser browser = null;
        /// <summary>
        /// Wraps the browser. It loads the search trend page in menu mode and shows the page source
        /// on BrowserGoBack's non-menu path.
        /// </summary>
        private EngineControl engineControl = null;
        private BaiduIndexSpider indexSpider;

        /// <summary>
        /// One grid configuration per result kind, each backing one grid's queries. The graph,
        /// region, age and interest ones also write their Excel header in OnQueryClick. The search
        /// one also feeds the task grid, the full export and the clear-all path.
        /// </summary>
        private BaiduSearchIndex_Search_GridConf searchIndexGridConf;
        private BaiduGraphIndex_Default_GridConf graphIndexGridConf;
        private BaiduSocialRegion_Default_GridConf regionGridConf;
        private BaiduSocialAge_Default_GridConf ageGridConf;
        private BaiduSocialHobby_Default_GridConf hobbyGridConf;

        /// <summary>
        /// 记录百度账号登录url
        /// </summary>
        public string sHomeUrl;

        // 百度调用器通信
        private BaiduSearchIndexBLL searchIndexBll = null;
        /// <summary>
        /// Together with searchIndexBll, these collectors are rebuilt by each query that passes the
        /// login check and stay null before the first one. StopAll cancels those that report busy.
        /// </summary>
        private BaiduGraphIndexBLL graphIndexBll = null;
        private BaiduSocialIndexBLL_Region regionBll = null;
        private BaiduSocialIndexBLL_Age ageBll = null;
        private BaiduSocialIndexBLL_Hobby hobbyBll = null;

        // 采集信息缓存
        private List<BaiduSearchIndexModel> searchIndexList = null;
        /// <summary>
        /// Together with searchIndexList, these are set to null at the start of each query.
        /// OnCollectClick moves to its next stage only while the matching list is non-null, and
        /// ReportCollectResult counts any null list as a failed task.
        /// </summary>
        private List<BaiduGraphIndexModel> graphIndexList = null;
        private List<BaiduSocialRegionModel> regionList = null;
        private List<BaiduSocialAgeModel> ageList = null;
        private List<BaiduSocialHobbyModel> hobbyList = null;

        /// <summary>
        /// 是否点击过全部导出按钮
        /// </summary>
        private bool exportAllClicked = false;

        /// <summary>
        /// 保存全局历史采集数据
        /// </summary>
        private string historyData = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarEditItem barEditItemAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAccount;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabPageHome;
        private DevExpress.XtraGrid.GridControl gridControlTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTask;
        private DevExpress.XtraRichEdit.RichEditControl richEditReport;
        private DevExpress.XtraEditors.GroupControl groupControlAccount;
        private DevExpress.XtraEditors.GroupControl groupControlOption;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.GroupControl groupControlQuery;
        private DevExpress.XtraEditors.SimpleButton buttonLogin;
        private DevExpress.XtraEditors.ComboBoxEdit comboAccount;
        private DevExpress.XtraEditors.MemoEdit memoLog;
        private DevExpress.XtraEditors.MemoEdit memoChart;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraTab.XtraTabPage tabPageBrowser;
        private DevExpress.XtraTab.XtraTabPage tabPageData;
        private DevExpress.XtraTab.XtraTabPage tabPageWait;
        private DevExpress.XtraGrid.GridControl gridControlGraph;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGraph;
        private DevExpress.XtraGrid.GridControl gridControlRegion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRegion;
        private DevExpress.XtraGrid.GridControl gridControlAge;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAge;
        private DevExpress.XtraGrid.GridControl gridControlHobby;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHobby;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExportAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControlExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem9;
        private DevExpress.XtraEditors.RadioGroup radioGroupSkipPassword;
        private DevExpress.XtraEditors.RadioGroup radioGroupExportMode;
        private DevExpress.XtraEditors.RadioGroup radioGroupClearHistory;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIndexType;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem16;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSerial1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSerial2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSerial3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQrCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEditQrCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQrImage;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem17;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem18;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem19;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem20;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem22;

        /// <summary>
        /// Static handle to the most recently constructed form. It is set as the constructor's last
        /// step, so other code reaches it only after its grids and options are set up.
        /// </summary>
        internal static SubFormBaiduIndex CurrentForm;

        public SubFormBaiduIndex()
        {
            InitializeComponent();
            this.engineControl = new EngineControl(this.browser);
            this.indexSpider = new BaiduIndexSpider();
            // Three configurations come from GetNewInstance with this form's type and a name key;
            // the graph and age ones are plain instances.
            this.searchIndexGridConf = BaiduSearchIndex_Search_GridConf.GetNewInstance(typeof(SubFormBaiduIndex), "BaiduSearchIndex_Search");
            this.graphIndexGridConf = new BaiduGraphIndex_Default_GridConf();
            this.regionGridConf = BaiduSocialRegion_Default_GridConf.GetNewInstance(typeof(SubFormBaiduIndex), "BaiduSocialRegion_Default_Grid_Conf");
            this.ageGridConf = new BaiduSocialAge_Default_GridConf();
            this.hobbyGridConf = BaiduSocialHobby_Default_GridConf.GetNewInstance(typeof(SubFormBaiduIndex), "BaiduSocialHobby_Default_Grid_Conf");
            // The option radios mirror the global settings. Skip-password true selects index 0,
            // and clear-history option 1 or 2 selects index 0 or 1, the inverse of the two change
            // handlers below.
            this.radioGroupSkipPassword.SelectedIndex = GlobalConfig.gbSkipPassword ? 0 : 1;
            this.radioGroupClearHistory.SelectedIndex = GlobalConfig.gnClearHistoryOption - 1;
            // The default range is the 30 days ending yesterday: start is today minus 30 days, end
            // is today minus 1.
            this.dateEditStart.DateTime = DateTime.Today.AddDays(-30);
            this.dateEditEnd.DateTime = DateTime.Today.AddDays(-1);
            // 结果表格交给各自的表格配置；其它模块经 CurrentForm 找到本页
            this.InitResultGrids(this.buttonExport);
            CurrentForm = this;
        }

        /// <summary>
        /// 浏览器在句柄建立后才就绪：随页面建立，不等浏览器页第一次显示
        /// </summary>
        private void SubFormBaiduIndex_Load(object sender, EventArgs e)
        {
            // Reading Control.Handle creates the browser's window handle if it does not exist yet;
            // the returned value itself is not used.
            IntPtr handle = this.browser.Handle;
        }

        /// <summary>
        /// 登录选项：跳过密码判断
        /// </summary>
        private void OnSkipPasswordChanged(object sender, EventArgs e)
        {
            // Index 0 means skip the password check; any other index clears the flag.
            GlobalConfig.gbSkipPassword = this.radioGroupSkipPassword.SelectedIndex == 0;
        }

        /// <summary>
        /// 查询历史：保留或清除
        /// </summary>
        private void OnClearHistoryChanged(object sender, EventArgs e)
        {
            // The stored option is the index plus one (index 0 gives 1, index 1 gives 2). Index 1
            // also raises the clear-query-history flag that ApplyClearHistoryOption reads back.
            GlobalConfig.gnClearHistoryOption = this.radioGroupClearHistory.SelectedIndex + 1;
            GlobalConfig.gbIsClearQueryHistoryIndex = this.radioGroupClearHistory.SelectedIndex == 1;
        }

        /// <summary>
        /// 登录处理
        /// </summary>
        private void OnBrowserLoginClick(object sender, EventArgs e)
        {
            if (browser == null)
            {
                return;
            }

            // Loads the sign-in page once the browser is initialized; the three callbacks handle
            // the initialized, loaded and failed cases.
            browser.WaitBrowserInited( "https://index.baidu.com/?tpl=trend&word=%CD%B6%D7%CA", this.OnBrowserInited, this.OnBrowserLoaded, this.OnBrowserFailed);

        }

        /// <summary>
        /// 更新百度面板UI
        /// </summary>
        private void UpdateTaskInfo()
        {
            // Two-line summary: the login account on the first line, then the keyword tag.
            this.richEditReport.Text = string.Format(@"任务账号：{0}{1}关键词：{2}", GlobalConfig.g_strLoginID, Environment.NewLine, GlobalConfig.gStrTag);
        }


        private void OnRefreshAccountList(object sender, EventArgs e)
        {
            // Items are rebuilt from the reloaded account list as "account-password". Other
            // methods read the account back as the text before the first '-'.
            this.comboAccount.Properties.Items.Clear();
            GlobalConfig.gListAccount = AccountModel.LoadAccountList();
            if ((GlobalConfig.gListAccount != null) && (GlobalConfig.gListAccount.Count > 0))
            {
                foreach (AccountModel acntModel in GlobalConfig.gListAccount)
                {
                    this.comboAccount.Properties.Items.Add(acntModel.strAcount + "-" + acntModel.strPassword);
                }
            }
            this.comboAccount.SelectedIndex = 0;
        }

        private void LoginAccount(object sender, EventArgs e)
        {
            // Only a null result, -1 and -2 clear gbIsLogin, and only code 0 sets it; any other
            // code leaves the flag unchanged. Null and -2 go through CheckLoginErrorCount, which
            // may call this method again.
            LoginModel loginModel = bstlib.Login.StartLogin();
            if (null == loginModel)
            {
                GlobalConfig.gbIsLogin = false;

                // A null result clears the stored cookies before the retry, so the next attempt
                // does not reuse a failed session and a retry that succeeds keeps its own.
                BaiduCookieCCL baiduCookieCCL = new BaiduCookieCCL();
                baiduCookieCCL.Clear();

                // The null path logs its own reason, and this failure counts toward the retry
                // limit.
                this.CheckLoginErrorCount( "登录信息获取失败！\t");
                return;
            }
            string strMsg = loginModel.msg;
            switch (loginModel.code)
            {
                case 0:     // 百度账号登录成功
                    {
                        GlobalConfig.gbIsLogin = true;
                        // 登录提示信息
                        this.memoLog.Text += strMsg;
                        // 登录账号
                        GlobalConfig.g_strLoginID = this.comboAccount.Text.Split(new char[] { '-' })[0];
                    }
                    break;
                case -1:        // 信息有误
                    {
                        GlobalConfig.gbIsLogin = false;
                        this.memoLog.Text += strMsg;

                        // Wrong credentials drop the stored cookies but, unlike the null and -2
                        // paths, do not count toward a retry.
                        BaiduCookieCCL baiduCookieCCL = new BaiduCookieCCL();
                        baiduCookieCCL.Clear();
                    }
                    break;
                case -2:    // 二维码
                    {
                        GlobalConfig.gbIsLogin = false;

                        // 计数-检查登录错误次数
                        CheckLoginErrorCount();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 检查登录错误次数
        /// </summary>
        private void CheckLoginErrorCount(string message = "")
        {
            // 计数
            DataCollect.Models.AppConfigModel appConfigModel = new AppConfigModel();
            // The message is logged before the count check, so each failure leaves its reason in
            // the log, even on the final attempt.
            this.memoLog.Text += "\t" + message;

            // 如果大于2次，再次调用百度组件登录；否则累加计数
            if (appConfigModel.nBaiduErrorCount < 3)
            {
                // Retrying runs LoginAccount → CheckLoginErrorCount → LoginAccount. It ends when a
                // login returns 0 or -1 or when the count reaches 3. If the model starts from a
                // saved count of 0, three retries run (0→1, 1→2, 2→3), and the next failure takes
                // the else branch.
                appConfigModel.nBaiduErrorCount++;
                appConfigModel.Update();

                this.memoLog.Text += string.Format("登录错误{0}次\n", appConfigModel.nBaiduErrorCount);
                // 递归调用尝试登录
                LoginAccount( "", new EventArgs());
            }
            else
            {
                // At the limit the count is saved back as 0, so a later login starts a fresh
                // series of retries, and any busy collectors are cancelled.
                this.memoLog.Text += "登录错误次数过多，请检查原因后再次登录\n";
                GlobalConfig.gbIsLogin = false;
                appConfigModel.nBaiduErrorCount = 0;
                appConfigModel.Update();
                // 终止采集
                StopAll();
            }
        }

        /// <summary>
        /// 终止所有采集
        /// </summary>
        public void StopAll()
        {
            // A collector is cancelled only if it exists and reports busy, so a call before any
            // query, or after collection has finished, changes nothing.
            if (searchIndexBll != null && true == searchIndexBll.IsBusy())
            {
                searchIndexBll.CancelAsync();
            }
            if (graphIndexBll != null && true == graphIndexBll.IsBusy())
            {
                graphIndexBll.CancelAsync();
            }
            if (regionBll != null && true == regionBll.IsBusy())
            {
                regionBll.CancelAsync();
            }
            if (ageBll != null && true == ageBll.IsBusy())
            {
                ageBll.CancelAsync();
            }
            if (hobbyBll != null && true == hobbyBll.IsBusy())
            {
                hobbyBll.CancelAsync();
            }
        }

        private void OnQueryClick(object sender, EventArgs e)
        {
            // 独立Cookies类
            BaiduCookieCCL baiduCookieCCL = new BaiduCookieCCL();
            // Cookies are read from the browser's current address into a fresh cookie holder; they
            // are read again after sign-in below.
            this.LoadQueryCookies( this.browser.Address, baiduCookieCCL);

            // 重置本地百度指数缓存信息
            this.searchIndexList = null;
            this.graphIndexList = null;
            this.regionList = null;
            this.ageList = null;
            this.hobbyList = null;

            #region 增加百度指数信息采集

            // When the cookie list is one short of its maximum, the query stops here. It only
            // shows the permission hint and raises the permission-state event for the combo's
            // account, and does even that only when the combo text holds an account-password pair.
            if (GlobalConfig.gBaiduCookieList.Count == GlobalConfig.BaiduCookieMaxCount - 1)
            {
                string[] items = this.comboAccount.Text.Split(new char[] { '-' });
                if (items.Length > 1)
                {
                    string LoginId = items[0];
                    int iLoginType = GlobalConfig.cnstLoginTypeByBty;
                    int iIsDisable = GlobalConfig.cnstBaiduS;
                    richEditReport.Text = LoginId + "-" + Global_Icon.Header_Conf_Baidu_Permission_Hint;
                    GlobalConfig.invokeSetPermissionStateEvent_Baidu(LoginId, iLoginType, iIsDisable);
                }
                return;
            }
            // Sign-in runs before the login flag is read just below; the session cookies it set
            // are read again for this query.
            this.OnLoginClick(this, EventArgs.Empty);
            this.LoadQueryCookies(this.browser.Address, baiduCookieCCL);
            try
            {
                // Progress restarts at 0 even when the login flag is unset, in which case nothing
                // else happens.
                this.progressBar.Position = 0;
                if (GlobalConfig.gbIsLogin == true)
                {
                    // The running flag is set before the store is cleared and put back to false on
                    // a failed clear or any exception. RefreshResultAsync therefore does work only
                    // after a query's setup got this far.
                    GlobalConfig.gbIsRuning = true;
                    if (false == GlobalConfig.ClearBaiduDataBase())
                    {
                        GlobalConfig.gbIsRuning = false;
                        return;
                    }

                    // Collectors are created in a fixed order. Each kind after search first has
                    // its Excel header written to the export folder under its own file name and
                    // then gets its collector.
                    this.searchIndexBll = new BaiduSearchIndexBLL();
                    // trend -> 指数趋势
                    this.graphIndexGridConf.ExportWriteExcel(GlobalConfig.gStrOSXlsPath, Global_Icon.Header_FileName_Search_Graph);
                    this.graphIndexBll = new BaiduGraphIndexBLL();

                    //读取百度地域数据
                    bool IsNewVersionApi = DataCollect.CCL.BaiduCookieAPICall.GetGraphIndexRegion(GlobalConfig.gResponseRegionIndexUrl, GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate);

                    this.regionGridConf.ExportWriteExcel(GlobalConfig.gStrOSXlsPath, Global_Icon.Header_FileName_Social_Region);
                    this.regionBll = new BaiduSocialIndexBLL_Region();
                    // The bool returned by the region call is kept in the region collector's
                    // static _IsNewVersonApi field, so it holds until the next query sets it
                    // again.
                    BaiduSocialIndexBLL_Region._IsNewVersonApi = IsNewVersionApi;
                    //读取百度人群切片年龄数据
                    GlobalConfig.gResponseAgeIndexUrl = BaiduSocialIndexBLL_Age.FormatAgeIndexUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate);
                    this.ageGridConf.ExportWriteExcel(GlobalConfig.gStrOSXlsPath, Global_Icon.Header_FileName_Social_Age);
                    this.ageBll = new BaiduSocialIndexBLL_Age();
                    BaiduSocialIndexBLL_Age._IsCalucateAvgData = false;
                    //读取百度人群切片兴趣数据
                    GlobalConfig.gResponseInterestIndexUrl = BaiduSocialIndexBLL_Hobby.FormatInterestIndexUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate);
                    this.hobbyGridConf.ExportWriteExcel(GlobalConfig.gStrOSXlsPath, Global_Icon.Header_FileName_Social_Hobby);
                    this.hobbyBll = new BaiduSocialIndexBLL_Hobby();
                    BaiduSocialIndexBLL_Hobby._IsCalucateAvgData = false;

                    // A Baidu-type multiple-index runner is stored globally and started last,
                    // after all five collectors and four header files are in place.
                    GlobalConfig.gOSMultipleIndexCustomer = new DataCollect.CCL.OSMultipleIndexCCL(DataCollect.CCL.OSMultipleIndexCCL.Const_MULTIPLE_TYPE_BAIDU);
                    GlobalConfig.gOSMultipleIndexCustomer.Begin();
                }
            }
            catch (Exception ex)
            {
                GlobalConfig.gbIsRuning = false;
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
            }
#endregion
        }

        private async void OnCollectClick(object sender, EventArgs e)
        {
            // Progress runs in seven steps. Each stage raises it by one and returns if its list is
            // still null, so the bar shows how far the chain got. For example, 1 of 7 means the
            // search list was present but the graph list was not.
            this.SetProgress(0, 7);
            this.ResetTabPages();
            if (this.searchIndexList == null)
            {
                return;
            }
            this.SetProgress(1, 7);
            this.ShowSearchIndexGrid();
            if (this.graphIndexList == null)
            {
                return;
            }
            this.SetProgress(2, 7);
            // The graph stage either reuses the cached global graph list or collects a new one;
            // see CollectGraphIndex.
            this.CollectGraphIndex();
            if (this.regionList == null)
            {
                return;
            }
            this.SetProgress(3, 7);
            this.RefreshCollectedGrids();
            if (this.ageList == null)
            {
                return;
            }
            this.SetProgress(4, 7);
            this.ShowSearchIndexGrid();
            if (this.hobbyList == null)
            {
                return;
            }
            this.SetProgress(5, 7);
            try
            {
                // With relation entries present, the result grids are refreshed. With none, the
                // default relation list is loaded and the refresh is left for a later run.
                this.ResetResultGrids();
                if (GlobalConfig.gListBaiduRelation.Count>0)
                {
                    await this.RefreshResultAsync();
                }
                else
                {
                    GlobalConfig.gListBaiduRelation = AppModel.GetBaiduRelationDefaultList();
                }
                ShowAllResultGrids();
                // The report header is four key/value pieces joined with '&': the success marker,
                // the keyword, the start date and the end date, each built with the same
                // Const_KEY_INFO_S pattern.
                string strOtherData =
                string.Format(EKey.Const_KEY_INFO_S, EKey.Const_KEY_OTHER, EValue.Const_VALUE_BAIDU_COLLECT_SUCCESS) +
                "&" + string.Format(EKey.Const_KEY_INFO_S, EKey.Const_KEY_KEYWORD, GlobalConfig.gQueryKeyWord) +
                "&" + string.Format(EKey.Const_KEY_INFO_S, EKey.Const_KEY_START_DATE, GlobalConfig.gQueryStartDate) +
                "&" + string.Format(EKey.Const_KEY_INFO_S, EKey.Const_KEY_END_DATE, GlobalConfig.gQueryEndDate);
                List<string> ShowFieldList = new List<string>
                {
                    EKey.Const_KEY_OTHER,
                    EKey.Const_KEY_KEYWORD,
                    EKey.Const_KEY_START_DATE,
                    EKey.Const_KEY_END_DATE
                };
                // Captions for the report fields. The OTHER field gets an empty caption, so only
                // the keyword and the two dates are labelled.
                JObject jsnCaptionConf = new JObject();
                jsnCaptionConf[EKey.Const_KEY_OTHER] = "";
                jsnCaptionConf[EKey.Const_KEY_KEYWORD] = "关键词";
                jsnCaptionConf[EKey.Const_KEY_START_DATE] = "起始日期";
                jsnCaptionConf[EKey.Const_KEY_END_DATE] = "结束日期";
                string strSaveFile = GlobalConfig.gStrOSAccountSavePath;
                // The report goes to the account save path, with its fields in the order of
                // ShowFieldList.
                await WriteCollectReportAsync(ShowFieldList, jsnCaptionConf, strOtherData, strSaveFile);
                // Login state is saved on both the success and the failure path, which also moves
                // the view to the data tab.
                this.SaveLoginState(6);
            }
            catch (Exception ex)
            {
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
                this.SaveLoginState(6);
            }
        }

        private void OnOpenWebClick(object sender, EventArgs e)
        {
            string url = "";
            try
            {
                // Saving the login state first switches to the data tab and passes the current
                // account and its cookie entry to their update calls.
                this.SaveLoginState(0);

                // With registered cookies and a login, the trend page loads in the embedded
                // browser. Otherwise a web URL for the same keyword and dates opens through
                // AppWeb.
                if (GlobalConfig.gBaiduCookieListRigistered && GlobalConfig.gbIsLogin)
                {
                    string keyWord = GlobalConfig.gQueryKeyWord;
                    string startDate = GlobalConfig.gQueryStartDate;
                    string endDate = GlobalConfig.gQueryEndDate;
                    url = DataCollect.CCL.BaiduCookieCCL.FormatTrendWebUrl(keyWord, startDate, endDate);
                    browser.Load(url);
                }
                else
                {
                    url = DataCollect.CCL.BaiduResources.FormatWebUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate);
                    bstlib.AppWeb iAppHome = new AppWeb();
                    iAppHome.LoadByChromeMethod(url, false);
                }
            }
            catch (Exception ex)
            {
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
                ///检查并修复地址栏
                bstlib.File.CheckLinkFixMethod();
                // The fallback opens whatever url was built before the failure; if SaveLoginState
                // threw, url has not been built yet.
                bstlib.AppAction.RunByDefaultMethod(url);
            }
        }

        private void OnClearExportClick(object sender, EventArgs e)
        {
            bool isdef = false;
            // Clear-all is chosen when the export-all layout item is set to always visible; any
            // other visibility clears only the history cache.
            var flush = this.layoutItemExportAll.Visibility;
            if (flush == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                isdef = true;
            }
            // The returned task is dropped. ClearExportDataAsync has no await, so its work
            // finishes before this call returns, and an exception would land in that dropped task
            // rather than being thrown here.
            ClearExportDataAsync(isdef);
        }

        private async void OnReportClick(object sender, EventArgs e)
        {
            // Without a search grid configuration there is nothing to report, so the handler only
            // asks for a task query.
            if (this.searchIndexGridConf == null)
            {
                this.memoLog.Text += "请点击任务查询";
                return;
            }
            // Sleep blocks the UI thread for half a second before the history option is applied.
            Thread.Sleep(500);
            // Applying the option also logs the collection result and may re-query the task grid;
            // see ReportCollectResult.
            this.ApplyClearHistoryOption();
            try
            {
                // The four index grids are re-queried before all age rows are selected. The catch
                // selects them again, so the age grid ends up selected when a refresh fails.
                this.RefreshIndexGrids(string.Empty);
                this.SelectAllAgeRows();
                await RefreshResultAsync();
            }
            catch (Exception ex)
            {
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
                this.SelectAllAgeRows();
            }
        }

        private void OnCollectDetailClick(object sender, EventArgs e)
        {
            _CollectEventDetail();
        }

        private void OnIncludeDetailClick(object sender, EventArgs e)
        {
            _IncludeEventDetail();
        }

        // 浏览模式下，注入右键菜单
        public void SetViewModeBrowser()
        {
            // A custom context-menu handler is attached. The global flag then routes trend clicks
            // to the engine control and sends back navigation straight to the browser.
            browser.MenuHandler = new BaiduOSMenuCCL();

            GlobalConfig.gBrowserByBaiduOSMenu = true;
            this.ShowIndexType(EIndexType.Const_INDEX_TYPE_SEARCH);
        }

        private void ShowIndexType(EIndexType indexType)
        {

            // Only the search and graph kinds set the label text; other kinds keep the current
            // text but still reach SetIndexTypeCaption.
            switch (indexType)
            {
                case EIndexType.Const_INDEX_TYPE_SEARCH:
                    {
                        layoutItemIndexType.Text = CrossConfig.Tab_Home_Cell_BaiduIndexSearch;
                        break;
                    }
                case EIndexType.Const_INDEX_TYPE_GRAPH:
                    {
                        layoutItemIndexType.Text = CrossConfig.Tab_Home_Cell_BaiduIndexGraph;
                        break;
                    }
            }
            SetIndexTypeCaption(indexType);
        }

        private void HideIndexType(EIndexType indexType)
        {
            // Same caption call as in ShowIndexType, with false passed.
            SetIndexTypeCaption(indexType, false);
        }

        private void OnSearchTrendClick(object sender, EventArgs e)
        {
            // Outside menu mode this click does nothing.
            if (GlobalConfig.gBrowserByBaiduOSMenu)
            {
                this.engineControl.LoadUrl(BaiduIndexSpider.m_SearchTrendUrl);
            }
        }

        /// <summary>
        /// The flag allows only one detached browser window. It gets its own STA thread and message
        /// loop through Application.Run, which ends when the window closes. The thread is a
        /// background thread, so it does not keep the process alive.
        /// </summary>
        private void OnOpenBrowserFormClick(object sender, EventArgs e)
        {
            if (GlobalConfig.gBrowserModeByPresent == false)
            {
                // The flag is set before the thread starts, so a second click arriving meanwhile
                // opens no second window.
                GlobalConfig.gBrowserModeByPresent = true;
                // The form is created on the calling thread and then run by Application.Run on the
                // new STA thread.
                BaiduDefault_Form baiduBrowserForm = new BaiduDefault_Form();
                Thread __t = new Thread(() =>
                {
                    Application.Run(baiduBrowserForm);
                });
                __t.SetApartmentState(ApartmentState.STA);
                __t.IsBackground = true;
                __t.Start();
            }
        }

        private void OnClearLogClick(object sender, EventArgs e)
        {
            // The log is cleared through bstlib and then seeded with a start message.
            bstlib.AppLog.bstWaitClearMemoEdit(this.memoLog);
            this.memoLog.Text += string.Format("{0}", "开始获取百度搜索指数");
        }

        private void OnLoginClick(object sender, EventArgs e)
        {
            // Combo text "account-password" splits into two parts, and only then is the login
            // browser opened for the account. The account lookup below uses the first part
            // whatever the part count.
            string[] items = comboAccount.Text.Split(new char[] { '-' });
            if (items.Length == 2)
            {
                OpenLoginBrowser(items[0]);
            }
            // The first stored account matching the combo's account raises the login event. When
            // that reports success, the permission state switches from cnstBaiduS to cnstBaiduY
            // and the success hint replaces the permission hint.
            foreach (AccountModel acntModel in GlobalConfig.gListAccount)
            {
                if (items[0] == acntModel.strAcount)
                {
                    string LoginId = acntModel.strAcount;
                    int iLoginType = GlobalConfig.cnstLoginTypeByBty;
                    int iIsDisable = GlobalConfig.cnstBaiduS;
                    richEditReport.Text = LoginId + "-" + Global_Icon.Header_Conf_Baidu_Permission_Hint;
                    if (GlobalConfig.invokeSetLoginStateEvent_Baidu(LoginId, iLoginType))
                    {
                        iIsDisable = GlobalConfig.cnstBaiduY;
                        richEditReport.Text = LoginId + "-" + Global_Icon.Header_Conf_Baidu_Login_Success;
                    }
                    GlobalConfig.invokeSetPermissionStateEvent_Baidu(LoginId, iLoginType, iIsDisable);
                    break;
                }
            }
            // The button stays disabled while the grid is cleared, the login runs and the query
            // input is read, all on the UI thread, and is enabled again afterwards.
            buttonLogin.Enabled = false;
            ClearSearchGrid(Global_Icon.Hint_Year_Max_Count);
            LoginAccount("", new EventArgs());
            ReadQueryInput();
            buttonLogin.Enabled = true;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The net effect of this sequence is the search caption shown, the graph caption
            // hidden, and the colors from the second ApplyColors call, since both calls write the
            // same properties.
            SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH);
            ApplyColors((int)EWinMsg.Const_WIN_HOME, (int)EWinMsg.Const_WIN_BRAINS);
            SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH);
            ApplyColors((int)EWinMsg.Const_WIN_GRAPH, (int)EWinMsg.Const_WIN_MENU);
            SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
            SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
            SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH);
        }

        private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tab 0 shows the search caption, tab 1 the graph caption, and any other tab hides
            // both.
            if (tabControlMain.SelectedTabPageIndex == 1)
            {
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH);
            }
            else if (tabControlMain.SelectedTabPageIndex == 0)
            {
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH);
            }
            else if (tabControlMain.SelectedTabPageIndex == 3)
            {
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
            }
            else
            {
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
            }

            // Tab 2 leaves menu mode before going back, so BrowserGoBack takes its non-menu path:
            // view source, then back one page. The back button and index-type label are hidden on
            // that tab and shown on the others.
            if (tabControlMain.SelectedTabPageIndex == 2)
            {
                GlobalConfig.gBrowserByBaiduOSMenu = false;
                BrowserGoBack(EIndexType.Const_INDEX_TYPE_GRAPH);
                layoutItemBack.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemIndexType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutItemBack.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemIndexType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Each tab change refreshes the task info.
            UpdateTaskInfo();
        }

        private void OnCaptionSettingClick(object sender, EventArgs e)
        {
            ApplyOptions();
        }

        private void SelectAllAgeRows()
        {
            this.gridViewAge.SelectAll();
        }

        private void OpenLoginBrowser(string loginId)
        {
            // The chosen account becomes the global login ID and appears in the bar editor before
            // the browser opens.
            GlobalConfig.g_strLoginID = loginId;
            barEditItemAccount.EditValue = loginId;
            // StartBrowser is handed the QR-code layout items, the export group and the bottom
            // dock control. Its second tuple item, when not blank, is appended to the log.
            var loginInfo = bstlib.Login.StartBrowser(loginId, this.layoutItemQrCode, this.layoutItemQrImage, this.layoutItem8, this.groupControlExport, this.barDockControlBottom);
            if (string.IsNullOrWhiteSpace(loginInfo.Item2) == false)
            {
                this.buttonLogin.Enabled = false;
                this.memoLog.Text += loginInfo.Item2;
                this.buttonLogin.Enabled = true;
            }
        }

        private void CheckKeyWords()
        {
            this.ReadQueryInput();
        }

        private void ShowHomePage()
        {
            tabControlMain.SelectedTabPage = tabPageHome;
            // Parsing the six hex digits gives an int with zero alpha, so FromArgb(255, …)
            // restores full opacity while keeping the RGB.
            this.tabPageHome.BackColor = Color.FromArgb(255, Color.FromArgb(Int32.Parse("f0f0f0", System.Globalization.NumberStyles.HexNumber)));
            this.richEditReport.BackColor = Color.FromArgb(255, Color.FromArgb(Int32.Parse("f0f0f0", System.Globalization.NumberStyles.HexNumber)));

            // The task grid is then queried with the default service ID, 0 and the default SQL.
            this.searchIndexGridConf.OnQueryConData(GlobalConfig.gService_DefaultID, 0, GlobalConfig.gService_DefaultSql);
        }

        private async Task RefreshResultAsync()
        {
            // Nothing is shown unless a query has set the running flag.
            if (GlobalConfig.gbIsRuning == false)
            {
                return;
            }
            
            // A red marquee label sized to the screen width minus 150 and the browser tab height
            // minus 15 runs across the data tab while the wait tab is selected.
            DevExpress.XtraEditors.LabelControl marqueeLabel = new DevExpress.XtraEditors.LabelControl();
            marqueeLabel.Text = Global_Icon.Header_Key_Expand;
            marqueeLabel.Size = new Size(CrossConfig.GetScreenSize().Width - 150, this.tabPageBrowser.Size.Height - 15);
            marqueeLabel.ForeColor = Color.Red;
            marqueeLabel.LineColor = Color.Red;
            marqueeLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            marqueeLabel.LineVisible = true;
            marqueeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            marqueeLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            marqueeLabel.Appearance.Font = new Font(CrossConfig.Const_FONT_TYPE_KAITI, 72.0F, FontStyle.Bold);
            marqueeLabel.Appearance.ForeColor = Color.White;
            marqueeLabel.Appearance.BackColor = Color.Red;
            bstlib.Marquee marquee = new bstlib.Marquee(this.tabPageData, marqueeLabel);
            EDirectionType direction = EDirectionType.Const_DIRECTION_MIDDLE;
            marquee.MarqueeRun(direction);
            this.tabControlMain.SelectedTabPage = this.tabPageWait;
            try
            {
                // The method has no await, so the refresh runs on the UI thread and the method
                // completes before returning its task. The data tab is selected again whether the
                // refresh logged OK or Fail.
                this.RefreshIndexGrids(string.Empty);
                this.memoLog.Text += "\nOK";
            }
            catch (Exception ex)
            {
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
                this.memoLog.Text += "\nFail";
            }
            this.tabControlMain.SelectedTabPage = this.tabPageData;
        }

        private void ExportGridData()
        {
            // The export reads the grid and the export option, so it is queued to this (UI)
            // thread; it is not awaited, so this method returns before the file is written.
            _ = Task.Factory.StartNew(() =>
            {
                // DeepCopy keeps the INFO value written next out of the shared default
                // configuration.
                JObject jsnRegionConfItem = GlobalConfig.gService_DefaultConf.DeepCopy();
                jsnRegionConfItem[EKey.Const_KEY_INFO] = this.searchIndexGridConf.GetDateRangeStrFromGridColumn();
                List<string> showFieldList = new List<string>
                {
                    EKey.Const_KEY_INFO
                };
                // Export mode index 0 gives the simple other-data text; any other index gives the
                // full one.
                string strOtherData = this.radioGroupExportMode.SelectedIndex == 0 ? Global_Icon.ExportToExcel_Grid_Other_Simple : Global_Icon.ExportToExcel_Grid_Other_All;
                string strSaveFile = GlobalConfig.gService_DefaultExcel;
                // The table name is set just before the export, so the export uses the current
                // global default table.
                this.searchIndexGridConf.TableViewName = GlobalConfig.gService_DefaultTable;
                this.searchIndexGridConf.OnExportGridDataToExcel(showFieldList, jsnRegionConfItem, strSaveFile, CrossConfig.gbAutoOpenExportExcel, null, strOtherData);
            }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void ClearSearchGrid(string hint)
        {
            this.searchIndexGridConf.CleanEvent();
        }

        private void ApplyOptions()
        {
            // The radios are resynced from the globals with the same index mapping as the
            // constructor.
            radioGroupClearHistory.SelectedIndex = GlobalConfig.gnClearHistoryOption - 1;
            //是否跳过密码判断
            radioGroupSkipPassword.SelectedIndex = GlobalConfig.gbSkipPassword == true ? 0 : 1;

            // The logout popup runs on its own STA thread. Unlike the browser-form thread it is
            // not marked as background, so it keeps the process running until it ends.
            Thread PopLogoutThread = new Thread(_popLogoutMethod);
            PopLogoutThread.SetApartmentState(ApartmentState.STA);
            PopLogoutThread.Start();
        }

        private void ShowDetailData()
        {
            // Setting the table to the main table makes the next RefreshIndexGrids reset the index
            // ID from CrossConfig.gId.
            GlobalConfig.gService_DefaultTable = GlobalConfig.gService_DefaultMainTable;
            // Each grid switches to detail view. The search grid queries by gQueryID, and the
            // other four query by gQueryIndexID.
            this.searchIndexGridConf.GridViewDetailView = true;
            this.searchIndexGridConf.OnQueryConData(GlobalConfig.gQueryID);
            this.graphIndexGridConf.GridViewDetailView = true;
            this.graphIndexGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.regionGridConf.GridViewDetailView = true;
            this.regionGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.ageGridConf.GridViewDetailView = true;
            this.ageGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.hobbyGridConf.GridViewDetailView = true;
            this.hobbyGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
        }

        private bool ValidateAccount(List<string> keyWords)
        {

            try
            {
                // Batch keyword text containing the LIST marker is split, and it is refused above
                // the single-tag maximum. The refusal also goes through CheckLoginErrorCount,
                // which logs the hint and may retry the login.
                string sTaskValue = GlobalConfig.gQueryKeyWordItems;

                if (sTaskValue.Contains(CrossConfig.LIST) == true)
                {
                    string[] aryTaskValue = sTaskValue.Split(CrossConfig._CrossSplit);
                    if (aryTaskValue.Length > EHint.Const_BAIDUINDEX_SINGLE_TAG_MAX_COUNT)
                    {
                        this.CheckLoginErrorCount(Global_Icon.Hint_Count_Max_Batch_Task);
                        return false;
                    }
                }

                // Offline mode skips the account check.
                if (GlobalConfig.gbOfflineMode == true)
                {
                    return true;
                }

                string szLocalAccount = GlobalConfig.g_strLoginID;
                // The first account whose name equals the login ID decides the result, which then
                // follows its bIsEnable flag. No match gives false, and any exception is logged
                // and gives false.
                foreach (AccountModel acntModel in GlobalConfig.gListAccount)
                {
                    // Each stored password is decoded into a local value; the shared account list
                    // keeps the stored (encoded) password, so a second check decodes it once again.
                    string strDecryptPassword = bstlib.DataSecurity.DeCode(acntModel.strPassword);
                    if (acntModel.strAcount == szLocalAccount )
                    {
                        string szLocalPsd = strDecryptPassword;
                        return (true == acntModel.bIsEnable && acntModel.strAcount == szLocalAccount && strDecryptPassword == szLocalPsd);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                log4net.ILog iLog4Net = log4net.LogManager.GetLogger("BaiduIndexApp");
                iLog4Net.Warn(ex.Message, ex);
                return false;
            }
        }

        private void ResetTabPages()
        {
            // On the home tab the captions are reset to show search only; on tab 3 the view moves
            // to the home tab.
            if (this.tabControlMain.SelectedTabPageIndex == 0)
            {
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_GRAPH, false);
                SetIndexTypeCaption(EIndexType.Const_INDEX_TYPE_SEARCH);
            }
            if (this.tabControlMain.SelectedTabPageIndex == 3)
            {
                this.tabControlMain.SelectedTabPage = this.tabPageHome;
            }
        }

        private void CollectGraphIndex()
        {
            // A cached global list with one entry per keyword is reused. With 3 keywords and 3
            // cached entries nothing is collected; with 2 cached entries collection starts over.
            if ((GlobalConfig.gListGraphIndex != null) && (GlobalConfig.gListGraphIndex.Count == GlobalConfig.gListKeyWords.Count))
            {
                this.graphIndexList = GlobalConfig.gListGraphIndex;
                return;
            }

            // The browser cache is cleared before the search-list check, so the clearing happens
            // even when collection then stops.
            bstlib.AppWeb iAppWeb = new AppWeb();
            iAppWeb.ClearBrowserCache();

            if (this.searchIndexList == null)
            {
                return;
            }

            this.graphIndexGridConf.CleanEvent();
            this.graphIndexList = new List<BaiduGraphIndexModel>();
            this.TaskLoad("baiduGraphIndex", GlobalConfig.cnstBatchWordCount, GlobalConfig.cnstBatchCountAmount);
            // The same list object is stored globally, so entries added later to graphIndexList
            // are visible through gListGraphIndex too.
            GlobalConfig.gListGraphIndex = this.graphIndexList;
        }

        private ECycleType ReportCollectResult()
        {
            int taskCounter = GlobalConfig.gTaskCollectCounter;

            string key = GlobalConfig.gQueryKeyWord;
            // Long keywords are cut to ConstMaxTag characters for the log. If that limit were 4, a
            // six-character keyword would show only its first four.
            key = key.Length > CrossConfig.ConstMaxTag ? key.Substring(0, CrossConfig.ConstMaxTag) : key;
            string log = string.Format("采集任务({0}/{1}) - {2} - 获取完毕！", taskCounter, GlobalConfig.gTaskMaxCounter, key);
            // Any null result list marks the task as failed and skips the grid re-query.
            if (this.searchIndexList == null || this.graphIndexList == null || this.regionList == null || this.ageList == null || this.hobbyList == null)
            {
                this.memoLog.Text += "\n" + string.Format("采集任务({0}/{1}) - {2} - 获取失败！", taskCounter, GlobalConfig.gTaskMaxCounter, key);
                return ECycleType.Const_CYCLE_ERROR;
            }
            this.memoLog.Text += "\n" + log;

            this.searchIndexGridConf.OnQueryConData(GlobalConfig.gService_DefaultID, 0, GlobalConfig.gService_DefaultSql);
            // A transform setting of 3 yields CYCLE_FALSE; any other value yields CYCLE_TRUE.
            return GlobalConfig.gnTransformData == 3 ? ECycleType.Const_CYCLE_FALSE : ECycleType.Const_CYCLE_TRUE;
        }

        private async Task ClearExportDataAsync(bool bClearAll = false)
        {
            if (bClearAll == true) // 删除全部导出数据
            {
                // Clear-all records the click, logs the hint, re-queries the task grid with
                // long.MaxValue as the ID and then cleans it. The history cache below is cleared
                // in both modes.
                this.exportAllClicked = true;
                this.memoLog.Text += "\n" + Global_Icon.Hint_Clear_All_Data;
                this.searchIndexGridConf.OnQueryConData(long.MaxValue);
                this.searchIndexGridConf.CleanEvent();
            }
            GlobalConfig.ClearHistoryCacheData();
        }

        private void RefreshIndexGrids(string keyWord, Color color = default(Color))
        {
            // 用于存储关键词一级索引查询信息
            if (GlobalConfig.gService_DefaultMainTable == GlobalConfig.gService_DefaultTable)
            {
                // Only while the main table is current do the index ID and word follow the current
                // ID and keyword. In a detail table the previous index ID is kept, and the four
                // grids are queried with it.
                GlobalConfig.gQueryIndexID = CrossConfig.gId;
                GlobalConfig.gQueryIndexWord = GlobalConfig.gQueryKeyWord;
            }
            // Only the graph, region, age and interest grids are re-queried here; the search grid
            // is not.
            this.graphIndexGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.regionGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.ageGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
            this.hobbyGridConf.OnQueryData(GlobalConfig.gQueryIndexID);
        }

        public void BrowserGoBack(EIndexType indexType)
        {
            // In menu mode the method only goes back in the browser and does not use the engine
            // control.
            if (GlobalConfig.gBrowserByBaiduOSMenu == true)
            {
                if (browser != null)
                {
                    this.browser.GoBack();
                }
                return;
            }
            if (engineControl != null)
            {
                engineControl.ViewSource();
            }

            // Both switch branches go back one page, so indexType does not change what happens.
            switch (indexType)
            {
                case EIndexType.Const_INDEX_TYPE_GRAPH:
                    {
                        if (browser != null)
                        {
                            this.browser.GoBack();
                        }

                        break;
                    }
                default:
                    {
                        if (this.browser != null)
                        {
                            this.browser.GoBack();
                        }

                        break;
                    }
            }
        }

        public string _GetExportTypeName(EExportType exportType)
        {
            // Types with no case keep the null-string constant from BaiduResources. Search exports
            // map to the Header_FileName_Add name, not the graph name.
            var exportTypeName = DataCollect.CCL.BaiduResources.Const_DATACOLLECT_NULLSTRING;
            switch (exportType)
            {
                case EExportType.Const_EXPORT_NEWS_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_News;
                        break;
                    }
                case EExportType.Const_EXPORT_SEARCH_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_Add;
                        break;
                    }
                case EExportType.Const_EXPORT_GRAPH_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_Search_Graph;
                        break;
                    }
                case EExportType.Const_EXPORT_REGION_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_Social_Region;
                        break;
                    }
                case EExportType.Const_EXPORT_AGE_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_Social_Age;
                        break;
                    }
                case EExportType.Const_EXPORT_HOBBY_TYPE:
                    {
                        exportTypeName = Global_Icon.Header_FileName_Social_Hobby;
                        break;
                    }
            }
            return exportTypeName;
        }

        private void ApplyColors(int foreColorArgb, int backColorArgb)
        {
            // Both ints are read as 32-bit ARGB values, so each color's alpha comes from the top
            // byte of its int.
            Color foreColor = Color.FromArgb(foreColorArgb);
            Color backColor = Color.FromArgb(backColorArgb);
            this.memoLog.ForeColor = foreColor;
            this.tabPageHome.BackColor = backColor;
            this.tabPageHome.Image = null;
            this.richEditReport.BackColor = backColor;
            // The document's default character colors are set alongside the control colors, so the
            // report's default text formatting uses the same pair.
            this.richEditReport.Document.DefaultCharacterProperties.BackColor = backColor;
            this.richEditReport.Document.DefaultCharacterProperties.ForeColor = foreColor;
            this.gridViewTask.Appearance.Row.BackColor = backColor;
            this.gridViewTask.Appearance.Row.ForeColor = foreColor;
        }

        private void SaveLoginState(int step)
        {
            this.tabControlMain.SelectedTabPage = this.tabPageData;
            // The login ID is re-read from the combo text. Only the first account and the first
            // cookie entry matching it are passed to their update calls.
            GlobalConfig.g_strLoginID = this.comboAccount.Text.Split(new char[] { '-' })[0];
            foreach (AccountModel acntModel in GlobalConfig.gListAccount)
            {
                if (GlobalConfig.g_strLoginID == acntModel.strAcount)
                {
                    AccountModel.UpdateAccount(acntModel.strAcount);
                    break;
                }
            }
            foreach (BaiduCookieModel cookieModel in GlobalConfig.gBaiduCookieList)
            {
                if (GlobalConfig.g_strLoginID == cookieModel.Account)
                {
                    BaiduCookieModel.UpdateBaiduCookie(cookieModel.CookieKey, cookieModel.CookieValue, cookieModel.Account);
                    break;
                }
            }
            this.barEditItemAccount.EditValue = GlobalConfig.g_strLoginID;
        }

        private void ApplyBackground()
        {
            // The page back color goes to this form, the report and the shared SubForm_Default1
            // instance with its log panel. The centered background image is then applied to that
            // log panel and to this form.
            this.BackColor = this.GetPageBackColor();
            this.richEditReport.BackColor = this.GetPageBackColor();
            SubForm_Default1.Instance.BackColor = this.GetPageBackColor();
            SubForm_Default1.Instance.panelLogMsg.BackColor = this.GetPageBackColor();

            //加载背景图到窗体
            bstlib.AppManageForm iAppMng = new AppManageForm();
            iAppMng.BackGroundImageByDefaultMethod(SubForm_Default1.Instance.panelLogMsg, CrossConfig.gStrImgPath + CrossConfig.ImageScaleByCenter);
            iAppMng.BackGroundImageByDefaultMethod(this, CrossConfig.gStrImgPath + CrossConfig.ImageScaleByCenter);

            bstlib.AppAction iAppAct = new bstlib.AppAction();
            // StartUrlByFillForm receives the report control and whether this form currently holds
            // focus.
            iAppAct.StartUrlByFillForm(this.richEditReport, this.ContainsFocus);
        }

        protected override void Dispose(bool disposing)
        {
            // The browser is closed and released first and the field is set to null, so a repeated
            // Dispose skips it. The InternalClient singleton is disposed on each call, before the
            // base form disposes.
            if (this.browser != null)
            {
                this.browser.CloseDevTools();
                this.browser.Dispose();
                this.browser = null;
            }
            InternalClient.Instance().Dispose();

            base.Dispose(disposing);
        }

        private void ApplyClearHistoryOption()
        {
            // The flag maps back to the radio index the same way OnClearHistoryChanged sets it:
            // true selects 1, false selects 0.
            radioGroupClearHistory.SelectedIndex = GlobalConfig.gbIsClearQueryHistoryIndex == true ? 1 : 0;
            this.ReportCollectResult();
        }
    }
}
