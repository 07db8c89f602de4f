using System.Windows.Forms;
using CefSharp.WinForms;

namespace app
{
    /// <summary>
    /// 独立的浏览器窗口
    /// </summary>
    public class BaiduDefault_Form : DevExpress.XtraEditors.XtraForm
    {
        private ChromiumWebBrowser browser;

        public BaiduDefault_Form()
        {
            this.Text = "百度指数";
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.browser = new ChromiumWebBrowser("");
            this.browser.Dock = DockStyle.Fill;
            this.Controls.Add(this.browser);
        }
    }
}
