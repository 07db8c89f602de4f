using CefSharp.WinForms;

namespace app
{
    /// <summary>
    /// 浏览器控制
    /// </summary>
    public class EngineControl
    {
        readonly ChromiumWebBrowser m_Browser;

        public EngineControl(ChromiumWebBrowser browser)
        {
            m_Browser = browser;
        }

        public void LoadUrl(string url)
        {
            m_Browser.Load(url);
        }

        /// <summary>
        /// 查看源页面
        /// </summary>
        public void ViewSource()
        {
        }
    }
}
