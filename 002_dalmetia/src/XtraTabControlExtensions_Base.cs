/*
 * Adds a setter and a getter for a tab-header visibility flag on XtraTabControl. As written, the
 * getter returns true whatever the control's state. The static constructor runs
 * Common.PoolMethod.CallStatus, PostStatus, ChangeCustomer and RegisterCustomer once, before
 * either extension method is first called.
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
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class XtraTabControlExtensions_Base
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetTabHeaderVisibleEx(this XtraTabControl i, bool skipvis)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GetTabHeaderVisibleEx(this XtraTabControl res) => true;

		/// <summary>
		/// If any of these four calls throws, both extension methods fail with
		/// TypeInitializationException from then on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static XtraTabControlExtensions_Base()
		{
			Common.PoolMethod.CallStatus();
			Common.PoolMethod.PostStatus();
			ChangeCustomer();
			RegisterCustomer();
		}
		/// <summary>
		/// Returns true on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CompareCustomer()
		{
			return true;
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ChangeCustomer()
		{ }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterCustomer()
		{ }
	}
}
