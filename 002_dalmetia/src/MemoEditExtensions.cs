/*
 * Converts between a MemoEdit's text and a list of lines split on CRLF, and wires file
 * drag-and-drop onto controls. ShowDragDropList reads the dropped file paths, lets check decide
 * whether the drop is accepted, then hands the list to drop. ShowDragDrop builds the per-file form
 * on top of it. The BindEvent methods turn on AllowDrop before using either one.
 */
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
            // Blank lines are dropped, so SetContentList followed by GetContentList can return
            // fewer lines. A bare LF does not split a line.
            return last.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public static void SetContentList(this MemoEdit setup, List<string> reg)
        {
            setup.Text = reg.join();
        }

        /// <summary>
        /// 以回车换行连接，与 GetContentList 的拆分相对
        /// </summary>
        public static string join(this List<string> list)
        {
            return string.Join("\r\n", list);
        }

        /// <summary>
        /// 拖入文件：check 通过的每个文件交给 drop
        /// </summary>
        public static void ShowDragDrop(this Control ctl, Func<string, bool> check, Action<string> drop)
        {
            // A drag is accepted if any file passes check, but only the passing files reach drop.
            // With a.txt and b.png and a check that accepts .txt files, only a.txt is handled.
            ctl.ShowDragDropList(files => files.Any(check), files => files.Where(check).ToList().ForEach(drop));
        }

        /// <summary>
        /// 拖入文件：check 通过时整个文件列表交给 drop
        /// </summary>
        public static void ShowDragDropList(this Control ctl, Func<List<string>, bool> check, Action<List<string>> drop)
        {
            Func<IDataObject, List<string>> files = data =>
                data != null && data.GetDataPresent(DataFormats.FileDrop) ? ((string[])data.GetData(DataFormats.FileDrop)).ToList() : null;
            ctl.DragEnter += (s, e) =>
            {
                var list = files(e.Data);
                // check runs again on DragDrop, so the drop repeats the test made on DragEnter.
                e.Effect = list != null && check(list) ? DragDropEffects.Copy : DragDropEffects.None;
            };
            ctl.DragDrop += (s, e) =>
            {
                var list = files(e.Data);
                if (list != null && check(list)) drop(list);
            };
        }

        public static void BindEvent_DragFile(this MemoEdit ident, Func<string, bool> visitor, Action<string> third)
        {
            ident.AllowDrop = true;
            ident.ShowDragDrop(
               dn => visitor(dn), fn => third(fn));
        }

        public static void BindEvent_DragFileList(this MemoEdit def, Func<List<string>, bool> col, Action<List<string>> temp)
        {
            def.AllowDrop = true;
            def.ShowDragDropList(
               dn => col(dn), fn => temp(fn));
        }
    }
}
