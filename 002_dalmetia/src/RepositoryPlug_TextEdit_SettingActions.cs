/*
 * Adds SettingValidActions to RepositoryItemTextEdit, taking one required and one optional
 * Action<object>. A private holder class has two Action<object> slots and two handler methods,
 * shaped for CancelEventHandler and EventHandler. The outer static constructor runs
 * Common.PoolMethod.CallStatus, RestartCustomer, MapCustomer and GetCustomer once, before the
 * class is first used. The holder's own static constructor runs separately on the holder's first
 * use.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static dalmetia.TreeListSetting_Events;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ixnotia;

namespace dalmetia
{
	public static class RepositoryPlug_TextEdit_SettingActions
	{
		/// <summary>
		/// The second action defaults to null, so a caller may pass only the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SettingValidActions(this RepositoryItemTextEdit var1, Action<object> cust, Action<object> c = null)
		{
		}




		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RestartCustomer()
		{
		}




		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MapCustomer()
		{
		}




		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void GetCustomer()
		{
		}




		/// <summary>
		/// Returns true on every call without reading any state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CreateCustomer()
		{
			return true;
		}
		/// <summary>
		/// As a static constructor, this runs exactly once per application domain, before
		/// SettingValidActions or any other static member is first used. If it throws, the whole
		/// class becomes unusable through TypeInitializationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static RepositoryPlug_TextEdit_SettingActions()
		{
			Common.PoolMethod.CallStatus();
			RestartCustomer();
			MapCustomer();
			GetCustomer();
		}


		private sealed class ValidActionHolder
		{
			/// <summary>
			/// This slot and serverMethod are two independent Action&lt;object&gt; slots, and each
			/// holder instance carries its own pair.
			/// </summary>
			public Action<object> _PublisherMethod;

			public Action<object> serverMethod;

			/// <summary>
			/// Private static of the holder's own type; it is null unless something assigns it.
			/// </summary>
			private static ValidActionHolder CompareService;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ValidActionHolder()
			{
			}

			/// <summary>
			/// CancelEventArgs lets a handler of this shape set Cancel to true, which stops the
			/// operation that raised the event.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RunStatus(object sender, CancelEventArgs e)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void AddStatus(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// Runs its four calls in order: CallStatus, ResetService, ConnectStatus, then
			/// QueryService. ConnectStatus therefore always comes after ResetService.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static ValidActionHolder()
			{
				Common.PoolMethod.CallStatus();
				ResetService();
				Common.PoolMethod.ConnectStatus();
				QueryService();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void RegisterService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ExcludeService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ValidateService()
			{
				return true;
			}

			/// <summary>
			/// Returns null on every call rather than a holder instance.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static ValidActionHolder ChangeService()
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetService()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void QueryService()
			{
			}
		}
	}
}
