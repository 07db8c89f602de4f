// Stand-in for the vendor's browser library (not the vendor's code): waits until the embedded
// browser (itself a stand-in) is ready, reports it, loads the address and reports the loaded
// address, or reports the failure.
using System;
using CefSharp.WinForms;

namespace bstcef
{
    public static class BrowserExtensions
    {
        public static void WaitBrowserInited(this ChromiumWebBrowser browser, string url, Action<string> inited, Action<string> loaded, Action<string> failed)
        {
            void start()
            {
                try
                {
                    inited(url);
                    browser.Load(url);
                    loaded(browser.Address);
                }
                catch (Exception ex)
                {
                    failed(ex.Message);
                }
            }
            if (browser.IsBrowserInitialized)
            {
                start();
            }
            else
            {
                browser.HandleCreated += (s, e) => start();
            }
        }
    }
}
