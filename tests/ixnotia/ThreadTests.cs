using System;
using System.Diagnostics;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    public class ThreadTests
    {
        // X7：循环休眠中由 check_break 抛出控制流异常来提前结束
        [Fact]
        public void SleepLoopEndsOnControlException()
        {
            int calls = 0;
            var watch = Stopwatch.StartNew();
            // The exception from the callback must leave SleepLoop unchanged, still carrying its
            // msg.
            var stop = Assert.Throws<TaskStopReq>(() => ThreadEx.SleepLoop(10, 20, () =>
            {
                if (++calls == 3) throw new TaskStopReq("停止");
            }));
            Assert.Equal("停止", stop.msg);
            // The loop must stop on the third call rather than keep calling after the throw.
            Assert.Equal(3, calls);
            Assert.True(watch.ElapsedMilliseconds < 5000);
        }

        // 稳定休眠：按剩余秒数循环，到时即止
        [Fact]
        public void SleepLoopWaitsUntilDue()
        {
            var watch = Stopwatch.StartNew();
            // Both calls, with no callback and with an explicit null, take about one second. The
            // larger second argument does not lengthen the wait.
            ThreadEx.SleepLoop(1, 2);
            Assert.InRange(watch.ElapsedMilliseconds, 950, 2500);
            watch.Restart();
            ThreadEx.SleepLoop(1, 50, null);
            Assert.InRange(watch.ElapsedMilliseconds, 950, 2500);
        }
    }
}
