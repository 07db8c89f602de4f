// Stand-in: an empty shell of the protection runtime that ixnotia's static constructors and hidden
// string lookups call. Nothing is rebuilt and nothing is decoded: every call does nothing and every
// lookup returns nothing (null), so a value that only the hidden data held stays missing.
namespace ixnotia.Classes
{
    public static class DispatcherExporterClass
    {
        public static void InterruptObject() { }
        public static void DefineObject() { }
        public static void InstantiateObject() { }
        public static string CollectObject(int reference) { return null; }
    }

    public static class Logger
    {
        public static object UploadObject(int reference) { return null; }
    }
}

namespace ixnotia.States
{
    public static class PoolInvocationStatus
    {
        public static void NewCreator() { }
    }
}

namespace ixnotia.Consumers
{
    public static class FacadeConsumer
    {
        public static void CalculateSystem() { }
    }
}
