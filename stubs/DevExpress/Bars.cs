// Stand-in for the DevExpress WinForms suite (not the real product): bar items, bar manager and
// the ribbon. Each item shows as a tool-strip or menu item; a click raises the item's ItemClick
// with the clicked item in e.Item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>The items of a ribbon group or sub-item, in the order they show.</summary>
    public class BarItemLinkCollection : Collection<BarItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItem : Component
    {
        string m_Caption;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        public string Name { get; set; }
        public string Caption { get => m_Caption; set { m_Caption = value; foreach (var v in Views) ShowCaption(v); } }
        /// <summary>The manager or ribbon whose Items hold this item: the sender of ItemClick.</summary>
        internal Component Owner { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick with the item's manager or ribbon as the sender.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke((object)Owner ?? this, new ItemClickEventArgs(this));
        }

        /// <summary>A tool-strip item showing this bar item; large = ribbon button.</summary>
        internal virtual ToolStripItem CreateView(bool large)
        {
            ToolStripItem v = large ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
            v.Click += (s, e) => PerformClick();
            return Track(v);
        }
        internal virtual void ShowCaption(ToolStripItem v) { v.Text = Caption; }
        internal ToolStripItem Track(ToolStripItem v)
        {
            ShowCaption(v);
            Views.Add(v);
            v.Disposed += (s, e) => Views.Remove(v);
            return v;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(bool large) { return Track(new ToolStripLabel()); }
    }

    public class BarToggleSwitchItem : BarItem
    {
        bool m_Checked;
        public bool Checked
        {
            get => m_Checked;
            set { m_Checked = value; foreach (var v in Views.OfType<ToolStripButton>()) v.Checked = value; }
        }
        internal override ToolStripItem CreateView(bool large)
        {
            var b = new ToolStripButton { CheckOnClick = true, Checked = m_Checked };
            b.CheckedChanged += (s, e) => { if (b.Checked != m_Checked) Checked = b.Checked; };
            b.Click += (s, e) => PerformClick();
            return Track(b);
        }
    }

    /// <summary>An item holding a text box under its caption; the box's text is its value.</summary>
    public class BarEditItem : BarItem
    {
        object m_EditValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue
        {
            get => m_EditValue;
            set { m_EditValue = value; foreach (var v in Views.OfType<EditBox>()) if (v.Box.Text != (value?.ToString() ?? "")) v.Box.Text = value?.ToString() ?? ""; }
        }
        internal override ToolStripItem CreateView(bool large)
        {
            var view = new EditBox(EditWidth);
            view.Box.Text = m_EditValue?.ToString() ?? "";
            Track(view);
            view.Box.TextChanged += (s, e) => { if (!Equals(m_EditValue?.ToString(), view.Box.Text)) EditValue = view.Box.Text; };
            view.Box.MouseUp += (s, e) => PerformClick();
            return view;
        }
        internal override void ShowCaption(ToolStripItem v) { ((EditBox)v).Caption.Text = Caption; }

        /// <summary>标题在上、文本框在下；宽度固定为 EditWidth，不随输入的文字变宽</summary>
        class EditBox : ToolStripControlHost
        {
            readonly int m_Width;
            internal readonly Label Caption = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.BottomLeft };
            internal readonly TextBox Box = new TextBox { Dock = DockStyle.Top };
            public EditBox(int width) : base(new Panel())
            {
                m_Width = width;
                Control.Controls.Add(Box);
                Control.Controls.Add(Caption);
            }
            public override Size GetPreferredSize(Size constrainingSize) { return new Size(m_Width, Caption.Height + Box.Height); }
        }
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal override ToolStripItem CreateView(bool large)
        {
            var v = large ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            foreach (var i in ItemLinks) v.DropDownItems.Add(i.CreateView(false));
            return Track(v);
        }
    }

    public class RibbonGalleryBarItem : BarItem { }
    /// <summary>
    /// This stub shows it as a plain button or menu item with no skin list; in DevExpress this
    /// gallery fills itself with the available skins.
    /// </summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }

    public class BarItems : Collection<BarItem>
    {
        readonly Component m_Owner;
        internal BarItems(Component owner) { m_Owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Owner = m_Owner; base.InsertItem(index, item); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { Items = new BarItems(this); container?.Add(this); }
        public BarItems Items { get; }
        public Control Form { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// This stub holds no items and never pops up; the DevExpress PopupMenu holds item links and
    /// shows them through ShowPopup.
    /// </summary>
    public class PopupMenu : Component { }

    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A group of items; on its page it shows as a run of tool-strip buttons.</summary>
    public class RibbonPageGroup : Component
    {
        /// <summary>
        /// The text is ignored in this stub, so a group has no caption; in DevExpress this
        /// constructor sets the group's Text.
        /// </summary>
        public RibbonPageGroup(string text) { ItemLinks.Changed += (s, e) => Page?.Rebuild(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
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
        public RibbonPage(string text) : base(text) { Groups = new RibbonPageGroupCollection(this); Controls.Add(m_Strip); }
        public RibbonPageGroupCollection Groups { get; }
        internal void Rebuild()
        {
            foreach (ToolStripItem i in m_Strip.Items.Cast<ToolStripItem>().ToList()) i.Dispose();
            m_Strip.Items.Clear();
            foreach (var g in Groups)
            {
                if (m_Strip.Items.Count > 0) m_Strip.Items.Add(new ToolStripSeparator());
                foreach (var i in g.ItemLinks) m_Strip.Items.Add(i.CreateView(true));
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl m_Ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { m_Ribbon = ribbon; }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); if (!m_Ribbon.TabPages.Contains(item)) m_Ribbon.TabPages.Insert(Math.Min(index, m_Ribbon.TabPages.Count), item); }
        protected override void RemoveItem(int index) { m_Ribbon.TabPages.Remove(this[index]); base.RemoveItem(index); }
    }

    /// <summary>The ribbon: a tab control docked at the top, one tab per ribbon page.</summary>
    public class RibbonControl : TabControl
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(this);
        }
        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// This stub has no members and shows no alerts; the DevExpress AlertControl shows alert
    /// windows through its Show methods.
    /// </summary>
    public class AlertControl : Component { }
}
