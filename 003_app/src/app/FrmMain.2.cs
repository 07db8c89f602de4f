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
            try
            {
                String strInputJson;
                string strCode = "blacklist_user";

                // EditValue.ToString throws when nothing is selected; an empty path means the
                // choice was cancelled and nothing is imported.
                var strFileFullPathName = ToolsHelper._BuildFileFullPathName(this.barEditItem4.EditValue.ToString(), EEditType.Import);

                if (strFileFullPathName == "")
                {
                    return;
                }

                //  导入指定文件
                JObject objInputValue = JObject.Parse(System.IO.File.ReadAllText(strFileFullPathName));

                //  获取配置内容
                strInputJson = objInputValue.GetValue("content") == null ? null : objInputValue.GetValue("content").ToString();
                if (String.IsNullOrEmpty(strInputJson))
                {
                    return;
                }

                // The inner document must have "blacklist" as an array of objects each with
                // "name"; another shape throws and lands in the catch.
                objInputValue = JObject.Parse(strInputJson);
                JArray item = (JArray)objInputValue.SelectToken("blacklist");

                //【P1】 一级菜单    列表型数据
                String strUserStringConfigListItem = UtilHelper.GetConfigListSetting(strCode);

                // The stored setting is one comma-separated string; an empty setting splits into
                // one empty entry, which is then a key too.
                String[] arrTmp = strUserStringConfigListItem.Split(',');
                Hashtable objUserConfigList = new Hashtable();
                foreach (string v in arrTmp)
                {
                    objUserConfigList[v] = null;
                }

                // Only names not already stored are appended, e.g. stored "a,b" plus incoming a, c
                // gives "a,b,c". Names repeated in the file itself are not checked against each
                // other, so the same new name can be appended twice.
                foreach (var v in item)
                {
                    if (!objUserConfigList.ContainsKey(v["name"].ToString()))
                    {
                        // 是否需要进行添加操作
                        strUserStringConfigListItem += "," + v["name"].ToString();
                    }
                }

                // The setting is saved before the confirmation box, so answering No does not undo
                // the merge.
                UtilHelper.SetConfigListSetting(strCode, strUserStringConfigListItem);

                if (MessageBox.Show(SystemHelper.BarItem_Merge,
                    ConstDef.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

            }
            catch (Exception ee)
            {
                // 数据收集
                JObject objExtra = new JObject();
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
                // The dialog is created on first use and kept, so later clicks toggle the same
                // instance.
                if (m_sxxProcessDlg == null)
                {
                    m_sxxProcessDlg = new AssistProcessWorkForm();
                }
                VisibleGen(!m_sxxProcessDlg.Visible);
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
            CLinkHelper.NavigateToUserLogin();
        }

        /// <summary>
        /// 窗口重建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarItemRecreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FromHandle forces the window handle to be created if needed; the returned control is
            // not used.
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
                // The first three characters of the sender's text pick the skin; text shorter than
                // three characters throws and is reported.
                switch (Convert.ToString(sender).Substring(0, 3))
                {
                    // 默认窗体皮肤
                    case "Def":
                        // The default skin leaves sSkin at its previous value, unlike the other
                        // cases, which set 1 to 3.
                        this.skinRibbonGalleryBarItem1.SetWindeowSkin("Def");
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
            System.Diagnostics.Process.Start(ConstDef.DESCRIPT_URL + UtilHelper.ChannelCode);
        }
        #endregion

        #region 皮肤设置
		private void SkinColorChange(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                // Only the frame-colour item copies the picked colour into settings; every other
                // sender just saves current settings.
                if (Convert.ToString(sender).Equals("边框颜色", StringComparison.CurrentCultureIgnoreCase))
                {
                    ConstDef.m_Settings.m_FrameColor = this.m_DefColor.Color;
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
                // m_sxxProcessDlg is created only by BarItemShowExport_ItemClick; before that this
                // line throws and is reported.
                VisibleGen(!m_sxxProcessDlg.Visible, true);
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

        async Task RunLotterAsync()
        {
            // When LicensePageIsVisible is false nothing runs and IsLotterDone reports true, so
            // both methods count that state as done.
            if(!m_lotterCCL . LicensePageIsVisible)
            return;

            // Run and completion check agree through TestCount: it is set to 1 before running, and
            // done means it is still 1.
            m_lotterCCL.TestCount = 1;

            await m_lotterCCL.RunAsync();
        }

        bool IsLotterDone()
        {
            if(!m_lotterCCL . LicensePageIsVisible)
            return true;

            return m_lotterCCL.TestCount==1;
        }

        #region 进度面板与外观
        // 进度面板，第一次显示时创建
        private AssistProcessWorkForm m_sxxProcessDlg;

        // 边框颜色
        private ColorDialog m_DefColor = new ColorDialog();

        // 皮肤设置随程序配置保存
        private AppConfigModel m_SkinsMghr = ConstDef.m_Settings;

        /// <summary>
        /// 显示或隐藏进度面板；bySwitch 为 true 时来自开关
        /// </summary>
        private void VisibleGen(bool visible, bool bySwitch = false)
        {
            if (visible)
            {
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
        private Task ToggleGen()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// 显示授权页
        /// </summary>
        private void SetLicenseFormVisible()
        {
            this.tabPageBox.SelectedTabPage = this.tabPageLicense;
        }
        #endregion

		#region API
		/// <summary>
		/// Returns null until a FrmMain has been constructed.
		/// </summary>
		public static FrmMain GetRef()
        {
            return s_MainForm;
        }
        #endregion
    }
}
