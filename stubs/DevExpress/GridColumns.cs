// Stand-in for the DevExpress WinForms suite (not the real product): grid columns, their
// collection and summary items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public string Format(object value)
        {
            if (value == null) return "";
            return string.IsNullOrEmpty(FormatString) ? value.ToString() : string.Format(FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A footer summary: its type, field, format and the last value worked out for it.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; set; }
        public string GetDisplayText(object value) { return string.IsNullOrEmpty(DisplayFormat) ? value?.ToString() ?? "" : string.Format(DisplayFormat, value); }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat = null)
        {
            var item = new GridColumnSummaryItem(type, fieldName, displayFormat);
            Add(item);
            return item;
        }
        public void AddRange(GridColumnSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        string m_Caption;
        bool m_Visible;
        int m_VisibleIndex = -1, m_Width = 75;
        public GridColumn() { }
        public ColumnView View { get; internal set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get => m_Caption ?? FieldName; set { m_Caption = value; Changed(); } }
        public string GetCaption() { return Caption; }
        /// <summary>Like the suite, a column shows once it gets a visible index or is set visible.</summary>
        public bool Visible
        {
            get => m_Visible;
            set { if (m_Visible == value) return; m_Visible = value; if (value && m_VisibleIndex < 0) m_VisibleIndex = View?.Columns.Count(c => c.Visible && c != this) ?? 0; if (!value) m_VisibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get => m_VisibleIndex;
            set { m_VisibleIndex = value; m_Visible = value >= 0; Changed(); }
        }
        public int Width { get => m_Width; set { m_Width = value; Changed(); } }
        internal void SetWidth(int width) { m_Width = width; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = FieldName }); return Summary[0]; } }
        public object Tag { get; set; }
        public void BestFit() { View?.BestFitColumns(); }
        void Changed() { View?.RefreshColumns(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView m_View;
        public GridColumnCollection(ColumnView view) { m_View = view; }
        /// <summary>The column with this field name, or null.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(c);
            c.Visible = true;
            return c;
        }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(Own(c)); m_View.RefreshColumns(); }
        GridColumn Own(GridColumn c) { c.View = m_View; return c; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Own(item)); m_View.RefreshColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); m_View.RefreshColumns(); }
        protected override void ClearItems() { base.ClearItems(); m_View.RefreshColumns(); }
        protected override void SetItem(int index, GridColumn item) { base.SetItem(index, Own(item)); m_View.RefreshColumns(); }
    }
}
