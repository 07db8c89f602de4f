/*
 * An attribute that carries a list of dropdown options, given as alternating name and binding
 * values. Its constructor takes them as a params array, and OptionCollection exposes them as a
 * list with a private setter, so the list can only be assigned from inside the class. The static
 * constructor runs PoolMethod.CallStatus and then three empty internal helpers in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dalmetia.Common;

namespace dalmetia
{
	/// <summary>
	/// 下拉列表生成
	/// object []{名称，绑定}
	/// </summary>
#pragma warning disable
	public class OptionCollectionAttribute : System.Attribute
	{
		private List<object> codeItem;
		private static OptionCollectionAttribute StartAccount;
		/// <summary>
		/// Because of params, callers can write [OptionCollection("Name", value, ...)]. Attribute
		/// arguments must be compile-time constants, typeof expressions, enums or arrays of these.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OptionCollectionAttribute(params object[] objArr)
		{
		}

		/// <summary>
		/// The setter is private, so code outside the class can only read this list, never replace
		/// it.
		/// </summary>
		public List<object> OptionCollection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set;
		}
		/// <summary>
		/// The runtime calls this once, before the first use of the type. CallStatus runs first,
		/// then ViewAccount, PostAccount and WriteAccount, whose bodies are empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static OptionCollectionAttribute()
		{
			PoolMethod.CallStatus();
			ViewAccount();
			PostAccount();
			WriteAccount();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PostAccount()
		{
		}

		/// <summary>
		/// Returns true unconditionally.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool ConcatAccount()
		{
			return true;
		}

		/// <summary>
		/// Returns null on every call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static OptionCollectionAttribute RemoveAccount()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ViewAccount()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void WriteAccount()
		{
		}
	}
}
