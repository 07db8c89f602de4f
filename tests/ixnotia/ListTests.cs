using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    public class ListTests
    {
        enum EColor { Red = 1, Blue = 4 }

        class Item
        {
            public string Name { get; set; }
            public int Id { get; set; }
        }

        // X12：枚举名/值、ArrayList 转数组、按条件或属性找位置、随机取成员
        [Fact]
        public void EnumsAndLists()
        {
            Assert.Equal(new List<string> { "Red", "Blue" }, EnumHelper.GetNameList(typeof(EColor)));
            // This is the declared value 4, not the position 1.
            Assert.Equal(4, EnumHelper.GetEnumValue(typeof(EColor), "Blue"));
            // A match means an enum name occurs inside the query text, case-sensitively. "xBluex"
            // matches and "blue" does not.
            Assert.True(EnumHelper.ExistQueryType(typeof(EColor), "xBluex"));
            Assert.False(EnumHelper.ExistQueryType(typeof(EColor), "blue"));
            Assert.Equal(new[] { "a", "b" }, new ArrayList { "a", "b" }.ToStringArrayEx());

            var items = new List<Item> { new Item { Name = "a", Id = 1 }, new Item { Name = "b", Id = 2 } };
            Assert.Equal(1, items.GetIndex(x => x.Name == "b"));
            // Lookup by property name compares the property's value, and no match gives -1.
            Assert.Equal(1, items.GetIndex("Id", 2));
            Assert.Equal(-1, items.GetIndex("Name", "c"));
            var picked = new HashSet<int>();
            // With 200 draws from three members, every member that can be chosen will almost
            // surely show up.
            for (int i = 0; i < 200; i++) picked.Add(new List<int> { 1, 2, 3 }.RandMember());
            Assert.Equal(new HashSet<int> { 1, 2, 3 }, picked);
            Assert.True(new List<int>().IsEmpty());
        }

        // 名称不存在时抛出
        [Fact]
        public void EnumValueOfUnknownNameThrows()
        {
            Assert.Throws<InvalidOperationException>(() => EnumHelper.GetEnumValue(typeof(EColor), "Green"));
        }

        // X11：整数按 0xAARRGGBB 解包；按名称取色时名称为空则抛出（类照常初始化）
        [Fact]
        public void ColorsFromIntAndName()
        {
            // The unchecked cast is needed because 0xFFFF0000 exceeds int.MaxValue. The top byte
            // is alpha.
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), ColorEx.GetColorFromInt(unchecked((int)0xFFFF0000)));
            // Alpha is taken from the int as is, so a value with no top byte is fully transparent
            // rather than defaulted to opaque.
            Assert.Equal(0, ColorEx.GetColorFromInt(0x00FF0000).A);
            Assert.Throws<NullReferenceException>(() => ColorEx.GetColorFromName(null));
        }
    }
}
