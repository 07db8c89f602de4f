using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;

namespace app
{
    public partial class SubFormBaiduIndex
    {
        #region 浏览器回调

        /// <summary>
        /// 页面背景色
        /// </summary>
        private Color GetPageBackColor()
        {
            return this.BackColor;
        }

        /// <summary>
        /// 浏览器已就绪：进入浏览模式，要打开的趋势页记为搜索趋势页
        /// </summary>
        private void OnBrowserInited(string url)
        {
            BaiduIndexSpider.m_SearchTrendUrl = url;
            this.SetViewModeBrowser();
        }

        /// <summary>
        /// 浏览器已打开地址：记下登录地址，显示浏览器页
        /// </summary>
        private void OnBrowserLoaded(string address)
        {
            this.sHomeUrl = address;
            this.memoLog.Text += "已打开网页：" + address + Environment.NewLine;
            this.tabControlMain.SelectedTabPage = this.tabPageBrowser;
        }

        /// <summary>
        /// 浏览器出错
        /// </summary>
        private void OnBrowserFailed(string message)
        {
            this.memoLog.Text += "浏览器出错：" + message + Environment.NewLine;
            log4net.LogManager.GetLogger("BaiduIndexApp").Warn(message);
        }
        #endregion

        #region 页面
        /// <summary>
        /// 页签上方显示（或撤下）该指数类型的名称
        /// </summary>
        private void SetIndexTypeCaption(EIndexType indexType, bool show = true)
        {
            string name = indexType == EIndexType.Const_INDEX_TYPE_GRAPH ? CrossConfig.Tab_Home_Cell_BaiduIndexGraph : CrossConfig.Tab_Home_Cell_BaiduIndexSearch;
            if (show)
            {
                this.labelControl1.Text = name;
            }
            else if (this.labelControl1.Text == name)
            {
                this.labelControl1.Text = "";
            }
        }

        /// <summary>
        /// 选项在下次登录时生效：注销已登录的账号（在自己的线程上运行）
        /// </summary>
        private void _popLogoutMethod()
        {
            if (GlobalConfig.gbIsLogin == false)
            {
                return;
            }
            GlobalConfig.gbIsLogin = false;
            new BaiduCookieCCL().Clear();
            string text = "账号已注销：" + GlobalConfig.g_strLoginID + "，选项在下次登录时生效" + Environment.NewLine;
            this.BeginInvoke(new Action(() => this.memoLog.Text += text));
        }
        #endregion
    }
}
