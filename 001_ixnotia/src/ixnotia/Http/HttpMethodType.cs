/*
 * Exposes the HTTP method names GET and POST as string constants; the static methods only return
 * fixed values or do nothing, and none touches the static field.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Http
{
    public class HttpMethodType
    {
        /// <summary>
        /// C# constants are copied into calling assemblies at compile time, so changing a value
        /// needs those callers rebuilt.
        /// </summary>
        public const string GET = "GET";
        public const string POST = "POST";
        internal static HttpMethodType RevertMap;

        /// <summary>
        /// NoInlining makes the JIT keep each of these methods as a real call instead of copying
        /// its body into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HttpMethodType()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyPolicy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartPolicy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FindPolicy()
        {
            // Returns true on every call, whatever the state.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HttpMethodType CountPolicy()
        {
            // Callers always get null here, never an instance.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPolicy()
        {
        }
    }
}
