// Stand-in for the DevExpress WinForms suite (not the real product): LayoutControl lays its items
// out in rows, in the order the designer adds them (AddItem with InsertType Right puts an item in
// the row of another, Bottom in a new row below it). A row of list, grid or tab controls shares the
// height left over; empty space items share the width left over.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }
    public enum InsertType { Right, Bottom }
}

namespace DevExpress.XtraLayout
{
    public enum AdaptiveLayoutMode { None, ConditionalCompact }

    public class LayoutOptionsView
    {
        public AdaptiveLayoutMode AdaptiveLayoutMode { get; set; }
        public bool FitControlsToSmallestSize { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public DefaultBoolean AllowCustomizeControlsTree { get; set; }
        public DefaultBoolean AllowCustomizeHiddenItems { get; set; }
        public DefaultBoolean AllowCustomizeDetachedItems { get; set; }
    }

    public abstract class BaseLayoutItem : Component
    {
        LayoutVisibility m_Visibility;
        string m_Text;
        bool m_TextVisible = true;
        public string Name { get; set; }
        public bool AllowHotTrack { get; set; }
        internal LayoutControlGroup Parent { get; set; }
        internal LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.OwnerControl;
        public string Text { get => m_Text; set { m_Text = value; Relayout(); } }
        public bool TextVisible { get => m_TextVisible; set { m_TextVisible = value; Relayout(); } }
        /// <summary>
        /// Location is only stored here. Placement comes from row order and AddItem, whereas the
        /// suite places items by their positions.
        /// </summary>
        public Point Location { get; set; }
        public LayoutVisibility Visibility { get => m_Visibility; set { m_Visibility = value; Relayout(); } }
        internal bool IsHidden => m_Visibility == LayoutVisibility.Never;
        internal void Relayout() { Owner?.PerformLayout(); }
        internal virtual void Hide() { }
        internal virtual int FixedHeight => 0;
        internal virtual bool StretchHeight => false;
        internal virtual int FixedWidth => 0;
        internal virtual void Place(LayoutControl host, Rectangle r) { }
    }

    public class LayoutItem : BaseLayoutItem { }

    public class LayoutControlItem : LayoutItem
    {
        Control m_Control;
        internal readonly Label Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        public Control Control { get => m_Control; set { m_Control = value; Relayout(); } }
        internal override void Hide() { if (m_Control != null) m_Control.Visible = false; Caption.Visible = false; }
        bool HasCaption => TextVisible && !string.IsNullOrEmpty(Text);
        int CaptionWidth(Control host) => !HasCaption ? 0 : TextRenderer.MeasureText(Text, host.Font).Width + 6;

        /// <summary>Controls that keep their own height (edits, buttons, labels) versus ones that fill (grids, lists, tabs).</summary>
        static bool IsFixed(Control c)
        {
            return c is ButtonBase || c is Label || c is ComboBox || c is NumericUpDown || c is DateTimePicker || c is ProgressBar || (c is TextBoxBase t && !t.Multiline);
        }
        internal override int FixedHeight => m_Control?.Height ?? 0;
        internal override bool StretchHeight => m_Control != null && !IsFixed(m_Control);
        internal override int FixedWidth => m_Control is ButtonBase || (m_Control is Label l && l.AutoSize) ? m_Control.Width + CaptionWidth(m_Control) + 4 : 0;

        internal override void Place(LayoutControl host, Rectangle r)
        {
            if (m_Control == null) return;
            host.Take(m_Control);
            m_Control.Visible = true;
            r.Inflate(-2, -2);
            Caption.Visible = HasCaption;
            if (HasCaption)
            {
                host.Take(Caption);
                int w = CaptionWidth(host);
                Caption.Text = Text;
                Caption.Bounds = new Rectangle(r.X, r.Y, w, r.Height);
                r = new Rectangle(r.X + w, r.Y, Math.Max(1, r.Width - w), r.Height);
            }
            if (IsFixed(m_Control) && !(m_Control is Label)) r = new Rectangle(r.X, r.Y + Math.Max(0, (r.Height - m_Control.Height) / 2), r.Width, m_Control.Height);
            m_Control.Bounds = r;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem
    {
        internal readonly Label Line = new Label { BorderStyle = BorderStyle.Fixed3D, AutoSize = false, Height = 2 };
        internal override void Hide() { Line.Visible = false; }
        internal override int FixedHeight => 6;
        internal override void Place(LayoutControl host, Rectangle r)
        {
            host.Take(Line);
            Line.Visible = true;
            Line.Bounds = new Rectangle(r.X + 2, r.Y + r.Height / 2 - 1, Math.Max(1, r.Width - 4), 2);
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup m_Group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { m_Group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = m_Group;
            base.InsertItem(index, item);
            m_Group.PlaceInRows(item, null, InsertType.Bottom);
            m_Group.Owner?.PerformLayout();
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            item.Hide();
            item.Parent = null;
            m_Group.RemoveFromRows(item);
            base.RemoveItem(index);
            m_Group.Owner?.PerformLayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        readonly List<List<BaseLayoutItem>> m_Rows = new List<List<BaseLayoutItem>>();
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); TextVisible = false; }
        internal LayoutControl OwnerControl { get; set; }
        public LayoutGroupItemCollection Items { get; }
        /// <summary>
        /// This is only stored: no border or caption is drawn around a group here. The suite draws
        /// them when this is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }

        /// <summary>Adds an item beside (Left/Right) or above/below (Top/Bottom) another item of this group.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            PlaceInRows(item, baseItem, insertType);
            if (!Items.Contains(item)) Items.Add(item);
            return item;
        }

        internal void PlaceInRows(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type)
        {
            if (m_Rows.Any(r => r.Contains(item))) return;
            int row = baseItem == null ? -1 : m_Rows.FindIndex(r => r.Contains(baseItem));
            if (row < 0) m_Rows.Add(new List<BaseLayoutItem> { item });
            else if (type == InsertType.Right) m_Rows[row].Insert(m_Rows[row].IndexOf(baseItem) + 1, item);
            else m_Rows.Insert(row + 1, new List<BaseLayoutItem> { item });
        }
        internal void RemoveFromRows(BaseLayoutItem item)
        {
            foreach (var r in m_Rows) r.Remove(item);
            m_Rows.RemoveAll(r => r.Count == 0);
        }

        internal override void Hide() { foreach (var i in Items) i.Hide(); }
        IEnumerable<List<BaseLayoutItem>> ShownRows => m_Rows.Select(r => r.Where(i => !i.IsHidden).ToList()).Where(r => r.Count > 0);
        internal override bool StretchHeight => ShownRows.Any(r => r.Any(i => i.StretchHeight));
        internal override int FixedHeight => ShownRows.Sum(r => r.Max(i => i.FixedHeight) + 4);

        /// <summary>Places the items of this group inside the given bounds.</summary>
        internal override void Place(LayoutControl host, Rectangle bounds)
        {
            foreach (var item in Items.Where(i => i.IsHidden)) item.Hide();
            var rows = ShownRows.ToList();
            int fixedTotal = rows.Where(r => !r.Any(i => i.StretchHeight)).Sum(r => r.Max(i => i.FixedHeight) + 4);
            int stretchRows = rows.Count(r => r.Any(i => i.StretchHeight));
            int stretchHeight = stretchRows == 0 ? 0 : Math.Max(40, (bounds.Height - fixedTotal) / stretchRows);
            int y = bounds.Top;
            foreach (var row in rows)
            {
                int h = row.Any(i => i.StretchHeight) ? stretchHeight : row.Max(i => i.FixedHeight) + 4;
                int fixedW = row.Sum(i => i.FixedWidth);
                var flexible = row.Where(i => i.FixedWidth == 0).ToList();
                int share = flexible.Count == 0 ? 0 : Math.Max(0, bounds.Width - fixedW) / flexible.Count;
                int x = bounds.Left;
                foreach (var item in row)
                {
                    int w = item.FixedWidth > 0 ? item.FixedWidth : share;
                    item.Place(host, new Rectangle(x, y, w, h));
                    x += w;
                }
                y += h;
            }
        }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup m_Root;
        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root" }; }
        public LayoutControlGroup Root { get => m_Root; set { m_Root = value; if (value != null) value.OwnerControl = this; PerformLayout(); } }
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public bool AllowCountPixellessItems { get; set; }
        internal IEnumerable<BaseLayoutItem> Items => All(Root);
        static IEnumerable<BaseLayoutItem> All(LayoutControlGroup g) { foreach (var i in g.Items) { yield return i; if (i is LayoutControlGroup c) foreach (var x in All(c)) yield return x; } }
        public BaseLayoutItem FindItemByControl(Control control) { return GetItemByControl(control); }
        public LayoutControlItem GetItemByControl(Control control) { return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
        internal void Take(Control c) { if (c.Parent != this) Controls.Add(c); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Root?.Place(this, DisplayRectangle);
        }
    }
}
