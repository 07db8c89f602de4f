using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.ixnotia
{
    public class DataTableTests
    {
        // X1：建表、加列、加行、列属性，再转成 JArray
        [Fact]
        public void CreateFillAndToJArray()
        {
            // The first TColumnModel argument is the field name and the second is the caption.
            // Every column but the last is capped at 255 characters, and the last has no limit
            // (-1).
            var dt = DataTableCreateHelper.CreateDataTable(new List<TColumnModel> { new TColumnModel("name", "名称"), new TColumnModel("memo", "备注") });
            dt.AddColumnEx("count", "次数", typeof(int));
            // Values arrive as strings. "12" must convert into the int column, and "" must become
            // a null value, which ToJArray writes as null.
            dt.AddRowEx(new List<object> { "a", "x", "12" });
            dt.AddRowEx(new List<object> { "b", "y", "" });
            dt.Columns["name"].SetProperty("width", 80);

            Assert.Equal(new List<string> { "名称", "备注", "次数" }, dt.GetColumnCaptionList());
            Assert.Equal(255, dt.Columns["name"].MaxLength);
            Assert.Equal(-1, dt.Columns["memo"].MaxLength);
            Assert.Equal(80, dt.Columns["name"].GetProperty("width"));
            Assert.Equal("[{\"name\":\"a\",\"memo\":\"x\",\"count\":12},{\"name\":\"b\",\"memo\":\"y\",\"count\":null}]",
                dt.ToJArray().ToString(Newtonsoft.Json.Formatting.None));
        }

        // 按列名列表建表；最后一列不限长度
        [Fact]
        public void CreateFromNameList()
        {
            var dt = DataTableCreateHelper.CreateDataTable(new List<string> { "a", "b" });
            Assert.Equal(new List<string> { "a", "b" }, dt.GetColumnFieldList());
            Assert.Equal(-1, dt.Columns["b"].MaxLength);
        }

        // 表属性：再次设置时整列替换，类型随新值
        [Fact]
        public void SetPropertyReplacesColumn()
        {
            // The table is built from a column count only, and its single column takes "v" by
            // position.
            var dt = DataTableCreateHelper.CreateDataTable(1);
            dt.Rows.Add("v");
            dt.SetProperty("flag", "x");
            // The second call must replace the string column with an int column rather than
            // convert 3 into the old one.
            dt.SetProperty("flag", 3);
            Assert.True(dt.ExistProperty("flag"));
            Assert.Equal(typeof(int), dt.Columns["flag"].DataType);
            Assert.Equal(3, dt.Rows[0]["flag"]);
            Assert.Null(dt.GetProperty("none"));
        }

        // 最后一列为 int 时，非数字文本抛出
        [Fact]
        public void AddRowExRejectsBadNumber()
        {
            var dt = new DataTable();
            dt.AddColumnEx("n", "n", typeof(int));
            // The only column is int, so "abc" must surface as FormatException instead of being
            // stored as null.
            Assert.Throws<FormatException>(() => dt.AddRowEx(new List<object> { "abc" }));
        }
    }
}
