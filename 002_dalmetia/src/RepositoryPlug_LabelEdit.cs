/*
 * Gives RepositoryItemHypertextLabel an extension method that accepts an Action. It also keeps a
 * private nested holder class with an Action slot and an instance method shaped as an
 * EventHandler. The holder's static constructor fixes a start-up sequence:
 * Common.PoolMethod.CallStatus, then SetService, CallService and FillService.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Drawing.Design;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class RepositoryPlug_LabelEdit
	{
		/// <summary>
		/// NoInlining makes the runtime keep this method as its own call instead of merging it into
		/// its callers. The same attribute sits on every method in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SettingActions(this RepositoryItemHypertextLabel ident, Action pol)
		{
		}




		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReflectCustomer()
		{
			return true;
		}





		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloneCustomer()
		{ }


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CheckCustomer()
		{
		}


		/// <summary>
		/// Private, so only code inside RepositoryPlug_LabelEdit can create a holder or reach its
		/// members.
		/// </summary>
		private sealed class LabelActionHolder
		{
			public Action templateMethod;

			/// <summary>
			/// A static slot typed as the holder itself. The static constructor never sets it, so
			/// it stays null unless some code assigns it.
			/// </summary>
			internal static LabelActionHolder AddService;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LabelActionHolder()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void AssetStatus(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// Runs once, before the first use of the holder type, and makes its four calls in the
			/// listed order. An exception here surfaces as TypeInitializationException and leaves
			/// the holder type unusable for the rest of the application domain.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static LabelActionHolder()
			{
				Common.PoolMethod.CallStatus();
				SetService();
				CallService();
				FillService();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CallService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ListService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool CustomizeService()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LabelActionHolder PushService()
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void AwakeService(object state)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void FillService()
			{
			}
		}
	}
}
