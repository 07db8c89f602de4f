using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;
using alvonor.Model;

/// <summary>
/// Three static slots of its own type, none assigned here.
/// </summary>
internal sealed class PropertyWatcher
{
    internal static PropertyWatcher PostDic;
    internal static PropertyWatcher ValidateDic;
    internal static PropertyWatcher PostWatcher;
}
