// Stand-in for CefSharp's ChromiumWebBrowser (a browser engine, not rebuilt): a plain control that
// records the address it is asked to load, keeps its history and shows the address. It renders no
// page.
using System.Collections.Generic;
using System.Windows.Forms;

namespace CefSharp
{
    /// <summary>
    /// 右键菜单处理器
    /// </summary>
    public interface IContextMenuHandler
    {
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        readonly List<string> m_History = new List<string>();

        public ChromiumWebBrowser(string address = "")
        {
            if (!string.IsNullOrEmpty(address))
            {
                Load(address);
            }
        }

        /// <summary>
        /// 当前地址
        /// </summary>
        public string Address { get; private set; } = "";

        /// <summary>
        /// 句柄建立后即视为初始化完成
        /// </summary>
        public bool IsBrowserInitialized => IsHandleCreated;

        public IContextMenuHandler MenuHandler { get; set; }

        public void Load(string url)
        {
            if (Address.Length > 0)
            {
                m_History.Add(Address);
            }
            SetAddress(url);
        }

        public void GoBack()
        {
            if (m_History.Count > 0)
            {
                string last = m_History[m_History.Count - 1];
                m_History.RemoveAt(m_History.Count - 1);
                SetAddress(last);
            }
        }

        public void CloseDevTools()
        {
        }

        void SetAddress(string url)
        {
            Address = url;
            Text = url;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }
}
