// Stand-in for the DevExpress WinForms suite (not the real product): namespaces that the
// project's using lines name but from which it uses no type. One internal marker type makes
// each namespace visible to the referencing projects.
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.WinExplorer { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Columns.Merger { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.ExceptionWindow { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.Buttons { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Services { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.API.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPdfViewer { internal static class NamespaceMarker { } }
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
