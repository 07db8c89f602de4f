/*
 * Handles the main form's ribbon items. Sign-in and register both lead to the license tab. The
 * merge item reads a JSON blacklist file and appends its new names to a stored comma-separated
 * setting. The skin and frame-colour items change the form's look and then save the settings. The
 * two progress items show or hide one panel, created on first use. Handlers with a try/catch write
 * failures to the run log in red and send an event with the handler name. The license check runs
 * through one LotterCCL instance. OnPaint draws the chosen frame colour as a border inside the
 * padding that ApplyFrameColor sets.
 */
using System;


using System.Collections;





using System.IO;

using System.Diagnostics;

using System.Windows.Forms;



using System.Threading.Tasks;

using System.Drawing;

using DevExpress.XtraTab;

using DevExpress.Skins;

using DevExpress.LookAndFeel;

using DevExpress.XtraBars;

using DevExpress.XtraGrid;

using DevExpress.XtraEditors;

using DevExpress.XtraBars.Ribbon;

using Newtonsoft.Json.Linq;

using BaiduIndexApp.Helpers;

using DataCollect.Models;

using DataCollect.CCL;
using DataCollect.Helper;



namespace app
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        #region 控件事件
        #region Ribbon 相关页面
        /// <summary>
        /// Calls SetLicenseFormVisible. If another tab is selected, it only switches to the license
        /// tab, and the tab-change handler then builds the page and runs the check.
        /// </summary>
        private void BarItemLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 执行登录功能
            SetLicenseFormVisible();
        }

        /// <summary>
        /// 导入方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarItemMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A missing file, malformed JSON, a missing or non-array "blacklist" token, or an
            // entry without "name" all end in the catch below, and nothing is saved.
            try
            {
                String strInputJson;
                // Key under which UtilHelper keeps the merged list of blacklisted names.
                string strCode = "blacklist_user";

                // An empty path (nothing entered) imports nothing.
                var strFileFullPathName = ToolsHelper._BuildFileFullPathName(Convert.ToString(this.barEditItem4.EditValue), EEditType.Import);

                if (strFileFullPathName == "")
                {
                    return;
                }

                //  导入指定文件
                JObject objInputValue = JObject.Parse(System.IO.File.ReadAllText(strFileFullPathName));

                //  获取配置内容
                strInputJson = objInputValue.GetValue("content") == null ? null : objInputValue.GetValue("content").ToString();
                // The outer file wraps its payload: "content" holds a second JSON text. If that
                // property is absent or empty, the import ends silently.
                if (String.IsNullOrEmpty(strInputJson))
                {
                    return;
                }

                // The inner document must carry "blacklist" as an array of objects, each with a
                // "name" field.
                objInputValue = JObject.Parse(strInputJson);
                JArray item = (JArray)objInputValue.SelectToken("blacklist");

                //【P1】 一级菜单    列表型数据
                String strUserStringConfigListItem = UtilHelper.GetConfigListSetting(strCode);

                // The stored setting is one comma-separated string.
                String[] arrTmp = strUserStringConfigListItem.Split(',');
                // Hashtable used as a set of names already stored; the values stay null. Splitting
                // an empty stored string adds "" as a key, which no real name matches.
                Hashtable objUserConfigList = new Hashtable();
                foreach (string v in arrTmp)
                {
                    objUserConfigList[v] = null;
                }

                // Only names not already stored are appended, e.g. stored "a,b" plus incoming a, c
                // gives "a,b,c"; a name repeated in the file is appended once.
                foreach (var v in item)
                {
                    // Example: stored "a,b" gives the keys a and b. Incoming names a, c, c give
                    // "a,b,c", because c is added to the set after its first append.
                    if (!objUserConfigList.ContainsKey(v["name"].ToString()))
                    {
                        // 是否需要进行添加操作
                        strUserStringConfigListItem += (strUserStringConfigListItem == "" ? "" : ",") + v["name"].ToString();
                        objUserConfigList[v["name"].ToString()] = null;
                    }
                }

                // The setting is saved only after the confirmation box is answered Yes; No leaves
                // the stored list unchanged.
                if (MessageBox.Show(SystemHelper.BarItem_Merge,
                    ConstDef.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Only at this point does the merged string replace the stored one; every earlier
                // return leaves the setting untouched.
                UtilHelper.SetConfigListSetting(strCode, strUserStringConfigListItem);
            }
            catch (Exception ee)
            {
                // 数据收集
                JObject objExtra = new JObject();
                // Failures are reported two ways: as an event sent through EventCommitterExAsync
                // with the current settings, and as a red line in the run log.
                objExtra["Name"] = "FrmMain::" + "BarItemMerge_ItemClick";
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);

                this.AddStatusLog("出错啦！--" + ee.Message, "RED");
            }
        }

        private void BarItemShowExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dialog is created on first use (by ShowProgressPanel, with the switch following it)
                // and kept, so later clicks toggle the same instance.
                ShowProgressPanel(m_sxxProcessDlg == null || !m_sxxProcessDlg.Visible);
            }
            catch (Exception ee)
            {
                this.AddStatusLog("出错啦！--" + ee.Message, "RED");

                // 数据收集
                JObject objExtra = new JObject();
                objExtra["Name"] = "FrmMain::" + "ShowExportPageClick";
                objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
        }

        /// <summary>
        /// 详细说明点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarItemDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the link through CLinkHelper; no state on the form changes.
            CLinkHelper.NavigateToUserLogin();
        }

        /// <summary>
        /// 窗口重建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarItemRecreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Control.FromHandle(base.Handle);
        }

        /// <summary>
        /// 申请软件注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarItemRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 执行登录功能
            NeedLoginAuthProcEx();
        }
		private void BarItemFont_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
        }
		private void SkinSelectChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                // The first three characters of the clicked item's caption pick the skin (the sender
                // is the ribbon); a caption shorter than three characters throws and is reported.
                switch (e.Item.Caption.Substring(0, 3))
                {
                    // 默认窗体皮肤
                    case "Def":
                        // The number stored in sSkin follows the table in InitSkinAndColor (0 Def,
                        // 1 Sha, 2 Bod, 3 Bac), so the choice can be restored at startup.
                        // SkinColorChange is attached after this handler on the same items, so it
                        // saves the value set here.
                        this.skinRibbonGalleryBarItem1.SetWindeowSkin("Def");
                        this.m_SkinsMghr.sSkin = 0;
                        break;
                    // Sharp窗体皮肤
                    case "Sha":
                        this.skinRibbonGalleryBarItem1.SetWindeowSkin("Sha");
                        this.m_SkinsMghr.sSkin = 1;
                        break;
                    // Sharp表体皮肤
                    case "Bod":
                        this.skinRibbonGalleryBarItem1.SetWindeowSkin("Bod");
                        this.m_SkinsMghr.sSkin = 2;
                        break;
                    // Sharp背景皮肤
                    case "Bac":
                        this.skinRibbonGalleryBarItem1.SetWindeowSkin("Bac");
                        this.m_SkinsMghr.sSkin = 3;
                        break;
                    // A caption that starts with none of the four prefixes changes neither the
                    // skin nor the saved index.
                    default:
                        break;
                }
            }
            catch (Exception ee)
            {
                this.AddStatusLog("出错啦！--" + ee.Message, "RED");

                // 数据收集
                JObject objExtra = new JObject();
                objExtra["Name"] = "FrmMain::" + "SkinSelectChanged";
                objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
        }
        #endregion

        #region 工具查新
		private void BarItemCheckUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // The update page address is the constant URL with the channel code appended.
            CLinkHelper.OpenBySystem(ConstDef.DESCRIPT_URL + UtilHelper.ChannelCode);
        }
        #endregion

        #region 皮肤设置
		/// <summary>
		/// Attached after the item's own handler on the four skin items and the frame-colour item,
		/// so it saves whatever that handler has just changed.
		/// </summary>
		private void SkinColorChange(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                // Only the frame-colour item copies the frame colour (picked with OK) into settings;
                // every other item (the skins) just saves current settings.
                if (e.Item.Caption.Equals("边框颜色", StringComparison.CurrentCultureIgnoreCase))
                {
                    // m_FrameColor is the colour ApplyFrameColor last applied. If the dialog was
                    // cancelled, the previous colour is saved again.
                    ConstDef.m_Settings.m_FrameColor = this.m_FrameColor;
                    SettingsHelper.Instance.SaveSetting();
                }
                else
                {
                    SettingsHelper.Instance.SaveSetting();
                }
            }
            catch (Exception ee)
            {
                this.AddStatusLog("出错啦！--" + ee.Message, "RED");

                // 数据收集
                JObject objExtra = new JObject();
                objExtra["Name"] = "FrmMain::" + "SkinColorChange";
                objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
        }
        #endregion

        #region 设置
		private void BarItemSwitch_EditValueChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                // The panel is created on first use, by the switch as by show-export.
                ShowProgressPanel(m_sxxProcessDlg == null || !m_sxxProcessDlg.Visible, true);
            }
            catch( Exception ee )
            {
                this.AddStatusLog("出错啦！--" + ee.Message, "RED");

                // 数据收集
                JObject objExtra = new JObject();
                objExtra["Name"] = "FrmMain::" + "BarItemSwitch_EditValueChanged";
                objExtra["tabPageBox.SelectedTabPage.Text"] = this.tabPageBox.SelectedTabPage.Text;
                objExtra["Error"] = UtilExHelper.ExceptionMsg(ee);

                DataCollect.Helper.ToolsHelper.EventCommitterExAsync(ConstDef.m_Settings, EEventType.PG, objExtra);
            }
        }
        #endregion
		#endregion


		private void RefreshSortConfig()
        {
        }

        async Task RunTasks()
        {
        }

        /// <summary>
        /// Runs one check with TestCount set to 1, but only while the license page is flagged
        /// visible; otherwise it returns without checking.
        /// </summary>
        async Task RunLotterAsync()
        {
            if(!m_lotterCCL . LicensePageIsVisible)
            return;

            m_lotterCCL.TestCount = 1;

            await m_lotterCCL.RunAsync();
        }

        /// <summary>
        /// Counts as done when the license page isn't flagged visible; otherwise done only while
        /// TestCount still equals the 1 that RunLotterAsync sets.
        /// </summary>
        bool IsLotterDone()
        {
            if(!m_lotterCCL . LicensePageIsVisible)
            return true;

            return m_lotterCCL.TestCount==1;
        }

        #region 进度面板与外观
        // 进度面板，第一次显示时创建
        private AssistProcessWorkForm m_sxxProcessDlg;

        // 边框颜色（选色对话框，从配置中的颜色开始）
        private ColorDialog m_FrameColorDialog = new ColorDialog { Color = ConstDef.m_Settings.m_FrameColor };

        // 皮肤设置随程序配置保存
        private AppConfigModel m_SkinsMghr = ConstDef.m_Settings;

        /// <summary>
        /// 显示或隐藏进度面板；bySwitch 为 true 时来自开关
        /// </summary>
        private void ShowProgressPanel(bool visible, bool bySwitch = false)
        {
            // Created once and kept for the form's lifetime, so the VisibleChanged hook below is
            // attached exactly once.
            if (m_sxxProcessDlg == null)
            {
                m_sxxProcessDlg = new AssistProcessWorkForm();
                //  面板显示或隐藏（含自己关闭）时开关跟着变
                m_sxxProcessDlg.VisibleChanged += (s, e) => SyncProgressSwitch();
            }
            if (visible)
            {
                // Show(this) makes the main form the panel's owner.
                m_sxxProcessDlg.Show(this);
            }
            else
            {
                m_sxxProcessDlg.Hide();
            }
        }

        /// <summary>
        /// 同步进度面板的开关状态
        /// </summary>
        private Task SyncProgressSwitch()
        {
            // Reads false until the panel exists. The task returned is already complete, so
            // callers that await it continue without yielding.
            this.barToggleSwitchItem1.Checked = m_sxxProcessDlg != null && m_sxxProcessDlg.Visible;
            return Task.CompletedTask;
        }

        /// <summary>
        /// 显示授权页，并向授权服务检查授权；未授权时在授权页和运行日志中说明
        /// </summary>
        private async Task SetLicenseFormVisible()
        {
            //  换到授权页时由换页事件显示并检查
            if (this.tabPageBox.SelectedTabPage != this.tabPageLicense)
            {
                // Setting the tab raises SelectedPageChanged. Its license branch creates and docks
                // m_subFormLicense and then calls this method again, which passes this check.
                this.tabPageBox.SelectedTabPage = this.tabPageLicense;
                return;
            }
            // Without the subform, which only the tab-change handler creates, there is nothing to
            // show or check.
            if (this.m_subFormLicense == null)
                return;
            this.m_subFormLicense.Visible = true;

            if (m_lotterCCL == null)
                m_lotterCCL = new LotterCCL();
            m_lotterCCL.LicensePageIsVisible = true;
            // The state is shown with null before the run and with the checker after it, so the
            // page shows this run's result.
            this.m_subFormLicense.ShowLicenseState(null);
            await RunLotterAsync();
            this.m_subFormLicense.ShowLicenseState(m_lotterCCL);
            if (!m_lotterCCL.IsLicensed)
                this.AddStatusLog("软件未授权：" + m_lotterCCL.LastMessage, "RED");
        }

        /// <summary>
        /// 边框颜色：打开选色对话框，选中的颜色画在窗体边框上
        /// </summary>
        private void BarItemFrameColor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //  确定时才换颜色（Mono 的选色对话框点了色块就改 Color，取消也不还原）；
            //  之后 SkinColorChange 保存画着的颜色
            if (m_FrameColorDialog.ShowDialog(this) == DialogResult.OK)
                this.ApplyFrameColor(m_FrameColorDialog.Color);
        }

        /// <summary>
        /// 启动时按配置恢复皮肤和边框颜色
        /// </summary>
        private void InitSkinAndColor()
        {
            string[] skins = { "Def", "Sha", "Bod", "Bac" };
            // Example: sSkin 2 gives "Bod". A value of 0, below 0, or 4 and above falls back to
            // "Def".
            this.skinRibbonGalleryBarItem1.SetWindeowSkin(m_SkinsMghr.sSkin > 0 && m_SkinsMghr.sSkin < skins.Length ? skins[m_SkinsMghr.sSkin] : "Def");
            this.ApplyFrameColor(m_SkinsMghr.m_FrameColor);
        }

        // 窗体边框的颜色（空时不画边框）
        private Color m_FrameColor;

        /// <summary>
        /// 窗体四周留出边框，用边框颜色画出
        /// </summary>
        private void ApplyFrameColor(Color color)
        {
            this.m_FrameColor = color;
            // The padding of 4 reserves a strip at each edge. The 8-wide pen drawn on the client
            // rectangle is centred on its outline, so about 4 pixels land inside and cover that
            // strip.
            this.Padding = new Padding(color.IsEmpty ? 0 : 4);
            // Invalidating forces a repaint, so OnPaint draws the new colour at once.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Color.Empty means no border; ApplyFrameColor also sets the padding to 0 in that
            // case.
            if (!this.m_FrameColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.m_FrameColor, 8))
                    e.Graphics.DrawRectangle(pen, this.ClientRectangle);
            }
        }
        #endregion

		#region API
		/// <summary>
		/// Returns the form stored by the constructor: null before any FrmMain is built, and the
		/// most recently built one if there are several.
		/// </summary>
		public static FrmMain GetRef()
        {
            return s_MainForm;
        }
        #endregion
    }
}
