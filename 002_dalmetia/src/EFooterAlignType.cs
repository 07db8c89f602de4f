/*
 * Enumerates four footer alignment choices numbered 0 to 3; the first three name fixed positions
 * and the last ties alignment to the column.
 */
using System.Windows.Forms;
using
dalmetia;
using DataRow = System.Data.DataRow;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
	public enum EFooterAlignType
	{
		eFooterAlignNear = 0,

		eFooterAlignCener = 1,

		eFooterAlignFar = 2,

		eFooterAignSameColumn = 3,
	}
}
