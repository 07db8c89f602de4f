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
internal sealed class AdvisorWatcher
{
    internal static AdvisorWatcher CallDic;
    internal static AdvisorWatcher WriteInterceptor;
    internal static AdvisorWatcher LoginInterceptor;
}
