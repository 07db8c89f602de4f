/*
 * Offers three TreeList extension methods, each with optional parameters, plus two private holder
 * classes. Each holder pairs a TreeList with a string and has an instance method whose signature
 * fits a TreeList draw event. The indicator holder takes CustomDrawNodeIndicatorEventArgs and the
 * empty-area holder takes CustomDrawEmptyAreaEventArgs. Only the empty-area holder has a static
 * constructor, which runs Common.PoolMethod.CallStatus, PostStatus, CalculateService and
 * InitService once, before its first use.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class TreeListSetting_Events
	{
		/// <summary>
		/// attr defaults to 50 and control to null, so a bare call on a TreeList passes both
		/// defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BindEvent_CustomDrawRowIndicator(this TreeList i, int attr = 50, string control = null)
		{
		}


		/// <summary>
		/// Both callbacks are optional and default to null. nodeAction receives a TreeListNode and
		/// a bool, and idListAction receives a List&lt;int&gt; and a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BindEvent_AutoSelectRelNodes(this TreeList spec, Action<TreeListNode, bool> nodeAction = null, Action<List<int>, bool> idListAction = null)
		{
		}



		/// <summary>
		/// col falls back to a fixed non-empty literal when the caller omits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BindEvent_CustomDrawEmptyForeground(this TreeList res, string col = "没有数据!")
		{
		}





		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallCustomer()
		{
			return true;
		}





		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AwakeCustomer()
		{ }


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCustomer()
		{
		}


		/// <summary>
		/// Holds a string and a TreeList for use by its DisableStatus method. It declares no static
		/// constructor, so RunService starts as null.
		/// </summary>
		private sealed class RowIndicatorHolder
		{
			public string m_ReaderMethod;

			public TreeList _ModelMethod;

			internal static RowIndicatorHolder RunService;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RowIndicatorHolder()
			{
			}

			/// <summary>
			/// The signature fits handlers that receive CustomDrawNodeIndicatorEventArgs, so this
			/// instance method can be subscribed with the holder's fields as its context.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void DisableStatus(object sender, CustomDrawNodeIndicatorEventArgs e)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void FindService() { }

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void LoginService() { }

			/// <summary>
			/// Returns true on every call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool SearchService() => true;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static RowIndicatorHolder CalcService() => null;

			/// <summary>
			/// Takes an integer and returns null on every call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object PatchService(int i_max) => null;

			/// <summary>
			/// Ignores its state argument and returns null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object VerifyService(object state) => null;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void VisitService() { }
		}

		private sealed class EmptyForegroundHolder
		{
			public TreeList m_RecordMethod;

			public string _ConsumerMethod;

			internal static EmptyForegroundHolder InvokeService;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public EmptyForegroundHolder()
			{
			}

			/// <summary>
			/// The signature fits handlers that receive CustomDrawEmptyAreaEventArgs, letting the
			/// holder's TreeList and string travel with the subscription.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void PopStatus(object sender, CustomDrawEmptyAreaEventArgs e)
			{
			}

			/// <summary>
			/// Runs once, before the holder is first used. PostStatus follows CallStatus, and the
			/// two local helpers run after both of them.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static EmptyForegroundHolder()
			{
				Common.PoolMethod.CallStatus();
				Common.PoolMethod.PostStatus();

				CalculateService();
				InitService();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CalculateService() { }

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetupService() { }

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool OrderService() => true;

			/// <summary>
			/// Returns null on every call rather than a holder.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static EmptyForegroundHolder SelectService() => null;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object AssetService(int i_max) => null;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitService() { }
		}
	}
}
