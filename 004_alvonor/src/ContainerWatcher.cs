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
internal sealed class ContainerWatcher
{
    internal static ContainerWatcher PatchWatcher;
    internal static ContainerWatcher ChangeInterceptor;
    internal static ContainerWatcher RegisterInterceptor;
}
