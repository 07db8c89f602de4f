// Stand-in: an empty shell of the protection runtime that alvonor's static constructors and its
// resource hook call. Nothing is rebuilt and nothing is decoded: every call does nothing and every
// lookup returns nothing (null), so a value that only the hidden data held stays missing.
namespace alvonor.Specifications
{
    public static class ProccesorComposerSpec
    {
        public static void CallProccesor() { }
        public static void CountProccesor() { }
        public static void DefineProccesor() { }

        public class ComposerProccesor
        {
            public object nnCRaRityw() { return null; }
            public object InterruptProccesor(int reference) { return null; }
        }
    }
}

namespace alvonor.Services
{
    public class FedAuthLibrary
    {
    }
}
