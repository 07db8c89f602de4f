using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;
using alvonor.Model;

/// <summary>
/// Eight static slots of its own type. None is assigned here, so each reads as null until set
/// elsewhere.
/// </summary>
internal sealed class ItemWatcher
{
    internal static ItemWatcher GetWatcher;
    internal static ItemWatcher InsertWatcher;
    internal static ItemWatcher StopWatcher;
    internal static ItemWatcher AssetInterceptor;
    internal static ItemWatcher MapInterceptor;
    internal static ItemWatcher UpdateInterceptor;
    internal static ItemWatcher ListInterceptor;
    internal static ItemWatcher PublishInterceptor;
}
