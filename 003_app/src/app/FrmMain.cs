/*
 * Runs the main form's lifecycle and routes tab changes to lazily built subforms. The constructor
 * registers the instance for GetRef. Load selects the run-log tab and restores the saved skin and
 * frame colour. Each tab change builds its subform on first use and docks it to fill the page; the
 * license tab also runs the license check. Status log lines, whether passed in directly or sent by
 * a custom window message, reach the run-log subform on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Skins;
using Newtonsoft.Json.Linq;
using DataCollect.Models;
using DataCollect.CCL;
using DataCollect.Helper;


namespace app
{
	public partial class FrmMain : XtraForm
	{
		#region 窗体相关

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmMain()
		{
			InitializeComponent();
            // Stored only after InitializeComponent returns, so GetRef never hands out a form
            // whose controls aren't built yet.
            s_MainForm = this;
		}

        private static FrmMain s_MainForm;

        /// <summary>
        /// 窗体加载：选中运行日志页，按配置恢复皮肤和边框颜色
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this._InitPage();
            // Restores the skin index and frame colour that SkinSelectChanged and SkinColorChange
            // saved.
            this.InitSkinAndColor();
        }

        #endregion

        #region 业务功能结点业务功能页

        /// <summary>
        /// Each subform is created on its tab's first selection and then kept. The run-log subform
        /// can also be created earlier by AddStatusLog.
        /// </summary>
        private SubFormLicense m_subFormLicense;
        private SubFormBaiduIndex m_subFormBaiduIndex;
        private SubFormRunLog m_subFormRunLog;

        /// <summary>
        /// Tab captions. The tab-change handler finds the business tab by comparing its caption
        /// with Name_业务爬虫页 rather than by reference.
        /// </summary>
        public class XPageNameSpace
		{
			public const string Name_业务爬虫页 = "拼多多评论";
			public const string Name_运行日志 = "运行日志";
			public const string Name_注册登录 = "注册登录";
			public const string Name_使用帮助 = "使用帮助";
		}

		/// <summary>
		/// 导航栏改变时触发
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void NavBarControl_LinkClicked(object sender, EventArgs e)
        {
            try
			{
                //  开启事件（先去掉，每次点击不重复挂接）
                this.tabPageBox.SelectedPageChanged -= this.TabPageBox_SelectedPageChanged;
                this.tabPageBox.SelectedPageChanged += this.TabPageBox_SelectedPageChanged;
                //  转至授权页并检查授权
                await this.SetLicenseFormVisible();
            }
			catch(Exception ee)
			{
				// Unlike the ribbon handlers, this catch also logs to the log4net "dicApp.Trace"
				// logger before writing to the run log and sending the event.
				log4net.ILog log = log4net.LogManager.GetLogger("dicApp.Trace");
				log.Info("QueryClick");
				log.Error("error", ee);


				this.AddStatusLog("出错啦！--" + ee.Message, "RED");

				// 数据收集
				JObject objExtra = new JObject();
				objExtra["Name"] = "FrmMain::" + "NavBarControl_LinkClicked";
				objExtra["功能细项"] = this.tabPageBox.SelectedTabPage.Text;
				objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

				DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
			}
        }


        /// <summary>
        /// 初始化某业务功能页，根据业务功能页的内容
        /// </summary>
        protected void _InitPage()
        {
            //  设置默认运行页
            this.tabPageBox.SelectedTabPage = this.tabPageRunLog;
        }


        /// <summary>
        /// 选中某个业务功能页页（双击的效果）
        /// </summary>
        async System.Threading.Tasks.Task ActivatePageAsync()
        {
            await SyncProgressSwitch();

            // The handler is detached only after SyncProgressSwitch completes, so a page change during the
            // await still reaches TabPageBox_SelectedPageChanged.
            this.tabPageBox.SelectedPageChanged -= this.TabPageBox_SelectedPageChanged;
        }

		/// <summary>
		/// 初始化页面底部
		/// </summary>
		public void InitBottomData()
        {
            
        }

		/// <summary>
		/// 业务功能页页发生了改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void TabPageBox_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                // SyncProgressSwitch runs before the page check, so it runs for every page change,
                // including pages that fall through to the final return.
                await SyncProgressSwitch();
				//  运行日志
				if (this.tabPageBox.SelectedTabPage == this.tabPageRunLog)
				{
					//  构造
					if (this.m_subFormRunLog == null)
						this.m_subFormRunLog = new SubFormRunLog();

					// With no border and docked to fill, the subform fills the tab page.
					this.m_subFormRunLog.FormBorderStyle = FormBorderStyle.None;
					this.m_subFormRunLog.Dock = DockStyle.Fill;
					this.m_subFormRunLog.Visible = true;
					//  增加至容器（已在页中时不再移出移入：Mono 下移出移入会丢掉日志的颜色）
					if (!this.tabPageRunLog.Controls.Contains(m_subFormRunLog))
					{
						this.tabPageRunLog.Controls.Clear();
						this.tabPageRunLog.Controls.Add(m_subFormRunLog);
					}
				}
                //  软件注册页
                else if (this.tabPageBox.SelectedTabPage == this.tabPageLicense)
                {
                    //  构造
                    if (this.m_subFormLicense == null)
                        this.m_subFormLicense = new SubFormLicense();

                    // The license page is cleared and filled again on every selection, unlike the
                    // run-log page, and then the license check runs.
                    this.m_subFormLicense.FormBorderStyle = FormBorderStyle.None;
                    this.m_subFormLicense.Dock = DockStyle.Fill;
                    //  增加至容器
                    this.tabPageLicense.Controls.Clear();
                    this.tabPageLicense.Controls.Add(m_subFormLicense);
                    //  显示授权页并检查授权（同功能区的注册、登录）
                    await this.SetLicenseFormVisible();
                }
                // 拼多多评论
                else if(this.tabPageBox.SelectedTabPage.Text == XPageNameSpace.Name_业务爬虫页)
                {
                    //  构造
                    if (this.m_subFormBaiduIndex == null)
                        this.m_subFormBaiduIndex = new SubFormBaiduIndex();

                    // The business tab is matched by caption; any other page falls through to the
                    // final return.
                    this.m_subFormBaiduIndex.FormBorderStyle = FormBorderStyle.None;
                    this.m_subFormBaiduIndex.Dock = DockStyle.Fill;
                    this.m_subFormBaiduIndex.Visible = true;
                    //  增加至容器
                    this.tabPageBox.SelectedTabPage.Controls.Clear();
                    // The same business subform instance is reused on each selection.
                    this.tabPageBox.SelectedTabPage.Controls.Add(this.m_subFormBaiduIndex);
                }
                else
                    return;
            }
			catch(Exception ee)
			{
				log4net.ILog log = log4net.LogManager.GetLogger("dicApp.Trace");
				log.Info("QueryClick");
				log.Error("error", ee);

				this.AddStatusLog("出错啦！--" + ee.Message, "RED");

				// 数据收集
				JObject objExtra = new JObject();
				// The event is sent under the name NavBarControl_ActiveGroupChanged, not this
				// method's name, so search for that name when matching reports.
				objExtra["Name"] = "FrmMain::" + "NavBarControl_ActiveGroupChanged";
				objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
				objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

				DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
        }
        #endregion

        #region 业务功能窗口及事件
        /// <summary>
        /// Static flag read by WndProc on each message.
        /// </summary>
        public static bool g_bForceExtSys = false;
        private int m_nTaskCount = 0;
        private int m_nPublishState = 0;


        /// <summary>
        /// 开启采集
        /// </summary>
        private void StartCollect()
		{
            
        }

		/// <summary>
		/// 强制停采集
		/// </summary>
		private void StopCollect()
        {
        }

		/// <summary>
		/// 手工维护数据
		/// </summary>
		private void ManageData()
		{
        }


        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
			
        }
        #endregion

        #region 升级和低耦合开关
		private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
		}


		/// <summary>
		/// 结合LinkHelper工具类使用，实现登录页面的跳转
		/// </summary>
		private void NavigateToLoginPage()
        {
        }
		#endregion
		#region 注册登录
		/// <summary>
		/// 处理需要登录状态下才能继续的业务功能，去获取授权信息
		/// </summary>
		public void NeedLoginAuthProcEx()
        {
			this.SwitchToLicensePage();
		}

		/// <summary>
		/// 转至授权页
		/// </summary>
		public void SwitchToLicensePage()
        {
            // Passes barItemRegister and null arguments, which NavBarControl_LinkClicked ignores.
            // That method is async void, so this call returns before the license check finishes.
            NavBarControl_LinkClicked(this.barItemRegister, null);
        }

        /// <summary>
        /// 设置登录状态显示
        /// </summary>
		/// <param name="removeinit"></param>
        public void SetLoginedStatus(bool removeinit)
        {
            
        }
        #endregion
        #region 界面底部
        /// <summary>
        /// 联系客服
        /// </summary>
        public void OpenQQ()
        {
        }


		private int m_nMessageCount = 0;
		private bool m_bForceExitHandled = false;
		/// <summary>
		/// The base handler runs first, so the form's normal message handling is unchanged.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (g_bForceExtSys && !this.m_bForceExitHandled)
            {
                // Set once, so the force-exit branch doesn't run again on later messages.
                this.m_bForceExitHandled = true;
            }
			//  状态日志
			if (m.Msg == CustomMsgDefineEx.WM_STATUS_LOG)
			{
				// The message carries a packed parameter read through CustomMsgPush.GetBigMsg; a
				// null result means no log line is written.
				ixnotia.Util.BigParam param = ixnotia.Util.CustomMsgPush.GetBigMsg(m);
				if (param != null)
				{
					// LogColor holds an ARGB integer that is turned back into a Color.
					this.AddStatusLog(param.GetStringValue("LogMsg"), Color.FromArgb(param.GetInt32Value("LogColor")));
				}
			}
        }


		/// <summary>
		/// 添加进度日志
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="colorName"></param>
		public void AddStatusLog(string msg, string colorName = "BLACK")
		{
			// Names such as "RED" and "BLACK" map to known colours; an unknown name gives a colour
			// whose ARGB value is zero.
			this.AddStatusLog(msg, Color.FromName(colorName));
        }

		/// <summary>
		/// 添加状态日志
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="color"></param>
		public void AddStatusLog(string msg, Color color)
		{
			// Calls from other threads are posted with BeginInvoke and return at once; the posted
			// calls then run in order on the UI thread.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new Action(() => this.AddStatusLog(msg, color)));
				return;
			}
			//  运行日志页第一次写日志时建立
			if (this.m_subFormRunLog == null)
				this.m_subFormRunLog = new SubFormRunLog();
			this.m_subFormRunLog.AddLog(msg, color);
		}
        #endregion


        private DataCollect.CCL.LotterCCL m_lotterCCL;

        private void BarItemExit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the open forms, so FormClosing and FormClosed still run.
            Application.Exit();
        }

        private void BarItemExport_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show(SystemHelper.BarItem_Export, ConstDef.APP_NAME, 
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK )
            {
                return;
            }
        }
        
        private void BarItemHelp_Click(object sender, EventArgs e)
        {
            // Help.pdf is opened by path with the system's opener; a missing opener raises from
            // Process.Start.
            BaiduIndexApp.Helpers.CLinkHelper.OpenBySystem(System.IO.Path.Combine(SystemHelper.AppPath , "Help.pdf"));
        }


        protected override void Dispose(bool disposing)
        {
            try
            {
                // components owns timerMain, so disposing it also releases the timer.
                if( disposing && this.components != null )
                {
                    this.components.Dispose();
                }
            }
            catch( Exception ee )
            {
                log4net.ILog log = log4net.LogManager.GetLogger("dicApp.Trace");
                log.Info("QueryClick");
                log.Error("error", ee);

                this.AddStatusLog("出错啦！--" + ee.Message, "RED");

                // 数据收集
                JObject objExtra = new JObject();
                objExtra["Name"] = "FrmMain::" + "FrmMain_FormClosing";
                objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
            // Runs after the catch, so the base cleanup still happens if disposing components
            // throws.
            base.Dispose(disposing);
        }
    }
}
