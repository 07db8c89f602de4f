using System.Windows.Forms;
using CefSharp.WinForms;
using DataCollect.CCL;

namespace app
{
    /// <summary>
    /// 独立的浏览器窗口：在自己的线程上打开指数网站；关闭后可再打开
    /// </summary>
    public class BaiduDefault_Form : DevExpress.XtraEditors.XtraForm
    {
        private ChromiumWebBrowser browser;

        public BaiduDefault_Form()
        {
            this.Text = "百度指数";
            this.ClientSize = new System.Drawing.Size(1000, 700);
            // The URL is built once from the global query. Later query changes do not reach a
            // window that is already open.
            this.browser = new ChromiumWebBrowser(BaiduResources.FormatWebUrl(GlobalConfig.gQueryKeyWord, GlobalConfig.gQueryStartDate, GlobalConfig.gQueryEndDate));
            this.browser.Dock = DockStyle.Fill;
            this.Controls.Add(this.browser);
            // Clearing the flag when the window closes is what lets it be opened again.
            this.FormClosed += (s, e) => GlobalConfig.gBrowserModeByPresent = false;
        }
    }
}
