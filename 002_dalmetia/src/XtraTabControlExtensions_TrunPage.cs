/*
 * Provides four XtraTabControl extension methods for moving to the previous or next page and
 * testing for the first or last page. As written, each returns true without reading the control,
 * so IsFirstPageEx and IsLastPageEx report true at the same time.
 */
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class XtraTabControlExtensions_TrunPage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GotoPreviousPageEx(this XtraTabControl def)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GotoNextPageEx(this XtraTabControl value)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsFirstPageEx(this XtraTabControl res)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsLastPageEx(this XtraTabControl init)
		{
			return true;
		}

		/// <summary>
		/// Returns true on every call, independent of any tab control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SortCustomer()
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SearchCustomer()
		{ }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CalcCustomer()
		{ }
	}
}
