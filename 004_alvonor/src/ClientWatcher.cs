using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;
using alvonor.Model;

/// <summary>
/// Eleven static slots of its own type. None is assigned here, so each reads as null until set
/// elsewhere.
/// </summary>
internal sealed class ClientWatcher
{
    internal static ClientWatcher AddDic;
    internal static ClientWatcher PatchDic;
    internal static ClientWatcher SetWatcher;
    internal static ClientWatcher ViewWatcher;
    internal static ClientWatcher FlushWatcher;
    internal static ClientWatcher CollectWatcher;
    internal static ClientWatcher CreateWatcher;
    internal static ClientWatcher CancelWatcher;
    internal static ClientWatcher MapWatcher;
    internal static ClientWatcher CustomizeInterceptor;
    internal static ClientWatcher PrepareInterceptor;
}
