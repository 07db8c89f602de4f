using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    public class UIWaiting
    {

        #region PUBLIC INTERFACE

        /// <summary>
        /// 异步等待若干秒，期间UI可用
        /// 返回值 Task 仅表示异步调用已经返回
        /// Task.GetAwaiter().GetResult(); 会被阻塞，直到等待结束
        /// GetAwaiter().OnCompleted(()=>{}) 是异步调用，处理回调函数，在等待若干秒之后被调用
        /// OnCompleted 不阻塞，且可以不写
        /// var task= UIWaiting.WaitSecondAsync(56), task.Wait();  阻塞56秒
        /// var task= UIWaiting.WaitSecondAsync(56); await task; 阻塞56秒
        /// 
        /// </summary>
        public static async Task WaitSecondAsync(int seconds)
        {
            // The loop runs on a thread-pool thread, so the caller's UI thread stays responsive
            // during the wait.
            await Task.Run(() => //异步调用，返回完成，但未完成异步调用
            {
                // Sleeps in whole seconds; zero or a negative count returns at once.
                for (int nSecond = 0; nSecond < seconds; nSecond++)
                {
                    Thread.Sleep(1 * 1000); 
                }

            });
        }

        public static async Task WaitMiniSecondAsync(int milliseconds)
        {
            await Task.Run(() =>
            {
                // One iteration per requested millisecond; each sleep usually lasts longer than 1
                // ms, so the total runs long.
                for (int nMiniSecond = 0; nMiniSecond < milliseconds; nMiniSecond++)
                {
                    Thread.Sleep(1);
                }
            });
        }

        /// <summary>
        /// 等待若干秒，卡界面/UI线程，不可用
        /// </summary>
        public static void WaitSecond(int seconds)
        {
            for (int nSecond = 0; nSecond < seconds; nSecond++)
            {
                Thread.Sleep(1 * 1000);
            }
           
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the interface freezes for the whole wait.
        /// </summary>
        public static void WaitMiniSecond(int milliseconds)
        {

            for (int nMiniSecond = 0; nMiniSecond < milliseconds; nMiniSecond++)
            {
                Thread.Sleep(1);///1.3毫秒以下，都体现不出误差/1毫秒 约为1.36ms
            }
        }
        #endregion

        #region FUCK ASYNC PRIVATE COMMON PROOF

        /// <summary>
        /// Waits in 10 ms steps while condition returns true, stopping early once timeoutMs
        /// milliseconds have passed.
        /// </summary>
        public static async Task WaitMiniSecondAsync(
            int timeoutMs,
            Func<bool> condition,
            Action<string> report
            )
        {
            DateTime dtStart = DateTime.Now;
            while (condition())
            {
                await Task.Run(() =>
                {
                    Thread.Sleep(10);
                });
                double nPassed = (DateTime.Now - dtStart).TotalMilliseconds;
                // Reports whole seconds remaining, e.g. timeoutMs 5000 with 1200 ms passed gives
                // 3800 / 1000 = 3.
                report?.Invoke(string.Format("倒计时：{0} 秒", (timeoutMs - (int)nPassed) / 1000));
                if (nPassed > timeoutMs)
                {
                    break;
                }
            }
        }
        #endregion
    }
}
