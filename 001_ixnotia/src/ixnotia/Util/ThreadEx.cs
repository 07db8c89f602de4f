/*
 * Wraps Thread.Sleep for delays in milliseconds and seconds, and adds loops that wait until a
 * wall-clock deadline, polling at a fixed interval and writing progress to the debug output. Each
 * loop takes its deadline from DateTime.Now and asks StringEx.GetPassSeconds how far away it is.
 * It stops once that value is zero or less, so a wait can overrun by up to one polling interval.
 */
#region 

using System;
using System.Threading;
using System.Diagnostics;

#endregion


namespace ixnotia.Util
{
    /// <summary>
    /// Thread 扩展工具
    /// </summary>
    public class ThreadEx
    {
        #region API

        /// <summary>
        /// 获取线程ID
        /// </summary>
        /// <returns></returns>
        public static int GetThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }


        /// <summary>
        /// 线程休眠 Mils 毫秒
        /// </summary>
        public static void SleepMs(int mils)
        {
            // A value of -1 waits forever; any other negative value makes Thread.Sleep throw
            // ArgumentOutOfRangeException.
            Thread.Sleep(mils);
        }


        /// <summary>
        /// 线程休眠Secs秒
        /// </summary>
        /// <param name="secs"></param>
        public static void SleepS(int secs)
        {
         
            // In the default unchecked context, secs above 2147483 overflow secs * 1000 and give a
            // wrong or negative delay.
            Thread.Sleep(secs * 1000);
        }


        /// <summary>
        /// 稳定休眠 delay_sec 秒
        /// </summary>
        public static void SleepLoop(int delay_sec, int mode = 1)
        {
            if (mode == 1)
            {
                // Mode 1, the default, is one plain sleep; any other mode polls the deadline once
                // a second.
                SleepMs(delay_sec * 1000);
                return;
            }

            var now = DateTime.Now;
            DateTime next = now.AddSeconds(delay_sec);

            int total = delay_sec;

            while (true)
            {
                var limit = StringEx.GetPassSeconds(next);
                // Debug.WriteLine is compiled only in builds that define DEBUG, so release builds
                // loop without output.
                Debug.WriteLine("[ns] SleepLoop线程:#" + GetThreadId() + " # 还有:" + limit + "秒.");

                if (limit <= 0)
                {
                    var str = string.Format("loop 线程:#{0} # 睡眠了：{1}s，结束.", GetThreadId(), total);
                    Debug.WriteLine("[na] " + str);
                    break;
                }

                SleepMs(1000);
            }
        }


        /// <summary>
        /// 休眠，等待，循环，check_break 检测是否结束
        /// </summary>
        public static void SleepLoop(int delay_sec, int interval_ms, System.Action check_break)
        {
            var now = DateTime.Now;
            DateTime begin = now.AddSeconds(delay_sec);

            int total = delay_sec;

            while (true)
            {
                var remain = StringEx.GetPassSeconds(begin);
                Debug.WriteLine("[ro] SleepLoop线程:#" + GetThreadId() + " # 还有:" + remain + "秒.");

                if (remain <= 0)
                {
                    var str = string.Format("SleepLoop 线程:#{0} # 睡眠了：{1}S，结束.", GetThreadId(), total);
                    Debug.WriteLine("[nf] " + str);
                    break;
                }

                // check_break returns nothing, so the loop ends only at the deadline unless the
                // callback throws, and that exception reaches the caller.
                if (check_break != null)
                {
                    check_break();
                }

                // An interval_ms of 0 makes the loop spin, with only a yield between deadline
                // checks.
                SleepMs(interval_ms);
            }
        }

        /// <summary>
        /// 休眠，等待，循环，check_break 检测是否结束
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void SleepLoopTest(int delay_sec = 5)
        {
            // Because of the Conditional attributes, calls to this method are compiled in only
            // where the calling code defines DEBUG or TRACE. It prints the start time, each
            // one-second tick and the measured total.
            int seconds = delay_sec;

            var now = DateTime.Now;
            DateTime initial = now.AddSeconds(seconds);
            TimeSpan span = TimeSpan.FromSeconds(seconds);

            var st = DateTime.Now;
            var en = DateTime.Now + span;

            Console.WriteLine("\n[OP] 4.当前时间 = {0}, 4.0未来时间 = {1}", st, en);

            int total = seconds;

            while (true)
            {
                var limit = StringEx.GetPassSeconds(initial);

                Debug.WriteLine("\n[OP] 4.1SleepLoop线程:#" + GetThreadId() + " # 还有:" + limit + "秒.");
                Console.WriteLine("\n[OP] 4.2 循环时间 = {0}, 4.3SleepLoop线程:#" + GetThreadId() + " # 还有:" + limit + "秒.",
                    DateTime.Now);

                if (limit <= 0)
                {
                    var str = String.Format("SleepLoop 线程:#{0} # 睡眠了：{1}S，结束.", GetThreadId(), total);
                    Debug.WriteLine(str);
                    break;
                }

                SleepMs(1000);
            }

            var sf = DateTime.Now;
            // elapsed is the actual wall-clock time since st, so comparing it with seconds shows
            // how far the one-second polling overshot the requested delay.
            TimeSpan elapsed = sf - st;

            Console.WriteLine("\n[OP] 4.4.所需时间 = {0}, 事件经历 = {1}, 4.5.循环时间 = {2}，", (elapsed.TotalSeconds), seconds, DateTime.Now);
        }



        #endregion // End of API

    }
}
