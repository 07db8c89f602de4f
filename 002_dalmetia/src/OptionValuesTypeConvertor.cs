/*
 * A string type converter for the property grid that offers a fixed dropdown of values for a
 * property that is not an Enum. The designer first asks GetStandardValuesSupported, then
 * GetStandardValuesExclusive, and only then GetStandardValues to fill the list. The first two
 * return true for any context, so the grid shows a closed dropdown rather than a free text box.
 */
using System;
using DevExpress.XtraEditors;
using dalmetia.Common;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace dalmetia
{
	/// <summary>
	/// Description: 该类定义了用于特定数值的 Enum 类型转换器.
	/// 注1:在属性面板显示下拉菜单的时候注意，可以把 属性Export或Import = true才能看到
	/// 注2:该属性必须添加在非Enum类型的属性中
	/// </summary>
#pragma warning disable
	public class OptionValuesTypeConvertor : System.ComponentModel.StringConverter
	{
		internal static OptionValuesTypeConvertor ManageAccount;
		/// <summary>
		/// Returning true for any context, including null, tells the property grid to offer a
		/// dropdown for the property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool GetStandardValuesSupported(ITypeDescriptorContext instance)
		{
			return true;
		}

		/// <summary>
		/// True makes the list exclusive, so the grid accepts only listed values and does not allow
		/// typed text outside them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext value)
		{
			return true;
		}

		/// <summary>
		/// 根据类型将所有该类型的结果转换为列表
		/// </summary>
		/// <param name="spec"></param>
		/// <returns></returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext spec)
		{
			// The list is not built from spec; null is returned for every context.
			return null;
		}

		/// <summary>
		/// A public parameterless constructor lets TypeConverterAttribute create the converter by
		/// reflection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OptionValuesTypeConvertor()
		{
		}

        /// <summary>
        /// Both arguments are ignored and the result is always null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertAccount(object a, object b)
        {
            return null;
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InstantiateAccount()
        {
            return true;
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OptionValuesTypeConvertor DisableAccount()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotAccount()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateAccount()
        {
        }
    }
}
