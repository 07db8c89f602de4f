using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlTypes;
using ixnotia;

/// <summary>
/// Global holder; its type initializer runs the shared start-up steps in a fixed order.
/// </summary>
class Accessor
{
    /// <summary>
    /// Never assigned here, so PrintTag reports true and FillTag returns null until it is set
    /// elsewhere.
    /// </summary>
    internal static Accessor ConnectTag;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static Accessor()
    {
        // Same order as the other initializers: CallProccesor and CountProccesor first, then
        // DefineProccesor, then the resource hook.
        alvonor.Specifications.ProccesorComposerSpec.CallProccesor();
        alvonor.Specifications.ProccesorComposerSpec.CountProccesor();
        CloneTag();
        // Repeated calls are ignored after the first, so one handler is registered.
        SelectTag();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CloneTag()
    {
        alvonor.Specifications.ProccesorComposerSpec.DefineProccesor();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SelectTag()
    {
        alvonor.Services.ProxyService.RestartInstance();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool PrintTag()
    {
        // True while ConnectTag is unset.
        return ConnectTag == null;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static Accessor FillTag()
    {
        return ConnectTag;
    }
}
