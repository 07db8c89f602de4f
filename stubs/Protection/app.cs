// Stand-in: an empty shell of the protection runtime that 003_app's static constructors and hidden
// string lookups call. Nothing is rebuilt and nothing is decoded: every call does nothing and every
// lookup returns nothing (null), so a value that only the hidden data held stays missing.
namespace BaiduIndexApp.Adapter
{
    public static class DicTokenizerAdapter
    {
        public static void ManageMethod() { }
        public static void InstantiateMethod() { }
        public static void CustomizeMethod() { }
    }
}

namespace BaiduIndexApp.Wrappers
{
    public static class TagWriterWrapper
    {
        public static void InterruptStub() { }
    }
}

namespace BaiduIndexApp.Concretes
{
    using System;
    using System.Threading.Tasks;
    using Newtonsoft.Json.Linq;

    // The build-info lookups that BaiduSocialRegion_Default_GridConf's static set-up and
    // AwakeEvent go through: empty shells, every lookup returns nothing.
    public static class BitSetInfo
    {
        public static readonly object Poll_BUILD_INFO_NULL = null;
    }

    public class BoxedInfo
    {
        public string Boxed { get; set; }
    }

    public class _BuildInfo
    {
        public Task<object> EqualsInfo(string pageId) { return Task.FromResult<object>(null); }
        public Task<BoxedInfo> UnBoxInfo(string pageId) { return Task.FromResult(new BoxedInfo()); }
        public Task<BoxedInfo> ReadInfo(string pageId, string version) { return Task.FromResult(new BoxedInfo()); }
        public object BuildDefaultReference() { return null; }
    }

    public class ListInfo
    {
        public _BuildInfo Set { get; set; }
    }

    public static class LennonTagsUIAdapter
    {
        public static JArray ParserParagraphInfo(object conf, JArray reference) { return null; }
    }

    public static class LevenshteinMatchLogger
    {
        public static JArray FillBuildInfo(JArray init, object adorner, Func<object, object> run) { return null; }
        public static JArray SampleBuildInfo(JArray conf, Func<_BuildInfo, object> reference) { return null; }
    }

    public class DictionaryTableProvider
    {
        public static DictionaryTableProvider PmaxId { get; }
        public object AdornerJson { get; }
        public object RunJson() { return null; }
    }

    public class TrackerTypeInfo
    {
        public static TrackerTypeInfo PmaxId { get; }
        public string PageGIndex { get; }
    }
}
