/*
 * Offers GetIfc<T>, an XtraTabControl extension that, as written, returns null for any reference
 * type T and any ivk (default -1). A static constructor runs CallStatus, PostStatus, StopCustomer
 * and then Strategies.RegValStrategy.CustomizeStrategy once, before first use.
 */
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class XtraTabControlExtensions_IProc
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T GetIfc<T>(this XtraTabControl ident, int ivk = -1) where T : class
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static XtraTabControlExtensions_IProc()
		{
			Common.PoolMethod.CallStatus();
			Common.PoolMethod.PostStatus();
			StopCustomer();

			Strategies.RegValStrategy.CustomizeStrategy();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StopCustomer()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ResetCustomer()
		{
			return true;
		}
	}
}
