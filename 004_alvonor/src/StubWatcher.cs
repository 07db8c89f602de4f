using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Holds a static slot of its own type that is not assigned here.
/// </summary>
internal sealed class StubWatcher
{
    internal static StubWatcher ResetInterceptor;
}
