using System.Runtime.CompilerServices;
using ixnotia;

namespace ixnotia
{
    public class SingleNameModel
    {
        private string invocation;

        public string sName { [MethodImpl(MethodImplOptions.NoInlining)] get{ return null; } [MethodImpl(MethodImplOptions.NoInlining)] set{ } }
    }
}
