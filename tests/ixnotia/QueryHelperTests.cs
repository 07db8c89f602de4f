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
            Assert.Equal("[\"B=1\",\"a=2\",\"flag\"]", QueryHelper.BuildQueryListOfCS("http://x/?a=2&flag&B=1"));
        }
    }
}
