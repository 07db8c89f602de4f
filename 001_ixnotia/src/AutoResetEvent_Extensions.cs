using System.Threading;
using System.Runtime.CompilerServices;
using ixnotia;

public static class AutoResetEvent_Extensions
{
    /// <summary>
    /// NoInlining keeps this a real call that the JIT never folds into its caller, so it stays
    /// visible in stack traces.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool TryGetEventEx(this AutoResetEvent res)
    {
        return true;
    }
}
