/*
 * Wraps the DispatcherExporterClass.DefineObject call in a static method marked NoInlining.
 */
using System.Runtime.CompilerServices;

class Module1
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    static internal void RevertError() => ixnotia.Classes.DispatcherExporterClass.DefineObject();
}
