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
        /// 查看当前页面的源代码（随后后退即回到该页面）
        /// </summary>
        public void ViewSource()
        {
            // Skipped while the browser has no address yet, so "view-source:" is never loaded on
            // its own.
            if (m_Browser.Address.Length > 0)
            {
                m_Browser.Load("view-source:" + m_Browser.Address);
            }
        }
    }
}
