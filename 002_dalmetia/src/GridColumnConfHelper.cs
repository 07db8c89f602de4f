/*
 * Applies stored column visibility and filter settings to a DevExpress grid view, banded grid view
 * or tree list, keyed by the page id of the given grid configuration. Each method builds a local
 * delegate and runs it at once. The delegate reads a JSON string from FilterConfigManager,
 * deserializes it into a VisableSource, applies column visibility when that yields an object,
 * invokes the caller's action, and then shows the filter display. The three variants differ only
 * in which manager calls and column types they use, and each returns true.
 */
using dalmetia.Common;
using dalmetia.GridConfDialog;
using dalmetia.GridFilterControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static dalmetia.Common.GridHelper;

namespace dalmetia
{
	public class GridColumnConfHelper
	{
		public static bool ShowConfDialog(GridView gridView, IGridConfBase gridConf, Action postAction = null, Action<GridColumn, int> showFilterControl = null, bool isConnection = false)
		{
			Action applyConf = delegate
			{
				string filterJsonForCurrent = FilterConfigManager.GetFilterJsonForCurrent(gridConf.PageId);
				VisableSource visableSource = JsonConvert.DeserializeObject<VisableSource>(filterJsonForCurrent);
				// When deserialization gives null, column visibility is left as it is, but the
				// post action and the filter display still run.
				if (visableSource != null)
				{
					GridHelper.ApplyVisableByColumn(gridView, visableSource);
				}
				// The caller's action runs after visibility is applied and before the filter
				// display is shown, so it sees the updated column state.
				postAction?.Invoke();
				FilterConfigManager.ShowGridFilter(gridView, gridConf.PageId, true, showFilterControl);
			};
			applyConf();
			return true;
		}

		public static bool ShowBandedConfDialog(BandedGridView gridView, IGridConfBase gridConf, Action postFilterAction, Action<GridColumn, int> showFilterControl, List<string> systemColumnList, bool includeSystemColumn = true)
		{
			Action applyConf = delegate
			{
				// Banded views use the V2 manager calls for both reading the JSON and showing the
				// filter.
				string filterJsonForCurrentV = FilterConfigManager.GetFilterJsonForCurrentV2(gridConf.PageId);
				VisableSource visableSource = JsonConvert.DeserializeObject<VisableSource>(filterJsonForCurrentV);
				if (visableSource != null)
				{
					GridHelper.ApplyVisableByColumn(gridView, visableSource);
				}
				postFilterAction?.Invoke();
				// Unlike the plain grid variant, this call also passes systemColumnList to the
				// manager.
				FilterConfigManager.ShowGridFilterV2(gridView, gridConf.PageId, systemColumnList, true, showFilterControl);
			};
			applyConf();
			return true;
		}

		public static bool ShowConfDialog(TreeList gridView, IGridConfBase gridConf, Action postAction = null, Action<TreeListColumn, int> showFilterControl = null, bool isConnection = false)
		{
			Action applyConf = delegate
			{
				// Tree lists read their stored JSON through a separate manager call, and their
				// filter callback takes a TreeListColumn instead of a GridColumn.
				string filterJsonForTreeListView = FilterConfigManager.GetFilterJsonForTreeListView(gridConf.PageId);
				VisableSource visableSource = JsonConvert.DeserializeObject<VisableSource>(filterJsonForTreeListView);
				if (visableSource != null)
				{
					GridHelper.ApplyVisableByColumn(gridView, visableSource);
				}
				postAction?.Invoke();
				FilterConfigManager.ShowTreeListFilter(gridView, gridConf.PageId, true, showFilterControl);
			};
			applyConf();
			return true;
		}
	}
}
