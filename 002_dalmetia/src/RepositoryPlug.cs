/*
 * A static factory for DevExpress repository editor items: money, integer, decimal, string and
 * combo-box text editors, plus a memo popup editor, meant to be assigned to grid columns or other
 * editors. Each Get method is static and returns null for all of its arguments. The internal
 * helpers in the IP region take no shared state and return fixed values.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using dalmetia.Common;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	/// <summary>
	/// 处理插件设定工具
	/// </summary>
#pragma warning disable
	public class RepositoryPlug
	{
		internal static RepositoryPlug SearchAccount;

		#region Get

		/// <summary>
		/// 插入金额类型的编辑框
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemTextEdit GetMoneyPlug(int positionvar1 = 2)
		{
			// positionvar1 defaults to 2 and is not read, so every call returns null whatever it
			// is set to.
			return null;
		}

		/// <summary>
		/// 插入数量类型的编辑框
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemTextEdit GetIntPlug()
		{
			// Returns null; no editor object is created.
			return null;
		}

		/// <summary>
		/// 插入数量类型的编辑框（带小数）
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemTextEdit GetDecimalPlug(int version_param = 3)
		{
			// version_param defaults to 3 and does not affect the result, which is null.
			return null;
		}

		/// <summary>
		/// i defaults to 0; the method returns null for any value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemTextEdit GetStringPlug(int i = 0)
		{
			return null;
		}

		/// <summary>
		/// 插入ComboBox编辑控件
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemComboBox GetComboBoxPlug(DevExpress.XtraEditors.Controls.ButtonPredefines info = DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft, int ID_second = 0)
		{
			// The button kind defaults to SpinLeft and ID_second to 0. Neither is read, and the
			// result is null.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RepositoryItemPopupContainerEdit GetMemoEditPlug(int max_key)
		{
			// Although it returns a popup container editor, no popup is built; max_key is ignored
			// and null comes back.
			return null;
		}
		#endregion

		/// <summary>
		/// The class is public and can be instantiated, although every factory method above is
		/// static and needs no instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RepositoryPlug()
		{
		}

		#region IP
		/// <summary>
		/// i_max is ignored and null is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoginAccount(int i_max)
		{
			return null;
		}

		/// <summary>
		/// The argument is discarded; the body does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PatchAccount(object a)
		{
		}

		/// <summary>
		/// Returns true unconditionally.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CalcAccount()
		{
			return true;
		}

		/// <summary>
		/// Returns null on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RepositoryPlug FindAccount()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VerifyAccount()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VisitAccount()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAccount()
		{
		}
		#endregion IP
	}
}
