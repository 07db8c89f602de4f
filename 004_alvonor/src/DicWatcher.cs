using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Three static slots of its own type, none assigned here.
/// </summary>
internal sealed class DicWatcher
{
    internal static DicWatcher EnableDic;
    internal static DicWatcher StopDic;
    internal static DicWatcher ViewInterceptor;
}
