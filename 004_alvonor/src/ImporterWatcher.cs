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
internal sealed class ImporterWatcher
{
    internal static ImporterWatcher CheckDic;
    internal static ImporterWatcher PopWatcher;
    internal static ImporterWatcher CalcWatcher;
}
