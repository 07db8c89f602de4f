// Stand-in for the DevExpress WinForms suite (not the real product): bar items, bar manager,
// popup menus and the ribbon. Each item shows as a tool-strip or menu item; a click raises the
// item's ItemClick (and its manager's or ribbon's) with the clicked item in e.Item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler Changed;
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class BarItem : Component
    {
        string m_Caption;
        bool m_Enabled = true;
        BarItemVisibility m_Visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Caption { get => m_Caption; set { m_Caption = value; foreach (var v in Views) v.Text = value; } }
        public bool Enabled { get => m_Enabled; set { m_Enabled = value; foreach (var v in Views) v.Enabled = value; } }
        public BarItemVisibility Visibility { get => m_Visibility; set { m_Visibility = value; foreach (var v in Views) v.Visible = IsVisible; } }
        internal bool IsVisible => m_Visibility == BarItemVisibility.Always || m_Visibility == BarItemVisibility.OnlyInRuntime;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick on the item, then on its manager or ribbon; the sender is the manager, as in the suite.</summary>
        public void PerformClick(BarItemLink link = null)
        {
            var e = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? (object)Ribbon ?? this;
            ItemClick?.Invoke(sender, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }

        /// <summary>A tool-strip item showing this bar item; large = ribbon button.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool large)
        {
            ToolStripItem v = large ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
            v.Image = large ? LargeGlyph ?? Glyph : Glyph;
            if (large) { v.TextImageRelation = TextImageRelation.ImageAboveText; v.ImageScaling = ToolStripItemImageScaling.None; }
            v.Click += (s, e) => PerformClick(link);
            return Track(v);
        }
        internal ToolStripItem Track(ToolStripItem v)
        {
            v.Text = Caption;
            v.Enabled = Enabled;
            v.Visible = IsVisible;
            v.ToolTipText = Hint;
            Views.Add(v);
            v.Disposed += (s, e) => Views.Remove(v);
            return v;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool Down { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool large) { return Track(new ToolStripLabel()); }
    }

    public class BarToggleSwitchItem : BarItem
    {
        bool m_Checked;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get => m_Checked;
            set { m_Checked = value; foreach (var v in Views.OfType<ToolStripButton>()) v.Checked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var b = new ToolStripButton { CheckOnClick = true, Checked = m_Checked };
            b.CheckedChanged += (s, e) => { if (b.Checked != m_Checked) Checked = b.Checked; };
            b.Click += (s, e) => PerformClick(link);
            return Track(b);
        }
    }

    /// <summary>An item holding an editor: a combo box for combo settings, else a text box.</summary>
    public class BarEditItem : BarItem
    {
        object m_EditValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => m_EditValue;
            set { m_EditValue = value; foreach (var v in Views) if (v is ToolStripControlHost h && h.Text != (value?.ToString() ?? "")) h.Text = value?.ToString() ?? ""; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            ToolStripControlHost host;
            if (Edit is RepositoryItemComboBox combo)
            {
                var cb = new ToolStripComboBox();
                cb.Items.AddRange(combo.Items.ToArray());
                cb.SelectedIndexChanged += (s, e) => EditValue = cb.SelectedItem;
                host = cb;
            }
            else
            {
                var tb = new ToolStripTextBox();
                tb.TextChanged += (s, e) => { if (!Equals(m_EditValue?.ToString(), tb.Text)) EditValue = tb.Text; };
                host = tb;
            }
            host.Width = EditWidth;
            Track(host);
            host.Text = m_EditValue?.ToString() ?? "";
            host.ToolTipText = Caption;
            host.Control.MouseUp += (s, e) => PerformClick(link);
            return host;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        internal override ToolStripItem CreateView(BarItemLink link, bool large)
        {
            var v = large ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            foreach (var l in ItemLinks) v.DropDownItems.Add(l.Item.CreateView(l, false));
            return Track(v);
        }
    }

    public class RibbonGalleryBarItem : BarItem { }
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }

    public class BarItems : Collection<BarItem>
    {
        readonly Action<BarItem> m_Own;
        internal BarItems(Action<BarItem> own) { m_Own = own; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { m_Own(item); base.InsertItem(index, item); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(i => i.Manager = this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip m_Menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public bool Visible => m_Menu != null && m_Menu.Visible;

        /// <summary>Opens the items as a context menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            m_Menu?.Dispose();
            m_Menu = new ContextMenuStrip();
            foreach (var l in ItemLinks)
            {
                if (l.BeginGroup && m_Menu.Items.Count > 0) m_Menu.Items.Add(new ToolStripSeparator());
                m_Menu.Items.Add(l.Item.CreateView(l, false));
            }
            m_Menu.Show(screenPoint);
        }
        public void HidePopup() { m_Menu?.Close(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void ShowPopup(Point screenPoint)
        {
            var f = FindForm();
            if (f != null) { Location = f.PointToClient(screenPoint); Visible = true; BringToFront(); }
        }
        public void HidePopup() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A group of item links; on its page it shows as a run of tool-strip buttons.</summary>
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }= new BarItemLinkCollection();
        internal RibbonPage Page { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage m_Page;
        internal RibbonPageGroupCollection(RibbonPage page) { m_Page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = m_Page; base.InsertItem(index, item); m_Page.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); m_Page.Rebuild(); }
    }

    /// <summary>A ribbon page is a tab page holding one tool strip; groups are separated by bars.</summary>
    public class RibbonPage : TabPage
    {
        readonly ToolStrip m_Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Controls.Add(m_Strip); }
        public RibbonPage(string text) : this() { Text = text; }
        public RibbonPageGroupCollection Groups { get; }
        internal void Rebuild()
        {
            foreach (ToolStripItem i in m_Strip.Items.Cast<ToolStripItem>().ToList()) i.Dispose();
            m_Strip.Items.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                if (m_Strip.Items.Count > 0) m_Strip.Items.Add(new ToolStripSeparator());
                foreach (var l in g.ItemLinks)
                {
                    if (l.BeginGroup && m_Strip.Items.Count > 0) m_Strip.Items.Add(new ToolStripSeparator());
                    m_Strip.Items.Add(l.Item.CreateView(l, true));
                }
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl m_Ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { m_Ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); if (!m_Ribbon.TabPages.Contains(item)) m_Ribbon.TabPages.Insert(Math.Min(index, m_Ribbon.TabPages.Count), item); }
        protected override void RemoveItem(int index) { m_Ribbon.TabPages.Remove(this[index]); base.RemoveItem(index); }
    }

    /// <summary>The ribbon: a tab control docked at the top, one tab per ribbon page.</summary>
    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(i => i.Ribbon = this);
        }
        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public bool ShowApplicationButton { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public RibbonPage SelectedPage { get => SelectedTab as RibbonPage; set => SelectedTab = value; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows a small message window at the bottom right of the screen for a few seconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 5000;
        public void Show(Form owner, string caption, string text)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, Text = caption, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(300, 110) };
            f.Location = new Point(area.Right - f.Width - 8, area.Bottom - f.Height - 8);
            f.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            var t = new Timer { Interval = AutoFormDelay };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); };
            f.Show(owner);
            t.Start();
        }
    }
}
