using System;
using System.Collections.Generic;
using System.IO;
using ixnotia.Http;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    /// <summary>
    /// Console.Out is process-wide; xUnit does not run tests of one collection in parallel.
    /// </summary>
    [Collection("Console")]
    public class ConsoleOutputTests
    {
        static string Capture(Action action)
        {
            var old = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            try { action(); } finally { Console.SetOut(old); }
            // Line endings are normalised so the expected strings hold on any platform.
            return sw.ToString().Replace("\r\n", "\n");
        }

        // X8：字节查找替换与十六进制打印、键值对列表（含空的头集合可遍历）、字典打印
        [Fact]
        public void BuffersNameValuesAndPrint()
        {
            var buf = new List<byte> { 1, 2, 3, 4, 2, 3 };
            // Only the first 2,3 is replaced; the later one stays.
            Assert.Equal(new List<byte> { 1, 9, 4, 2, 3 }, BuffHelper.BufferReplace(buf, new List<byte> { 2, 3 }, new List<byte> { 9 }));
            Assert.Equal(-1, BuffHelper.BufferFind(buf, new List<byte> { 3, 2 }));
            var bytes = new byte[18];
            bytes[17] = 0xFF;
            // 16 bytes per line with an 8-digit hex offset, so 18 bytes make two lines.
            Assert.Equal("00000000  00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00\n00000010  00-FF\n", Capture(() => BuffHelper.Print(bytes)));
            Assert.Equal("[2] 0A-FF\n", Capture(() => BuffHelper.PrintSimple(new byte[] { 10, 255 })));

            var lst = new NameValueLst();
            lst.Add("a", "1");
            lst.Add("a", "2");
            lst["b"] = "3";
            lst["a"] = "4";
            // Setting "a" leaves a single "a" entry, printed after "b".
            Assert.Equal(2, lst.Length);
            Assert.Equal("4", lst["a"]);
            Assert.Equal("d", lst.GetValue("none", "d"));
            Assert.Equal("name=\"b\", value=\"3\"\nname=\"a\", value=\"4\"\n", Capture(lst.Print));
            Assert.False(lst.Remove("none"));
            // An empty HeaderCollection can still be enumerated.
            Assert.Empty(new HeaderCollection());

            var dct = new Dictionary<string, int> { { "x", 1 }, { "y", 2 } };
            Assert.Equal("(Print) Target:t\nx:1\ny:2\n", Capture(() => dct.Print("t")));
        }

        // X1：表结构与数据打印
        [Fact]
        public void PrintsTable()
        {
            var dt = DataTableCreateHelper.CreateDataTable(2);
            dt.Rows.Add("a", "b");
            Assert.Equal("列：Column_0(項目_0) 型：System.String\n列：Column_1(項目_1) 型：System.String\na, b\n", Capture(() => { dt.PrintTableStruct(); dt.PrintTableData(); }));
        }
    }
}
