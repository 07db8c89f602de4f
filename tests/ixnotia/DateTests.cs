using System;
using System.Collections.Generic;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    public class DateTests
    {
        // X3：日期序列（新的在前）、按周取日、相差天数、规范化格式、农历
        [Fact]
        public void SequencesAndFormats()
        {
            // The sequence runs newest first and includes both ends. 2024 is a leap year, so
            // February 29 must appear.
            Assert.Equal(new List<string> { "2024-03-01", "2024-02-29", "2024-02-28" }, DateTimeEx.GetDateSequence("2024-02-28", "2024-03-01"));
            // From 03-01 to 03-14 only the two Sundays, 03-03 and 03-10, are picked, newest first.
            Assert.Equal(new List<string> { "2024-03-10", "2024-03-03" }, DateTimeEx.GetWeekDateSequence("2024-03-01", "2024-03-14"));
            Assert.Equal("2024-03-02", DateTimeEx.GetDeletaDate("2024-02-28", 3));
            // The sign is first minus second: 03-01 is two days before 03-03, so the result is -2.
            Assert.Equal(-2, DateTimeEx.GetDaysCha("2024-03-01", "2024-03-03"));
            Assert.Equal(1, DateTimeEx.Compare("2024-03-02", "2024-03-01"));
            // The int is read as yyyyMMdd, so 20250102 gives 2 January 2025.
            Assert.Equal(new DateTime(2025, 1, 2), DateTimeEx.ToDateTime(20250102));
            Assert.Equal("2024-03-05", DateStdFormat.GetStdFormatDate("20240305"));
            Assert.Equal("2024-03-05 10:20:30", DateStdFormat.GetStdFormatDate("2024/03/05 10:20:30"));
            Assert.Equal("2024年01月01日", DateTimeEx.GetMoonDate("2024-02-10"));
            var before = DateTime.Parse(DateTimeFaster.GetBefore30String());
            // The 0.1-minute margin absorbs the time the test itself takes between the call and
            // the check.
            Assert.InRange((DateTime.Now - before).TotalMinutes, 29.9, 30.1);
        }

        // 长度不对返回空串；长度对但不是日期则抛出
        [Fact]
        public void StdFormatRejectsBadInput()
        {
            // "2024-3-15" has the wrong length and returns "". "20241399" has the right length, so
            // it reaches parsing and throws.
            Assert.Equal("", DateStdFormat.GetStdFormatDate("2024-3-15"));
            Assert.Throws<FormatException>(() => DateStdFormat.GetStdFormatDate("20241399"));
            Assert.Empty(DateTimeEx.GetDateSequence("2024-03-02", "2024-03-01"));
        }
    }
}
