/*
 * Uses reflection on a form's runtime type to find public methods by exact, case-sensitive name,
 * and invokes them only when they are present. ExeAutoInitIfDefined runs a method named AutoInit
 * with arguments built by GetAutoInitParamArr. ExeMethodIfDefined runs any named method with
 * arguments from GetNewMethodParamArrOfInitiator and casts its result to T.
 */
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// Form扩展方法：判断是否定义了方法
    /// </summary>
    public static partial class FormExtensions_HasMethod
    {
        /// <summary>
        /// 是否已定义方法
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="pred"></param>
        /// <returns></returns>
        public static bool IsDefinedMethod(this XtraForm asset, string pred)
        {
            // GetMethods returns public instance and static methods, inherited ones included, so a
            // match may come from a base form.
            return asset.GetType().GetMethods().Any(o => o.Name.Equals(pred));
        }
        /// <summary>
        /// 执行AutoInit方法
        /// </summary>
        /// <param name="init"></param>
        /// <param name="ord"></param>
        /// <returns></returns>
        public static bool ExeAutoInitIfDefined(this XtraForm init, string ord = "")
        {
            if (init.IsDefinedMethod("AutoInit"))
            {
                init.GetType().GetMethod("AutoInit").Invoke(init, GetAutoInitParamArr(init, ord));
            }
            // True is returned whether or not AutoInit exists, so the result does not tell callers
            // that it ran.
            return true;
        }
        /// <summary>
        /// 执行方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="info"></param>
        /// <param name="col"></param>
        /// <param name="comp"></param>
        /// <returns></returns>
        public static T ExeMethodIfDefined<T>(this XtraForm info, string col, string comp)
        {
            MethodInfo methodInfo = info.GetType().GetMethods().FirstOrDefault(o => o.Name.Equals(col));
            if (methodInfo != null)
            {
                return (T)methodInfo.Invoke(info, GetNewMethodParamArrOfInitiator(comp));
            }
            // With no method of that name the result is default(T), such as 0 for int or null for
            // a class, which is the same as a method that returned that value.
            return default(T);
        }
    }
}
