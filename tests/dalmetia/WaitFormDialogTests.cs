using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using dalmetia;
using DevExpress.XtraWaitForm;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class WaitFormDialogTests
    {
        // U1：等待框在界面线程上以模态显示，执行任务、更新描述，任务完成后关闭
        [Fact]
        public void OpenWaitFormDialog_RunsJobInModalDialogOnUiThread_ThenCloses()
        {
            var done = new ManualResetEventSlim();
            int jobThread = -1;
            bool modal = false;
            string caption = null, desc = null;
            // The job runs on the UI thread, and the call returns while the job is still running.
            var dlg = UiThread.Run(() => WaitFormDialog.OpenWaitFormDialog(async w =>
            {
                jobThread = Thread.CurrentThread.ManagedThreadId;
                modal = w.Modal;
                w.BestSetDesc("第二步");
                // The delay gives the description update time to show before the panel is read.
                await Task.Delay(300);
                var panel = UiThread.All<ProgressPanel>(w).Single();
                caption = panel.Caption;
                desc = panel.Description;
                done.Set();
            }, "标题", "描述"));

            // Waits on the test thread; blocking the UI thread here would stall the job.
            Assert.True(done.Wait(20000));
            // The dialog closes some time after the job ends, so its visibility is polled on the
            // UI thread.
            Assert.True(SpinWait.SpinUntil(() => UiThread.Run(() => !dlg.Visible), 5000));
            Assert.Equal(UiThread.ThreadId, jobThread);
            Assert.True(modal);
            Assert.Equal("标题", caption);
            Assert.Equal("第二步", desc);
        }

        // 任务出错时等待框同样关闭
        [Fact]
        public void OpenWaitFormDialog_JobThrows_StillCloses()
        {
            var dlg = UiThread.Run(() => WaitFormDialog.OpenWaitFormDialog(async w =>
            {
                await Task.Delay(100);
                throw new System.InvalidOperationException("任务出错");
            }));
            // Either disposed or hidden counts as closed.
            Assert.True(SpinWait.SpinUntil(() => UiThread.Run(() => dlg.IsDisposed || !dlg.Visible), 10000));
        }
    }
}
