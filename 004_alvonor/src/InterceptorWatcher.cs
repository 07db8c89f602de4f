using alvonor;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ixnotia;
using System.Data.Common;
using cs;

/// <summary>
/// Nine static slots of its own type. None is assigned here, so each reads as null until set
/// elsewhere.
/// </summary>
internal sealed class InterceptorWatcher
{
    internal static InterceptorWatcher UpdateDic;
    internal static InterceptorWatcher CalculateDic;
    internal static InterceptorWatcher PublishDic;
    internal static InterceptorWatcher PushDic;
    internal static InterceptorWatcher DefineWatcher;
    internal static InterceptorWatcher AddWatcher;
    internal static InterceptorWatcher PushWatcher;
    internal static InterceptorWatcher CountInterceptor;
    internal static InterceptorWatcher QueryInterceptor;
}
