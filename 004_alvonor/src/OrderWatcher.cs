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
internal sealed class OrderWatcher
{
    internal static OrderWatcher MoveDic;
    internal static OrderWatcher InvokeWatcher;
    internal static OrderWatcher ReadInterceptor;
}
