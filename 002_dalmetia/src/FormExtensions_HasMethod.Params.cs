using System.Reflection;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// Form扩展方法：按被调方法的参数组成调用参数
    /// </summary>
    public static partial class FormExtensions_HasMethod
    {
        /// <summary>
        /// AutoInit 没有参数时不传参，否则传入 ord
        /// </summary>
        private static object[] GetAutoInitParamArr(XtraForm form, string ord)
        {
            // The form needs exactly one public AutoInit; none or an overload makes this throw.
            MethodInfo method = form.GetType().GetMethod("AutoInit");
            // Only the parameter count is checked; any parameters mean ord is passed alone.
            return method.GetParameters().Length == 0 ? new object[0] : new object[] { ord };
        }

        /// <summary>
        /// 参数串为空时不传参，否则把它作为唯一参数
        /// </summary>
        private static object[] GetNewMethodParamArrOfInitiator(string initiator)
        {
            return string.IsNullOrEmpty(initiator) ? new object[0] : new object[] { initiator };
        }
    }
}
