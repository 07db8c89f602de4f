using System.Collections.Generic;
using System.ComponentModel;
using ixnotia.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.ixnotia
{
    public class JsonTests
    {
        public class Row
        {
            [Description("名称")] public string Name { get; set; }
            [Description("修改人")] public string MI_EUT { get; set; }
            [Description("哈希")] public string HASH { get; set; }
            public string Other { get; set; }
        }

        // X2：BigParam 取值、合并、判断结果；JsonHelper 合并与转换
        [Fact]
        public void BigParamAndJsonHelper()
        {
            var p = new BigParam(JObject.Parse("{\"code\":0,\"a\":[1,2],\"o\":{\"x\":1}}"));
            // Update replaces arrays wholesale but merges nested objects key by key: "o" keeps x
            // and gains y.
            p.Update(JObject.Parse("{\"a\":[3],\"o\":{\"y\":2},\"n\":\"5\"}"));
            Assert.True(p.IsOK());
            Assert.Equal("{\"code\":0,\"a\":[3],\"o\":{\"x\":1,\"y\":2},\"n\":\"5\"}", p.to_string());
            // The string "5" converts to int. Missing keys return the given default.
            Assert.Equal(5, p.GetInt32Value("n"));
            Assert.Equal(7, p.GetInt32Value("none", 7));
            Assert.Equal("d", p.GetStringValue("none", "d"));
            Assert.Equal(p.to_string(), p.to_post_data());

            // Unlike Update, Union merges arrays by index ([1,2] with [3] gives [3,2]), and a null
            // value does not overwrite 1.
            var u = JsonHelper.Union(JObject.Parse("{\"a\":[1,2],\"b\":1}"), JObject.Parse("{\"a\":[3],\"b\":null}"));
            Assert.Equal("{\"a\":[3,2],\"b\":1}", u.ToString(Newtonsoft.Json.Formatting.None));
            // Numeric strings are accepted in int lists.
            Assert.Equal(new List<int> { 1, 5 }, JsonHelper.JArrayToInt32List(JArray.Parse("[1,\"5\"]")));
            Assert.Equal("v", JsonHelper.StrToDict("{\"k\":\"v\"}")["k"]);
        }

        // 深拷贝与原对象互不影响；构造 BigParam 时也复制
        [Fact]
        public void DeepCopiesAreIndependent()
        {
            var src = JObject.Parse("{\"o\":{\"x\":1},\"a\":[{\"y\":1}]}");
            var copy = src.DeepCopy();
            // BigParam copies its source on construction, so writing through p must leave src
            // unchanged.
            var p = new BigParam(src);
            copy["o"]["x"] = 2;
            ((JObject)copy["a"][0])["y"] = 2;
            p["o"]["x"] = 3;
            Assert.Equal("{\"o\":{\"x\":1},\"a\":[{\"y\":1}]}", src.ToString(Newtonsoft.Json.Formatting.None));
        }

        // 列表转换与列位置映射
        [Fact]
        public void ConvertsListsAndColumns()
        {
            Assert.Equal(new List<string> { "a", "b" }, new List<string> { "a", "b" }.ToJArray().ToStringList());
            Assert.Equal(new List<long> { 1, 2 }, JArray.Parse("[1,2]").ToListEx<long>());
            // A repeated name keeps the index of its last occurrence: B sits at 1 and 2 and maps
            // to 2.
            Assert.Equal("{\"A\":0,\"B\":2}", ColsAdaptJsonHelper.GetAdapterJson(new List<string> { "A", "B", "B" }, "").ToString(Newtonsoft.Json.Formatting.None));
        }

        // 列说明：默认跳过系统列；编辑时跳过不可编辑列；插入/更新列为模型未带的系统列
        [Fact]
        public void ColListHelperUsesSystemColumns()
        {
            // Keys are upper-cased property names. Other has no Description and is omitted, and
            // MI_EUT is left out by default.
            Assert.Equal("{\"NAME\":\"名称\"}", ColListHelper.GetRemarkJson<Row>().ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal("{\"NAME\":\"名称\",\"MI_EUT\":\"修改人\"}", ColListHelper.GetRemarkJson<Row>(false).ToString(Newtonsoft.Json.Formatting.None));
            // In "edit" mode, MI_EUT is dropped even when it is otherwise included.
            Assert.Equal("{\"NAME\":\"名称\"}", ColListHelper.GetRemarkJson<Row>(false, "edit").ToString(Newtonsoft.Json.Formatting.None));
            // The column lists are comma-separated with no spaces. HASH appears only in the insert
            // list.
            Assert.Equal("MI_EUT,MI_EUT_OID,UPD_TM", ColListHelper.GetUpdateCols<Row>());
            Assert.Equal("HASH,CI_EUT,CI_EUT_OID,CRE_TM", ColListHelper.GetInsertCols<Row>());
        }
    }
}
