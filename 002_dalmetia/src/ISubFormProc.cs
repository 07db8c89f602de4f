/*
 * Declares sub-form hooks for shortcut-key events, stop-all and active-refresh handling.
 */
using System.Windows.Forms;
namespace dalmetia
{
    public interface ISubFormProc
    {
        void DoShortKeyProc(KeyEventArgs e);
        void DoStopAll();
        void DoActiveRefresh();
    }
}
