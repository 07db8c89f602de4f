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
internal sealed class DefinitionWatcher
{
    internal static DefinitionWatcher AssetWatcher;
    internal static DefinitionWatcher UpdateWatcher;
    internal static DefinitionWatcher RemoveInterceptor;
}
