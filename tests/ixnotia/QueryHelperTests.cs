using ixnotia.Http;
using Xunit;

namespace Tests.ixnotia
{
    public class QueryHelperTests
    {
        // X9：查询串按序数排序后拼成带引号的列表
        [Fact]
        public void BuildQueryListOfCS_SortsAndQuotes()
        {
            // Ordinal sort puts uppercase first, so "B=1" precedes "a=2". The part before '?' is
            // dropped, and a bare "flag" is kept.
            Assert.Equal("[\"B=1\",\"a=2\",\"flag\"]", QueryHelper.BuildQueryListOfCS("http://x/?a=2&flag&B=1"));
        }

        // 不区分大小写排序；JArray 形式只保留带 '=' 的部分，值可含 '='，重复键各占一项
        [Fact]
        public void PythonOrderAndJArrayPairs()
        {
            Assert.Equal("[\"a=2\",\"B=1\"]", QueryHelper.BuildQueryListOfPython("B=1&a=2"));
            // Pairs come out sorted, and each is split at its first '='.
            Assert.Equal("[{\"k\":\"a=b\"},{\"k\":\"c\"}]", QueryHelper.BuildQueryJArrayOfCS("u?k=c&flag&&k=a=b").ToString(Newtonsoft.Json.Formatting.None));
        }
    }
}
