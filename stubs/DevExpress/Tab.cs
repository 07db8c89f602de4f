// Stand-in for the DevExpress WinForms suite (not the real product): XtraTabControl on TabControl.
// Its TabPages keep every page in order; a page with PageVisible false is only taken off the
// shown tabs.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top }

    public class TabPageChangedEventArgs : EventArgs
    {
        internal TabPageChangedEventArgs() { }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool m_PageVisible = true;
        public XtraTabPage() { }
        internal XtraTabControl Owner { get; set; }
        /// <summary>
        /// The image is kept but never drawn on the tab header, where DevExpress shows it.
        /// </summary>
        public Image Image { get; set; }
        public bool PageVisible { get => m_PageVisible; set { m_PageVisible = value; Owner?.SyncPage(this); } }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl m_Owner;
        internal XtraTabPageCollection(XtraTabControl owner) { m_Owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        internal void Own(XtraTabPage page) { page.Owner = m_Owner; Items.Add(page); }
        protected override void InsertItem(int index, XtraTabPage item) { item.Owner = m_Owner; base.InsertItem(index, item); m_Owner.SyncPage(item); }
        protected override void RemoveItem(int index) { var p = this[index]; m_Owner.HidePage(p); p.Owner = null; base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var p in this) m_Owner.HidePage(p); base.ClearItems(); }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public event TabPageChangedEventHandler SelectedPageChanged;
        /// <summary>The tabs are always on top.</summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Shows a visible page at its place among the shown tabs, or takes a hidden one off.</summary>
        internal void SyncPage(XtraTabPage page)
        {
            if (!page.PageVisible) { HidePage(page); return; }
            if (base.TabPages.Contains(page)) return;
            int at = TabPages.TakeWhile(p => p != page).Count(p => p.PageVisible && base.TabPages.Contains(p));
            base.TabPages.Insert(Math.Min(at, base.TabPages.Count), page);
        }
        internal void HidePage(XtraTabPage page) { if (base.TabPages.Contains(page)) base.TabPages.Remove(page); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Own(p);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // The args carry neither the new page nor the previous one, which DevExpress hands
            // over as Page and PrevPage.
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }
    }
}
