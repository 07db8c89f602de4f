/*
 * Enumerates four grid view run modes numbered 0 to 3: a reader and editor pair, then a second
 * reader and editor pair prefixed Psi.
 */
using dalmetia;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.Menu;

namespace dalmetia
{
	public enum EGridViewRunAs
	{
		RunAsReader = 0,
		RunAsEditor = 1,
		PsiReader = 2,
		PsiEditor = 3,
	}
}
