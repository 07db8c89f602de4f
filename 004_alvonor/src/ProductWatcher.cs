using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;
using alvonor.Model;

/// <summary>
/// Two static slots of its own type, neither assigned here.
/// </summary>
internal sealed class ProductWatcher
{
    internal static ProductWatcher InvokeDic;
    internal static ProductWatcher DeleteDic;
}
