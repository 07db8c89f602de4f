using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Two static slots of its own type, neither assigned here.
/// </summary>
internal sealed class ModelWatcher
{
    internal static ModelWatcher CompareWatcher;
    internal static ModelWatcher DestroyWatcher;
}
