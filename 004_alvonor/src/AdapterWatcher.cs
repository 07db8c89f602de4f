using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Holds static slots of its own type that are not assigned here.
/// </summary>
internal sealed class AdapterWatcher
{
    internal static AdapterWatcher ConnectDic;
    internal static AdapterWatcher DisableInterceptor;
    internal static AdapterWatcher EnableInterceptor;
}
