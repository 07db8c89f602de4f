using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public static class MemoEditExtensions
    {
        public static List<string> GetContentList(this MemoEdit last)
        {
            // Splits only on CRLF and drops empty lines, so blank lines are lost on a round trip.
            return last.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public static void SetContentList(this MemoEdit setup, List<string> reg)
        {
            setup.Text = reg.join();
        }

        public static void BindEvent_DragFile(this MemoEdit ident, Func<string, bool> visitor, Action<string> third)
        {
            // AllowDrop must be on, or drag events never reach the control.
            ident.AllowDrop = true;
            ident.ShowDragDrop(
               dn => visitor(dn), fn => third(fn));
        }

        /// <summary>
        /// Same as BindEvent_DragFile, but passes the dropped paths as one list.
        /// </summary>
        public static void BindEvent_DragFileList(this MemoEdit def, Func<List<string>, bool> col, Action<List<string>> temp)
        {
            def.AllowDrop = true;
            def.ShowDragDropList(
               dn => col(dn), fn => temp(fn));
        }
    }
}
