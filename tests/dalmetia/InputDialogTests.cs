using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class InputDialogTests
    {
        /// <summary>
        /// Runs GetInputText; the next form is the dialog, which gets the typed text and then a
        /// button click.
        /// </summary>
        static string Ask(string typed, bool ok, out string title, out string tip)
        {
            string t = null, p = null;
            var result = UiThread.Run(() => UiThread.WithNextForm(f =>
            {
                t = f.Text;
                p = UiThread.All<LabelControl>(f).Single().Text;
                UiThread.All<TextEdit>(f).Single().Text = typed;
                // Clicks OK when ok is true, otherwise the single button whose DialogResult is not
                // OK.
                UiThread.All<SimpleButton>(f).Single(b => (b.DialogResult == DialogResult.OK) == ok).PerformClick();
            }, () => InputDialog.GetInputText("", "请输入关键词:", "标题")));
            title = t;
            tip = p;
            return result;
        }

        // U2：对话框按资源布局打开，显示标题和提示，确定后返回去掉首尾空白、单引号加倍的文本
        [Fact]
        public void GetInputText_Ok_ReturnsTrimmedTextWithQuotesDoubled()
        {
            // "  O'Neil " comes back as "O''Neil": the outer spaces are trimmed and the quote is
            // doubled.
            Assert.Equal("O''Neil", Ask("  O'Neil ", true, out var title, out var tip));
            Assert.Equal("标题", title);
            Assert.Equal("请输入关键词:", tip);
        }

        [Fact]
        public void GetInputText_Cancel_ReturnsNull()
        {
            Assert.Null(Ask("abc", false, out _, out _));
        }

        // 输入框只收可见 ASCII、回车和退格：空格和中文被吞掉
        [Fact]
        public void InputBox_RejectsSpaceAndChinese()
        {
            var handled = UiThread.Run(() =>
            {
                Form dlg = null;
                // Closes the dialog so GetInputText returns; its text box is then tested directly.
                UiThread.WithNextForm(f => { dlg = f; f.Close(); }, () => InputDialog.GetInputText("", "", ""));
                var box = UiThread.All<TextEdit>(dlg).Single();
                return new[] { 'a', ' ', '中', '\b' }.Select(ch =>
                {
                    var e = new KeyPressEventArgs(ch);
                    UiThread.Raise(box, "OnKeyPress", e);
                    return e.Handled;
                }).ToArray();
            });
            // Handled true means the key was swallowed: 'a' and backspace pass, space and '中' are
            // rejected.
            Assert.Equal(new[] { false, true, true, false }, handled);
        }

        // 提示对话框：新建后即可设置提示文字的字号
        [Fact]
        public void RichTipDialog_SetFontSize_SizesTipLabel()
        {
            var size = UiThread.Run(() =>
            {
                var dlg = new RichTipDialog();
                // Called before Show, so the label must exist right after construction.
                dlg.SetFontSize(15f);
                return UiThread.All<LabelControl>(dlg).Single().Font.Size;
            });
            Assert.Equal(15f, size);
        }

        // 消息对话框：关闭后窗体被释放
        [Fact]
        public void DisplayDialog_Close_DisposesForm()
        {
            Assert.True(UiThread.Run(() =>
            {
                var dlg = new DisplayDialog();
                dlg.Show();
                dlg.Close();
                // Close disposes a form shown with Show.
                return dlg.IsDisposed;
            }));
        }
    }
}
