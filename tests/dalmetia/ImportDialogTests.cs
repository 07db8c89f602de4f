using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class ImportDialogTests
    {
        /// <summary>打开导入框，输入路径，按“导入”</summary>
        static string Import(List<string> list, string path, List<string> refreshed)
        {
            return UiThread.Run(() =>
            {
                // RefreshPageAction logs each refresh call so the tests can count them.
                var dlg = new ImportDialog { CrossPageData = new ImportDialog.SCrossPageData { ContentList = list, RefreshPageAction = s => refreshed.Add(s) } };
                dlg.Show();
                UiThread.All<MemoEdit>(dlg).Single().Text = path;
                var warning = ClickImport(dlg);
                dlg.Close();
                return warning;
            });
        }

        /// <summary>按“导入”；弹出的提示框被关掉，返回它的标题</summary>
        static string ClickImport(ImportDialog dlg)
        {
            string warning = null;
            // The warning box is modal, so it is closed from the WithNextForm timer. The result is
            // null if no form appeared.
            UiThread.WithNextForm(f => { warning = f.Text; f.Close(); }, UiThread.All<SimpleButton>(dlg).Single(b => b.Text == "导入").PerformClick);
            return warning;
        }

        // U3：已有的文件加入调用方的列表，并通知调用方刷新
        [Fact]
        public void Import_AddsExistingFileToCallersList()
        {
            // GetTempFileName creates the file, so the path exists for the import.
            var file = Path.GetTempFileName();
            var list = new List<string>();
            var refreshed = new List<string>();
            Assert.Null(Import(list, file, refreshed));
            Assert.Equal(new[] { file }, list);
            // Exactly one refresh, called with a null argument.
            Assert.Equal(new string[] { null }, refreshed);
            File.Delete(file);
        }

        // 已在列表中的文件、不存在的文件：提示，列表不变，不刷新
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Import_DuplicateOrMissingFile_WarnsAndLeavesListUnchanged(bool duplicate)
        {
            var file = Path.GetTempFileName();
            // The missing case deletes the file; the duplicate case keeps it but lists it already.
            if (!duplicate) File.Delete(file);
            var list = duplicate ? new List<string> { file } : new List<string>();
            var refreshed = new List<string>();
            // Both cases raise a warning box with the same title.
            Assert.Equal("캘리브레이션 도우미", Import(list, file, refreshed));
            Assert.Equal(duplicate ? 1 : 0, list.Count);
            Assert.Empty(refreshed);
            File.Delete(file);
        }

        // 空输入框里按回车：打开选择文件对话框；选中的文件不带换行进入输入框，按“导入”即加入列表；取消后输入框仍为空
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EnterInEmptyBox_OpensFilePicker(bool pick)
        {
            var file = Path.GetTempFileName();
            var list = new List<string>();
            var result = UiThread.Run(() =>
            {
                Form picker = null;
                var dlg = new ImportDialog { CrossPageData = new ImportDialog.SCrossPageData { ContentList = list } };
                dlg.Show();
                var box = UiThread.All<MemoEdit>(dlg).Single();
                // Mono 的文件选择框在后台线程读目录，读完之前关掉会让那个线程出错，所以稍等再关
                UiThread.WithNextForm(f =>
                {
                    picker = f;
                    var wait = new Timer { Interval = 1500 };
                    wait.Tick += (s, e) =>
                    {
                        // Disposed first so the tick body runs only once.
                        wait.Dispose();
                        if (!pick) { f.Close(); return; }
                        // 在“File name:”框里填上文件，按“Open”
                        UiThread.All<ComboBox>(f).Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                        UiThread.All<Button>(f).Single(b => b.Text == "Open").PerformClick();
                    };
                    wait.Start();
                }, () => PressKey(box, '\r'));
                var text = box.Text;
                var warning = pick ? ClickImport(dlg) : null;
                dlg.Close();
                return (picker != null, text, warning);
            });
            Assert.True(result.Item1);
            // The picked path must reach the box without the newline that Enter would add in a
            // memo.
            Assert.Equal(pick ? file : "", result.Item2);
            Assert.Null(result.Item3);
            Assert.Equal(pick ? new[] { file } : new string[0], list);
            File.Delete(file);
        }

        /// <summary>像键盘一样把一个字符送进窗口过程（按下、字符两条消息）</summary>
        static void PressKey(Control c, char key)
        {
            // WndProc is protected, so it is reached through reflection.
            var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // 0x100 is WM_KEYDOWN and 0x102 is WM_CHAR. Both are sent so handlers on either
            // message see the key.
            foreach (var msg in new[] { 0x100, 0x102 })
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (System.IntPtr)key, System.IntPtr.Zero) });
        }
    }
}
