// Stand-in: an empty shell of the protection runtime that dalmetia's static constructors and
// hidden string/resource lookups (FontImages, SkinConfig, TreeListExtensions_RunAs) call. Nothing
// is rebuilt and nothing is decoded: every call does nothing and every lookup returns nothing
// (null, false or 0), so a value that only the hidden data held stays missing.
namespace dalmetia.Common
{
    public static class PoolMethod
    {
        public static void CallStatus() { }
        public static void PostStatus() { }
        public static void ConnectStatus() { }
        public static string CountStatus(int reference) { return null; }
    }

    public static class AttrGetter
    {
        public static object CompareEvent;
        public static object StopException(object a, string b, string c, object d) { return null; }
    }

    public static class ClassParser
    {
        public static object DeleteServer;
        public static string StopException(object a, object b) { return null; }
    }

    public static class MessageParser
    {
        public static object RevertOrder, CancelServer;
        public static object StopException(object a, object b) { return null; }
    }

    public static class SingletonTag
    {
        public static object UpdateOrder;
        public static object StopException(object a) { return null; }
    }

    public static class ProcParser
    {
        public static object ValidateEvent;
        public static string StopException(string a, string b, object c) { return null; }
    }

    public static class InfoParser
    {
        public static object CloneToken, CustomizeContainer;
        public static bool StopException(string a, object b) { return false; }
    }

    public static class EventTag
    {
        public static object RateServer;
        public static object StopException(string a, object b) { return null; }
    }

    public static class RegistryTag
    {
        public static object LogoutServer;
        public static System.IO.Stream StopException(object a, string b, object c) { return null; }
    }

    public static class InvocationTag
    {
        public static object DefineServer;
        public static void StopException(object a, object b, object c) { }
    }

    public static class ListenerSystem
    {
        public static object DestroyServer;
        public static void StopException(object a, object b) { }
    }

    public static class ConfigurationSystem
    {
        public static object ReflectServer;
        public static void StopException(object a, string b, object c) { }
    }

    public static class FieldTag
    {
        public static object PopServer;
        public static string StopException(ref float a, string b, object c) { return null; }
    }

    public static class WorkerTag
    {
        public static object CloneServer;
        public static System.Drawing.FontFamily[] StopException(object a, object b) { return null; }
    }
}

namespace dalmetia.Strategies
{
    public static class RegValStrategy
    {
        public static void CustomizeStrategy() { }
    }
}

namespace dalmetia
{
    public static class DecoratorParser
    {
        public static object SortGetter;
        public static void StopException(object a, object b, object c) { }
    }

    public static class ServerGetter
    {
        public static object RateTask;
        public static object StopException(string a, object b) { return null; }
    }

    public static class ListenerStrategy
    {
        public static object GetValue(int reference, int count) { return null; }
    }

    /// <summary>Keys of hidden lookups and hidden settings: none is held, so each is empty.</summary>
    public static class ColorCode
    {
        public const int S_RUNASUNIVERSAL = 0, S_RUNASUNIVERSAL_CNT = 0;
        public const int S_RUNASPSIREADER = 0, S_RUNASPSIREADER_CNT = 0;
        public const int S_RUNASPSIEDITOR = 0, S_RUNASPSIEDITOR_CNT = 0;
        public static readonly bool IS_CREATEBLANKROW = false;
        public static readonly string DISPLAY_BLANKROW = null;
    }
}
