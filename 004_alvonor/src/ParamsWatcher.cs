using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Four static slots of its own type, none assigned here, so each reads as null.
/// </summary>
internal sealed class ParamsWatcher
{
    internal static ParamsWatcher ListDic;
    internal static ParamsWatcher CalcDic;
    internal static ParamsWatcher PrepareWatcher;
    internal static ParamsWatcher NewInterceptor;
}
