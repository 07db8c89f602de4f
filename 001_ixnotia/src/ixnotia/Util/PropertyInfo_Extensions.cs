/*
 * Adds a GetValueEx extension to PropertyInfo that takes a target object and returns null for any
 * property and target.
 */
using System.Reflection;
using ixnotia.Consumers;

namespace ixnotia.Util
{
     public static class PropertyInfo_Extensions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetValueEx(this PropertyInfo setup, object ivk){
            return null;
        }
    }
}
