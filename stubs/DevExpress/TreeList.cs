// Stand-in for the DevExpress WinForms suite (not the real product): TreeList on TreeView, with
// the column list and node types the project names.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        public TreeListNode ParentNode => Parent as TreeListNode;
    }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CustomDrawEmptyAreaEventArgs : EventArgs
    {
        public CustomDrawEmptyAreaEventArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }

    public class CustomDrawNodeIndicatorEventArgs : CustomDrawEmptyAreaEventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(GraphicsCache cache, Rectangle bounds, TreeListNode node) : base(cache, bounds) { Node = node; }
        public TreeListNode Node { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public class TreeList : TreeView, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNode FocusedNode { get => SelectedNode as TreeListNode; set => SelectedNode = value; }
        public event NodeEventHandler AfterCheckNode;
        protected override void OnAfterCheck(TreeViewEventArgs e) { base.OnAfterCheck(e); AfterCheckNode?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
    }
}
