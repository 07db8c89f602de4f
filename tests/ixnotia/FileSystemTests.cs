using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    public class FileSystemTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a fresh GUID directory, so runs never see each other's files.
        /// Dispose deletes it recursively.
        /// </summary>
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public FileSystemTests()
        {
            Directory.CreateDirectory(Path.Combine(m_Dir, "sub"));
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// Size is a count of ASCII 'x', so it equals the byte length the size sort compares.
        /// </summary>
        string Make(string name, int size, DateTime time)
        {
            string path = Path.Combine(m_Dir, name);
            File.WriteAllText(path, new string('x', size));
            // The timestamp is set after writing, because the write itself would stamp the current
            // time.
            File.SetLastWriteTime(path, time);
            return path;
        }

        // X6：按名称/大小/修改时间列出文件（含子目录），按正则列出（含目录树），取文件名
        [Fact]
        public void ListsAndSortsFiles()
        {
            var a = Make("b_1.txt", 30, new DateTime(2024, 1, 2));
            var b = Make("sub/a_2.txt", 10, new DateTime(2024, 1, 3));
            var c = Make("c_3.log", 20, new DateTime(2024, 1, 1));

            // The default order is by file name, not full path, so sub/a_2.txt comes first. The
            // listing includes subdirectories.
            Assert.Equal(new[] { "a_2.txt", "b_1.txt", "c_3.log" }, FileSystemEx.GetFileList(m_Dir, "*.*").Select(FileSystemEx.GetOnlyFileName));
            // Smallest first: 10, 20, then 30 bytes.
            Assert.Equal(new[] { b, c, a }, FileSystemEx.GetFileList(m_Dir, "*.*", FileSortBy.SortByFileSize));
            Assert.Equal(new[] { c, a, b }, FileSystemEx.GetFileList(m_Dir, "*.*", FileSortBy.SortByLastWriteTimeAsc));
            Assert.Equal(new[] { b, a, c }, FileSystemEx.GetFileList(m_Dir, "*.*", FileSortBy.SortByLastWriteTimeDesc));
            Assert.Equal(new[] { "a_2.txt" }, FileSystemEx.GetFileList(m_Dir, "a*").Select(FileSystemEx.GetOnlyFileName));
            Assert.Equal(new[] { c }, FileSystemEx.GetFileListByRegex(m_Dir, @"^c_\d\.log$"));
            Assert.Equal(2, FileSystemEx.GetFileListByRegex(m_Dir).Count);
            // "b_1.txt" gives "b", so the name is cut at the underscore. GetOrderedFileName swaps
            // in the new order part and gives "b_7".
            Assert.Equal("b", FileSystemEx.GetStdIOName(a));
            Assert.Equal("b_7", FileSystemEx.GetOrderedFileName(a, "7"));
            // Only the "sub" directory fails the pattern. Joined with the subtree listing, this
            // gives the directory followed by its file.
            Assert.Equal(new[] { Path.Combine(m_Dir, "sub"), b }, FileSystemEx.GetFileTreeListNotMatched(m_Dir, @"\.txt$|\.log$").Concat(FileSystemEx.GetFileTreeList(Path.Combine(m_Dir, "sub"))));
            Assert.Equal(new[] { b }, FileSystemEx.GetFileTreeList(m_Dir, "^a_"));
        }

        // 两种分隔符都能取出文件名；缺失目录为空列表
        [Fact]
        public void PathHelpersSplitOnBothSlashes()
        {
            Assert.Equal("a.txt", FileSystemEx.GetOnlyFileName(@"C:\dir\a.txt"));
            Assert.Equal("a.txt", FileSystemEx.GetOnlyFileName("/dir/a.txt"));
            // The text after '?' is dropped, and only the last extension is kept.
            Assert.Equal("gz", FileSystemEx.GetOnlyExt("dir/file.tar.gz?v=2"));
            Assert.Equal("p.html", FileSystemEx.GetOnlyBase("http://h/x/p.html?q=1"));
            // A missing directory gives an empty list instead of throwing.
            Assert.Empty(FileSystemEx.GetFileList(Path.Combine(m_Dir, "none"), "*"));
        }

        // 异步读写：整个文件都读回（多字节字符跨块），不存在为 null
        [Fact]
        public void ReadsWholeFileAsync()
        {
            string path = Path.Combine(m_Dir, "big.txt");
            string text = string.Concat(Enumerable.Repeat("关键词指数abc", 3000));
            Assert.True(FileSystemEx.WriteFileAsync(path, text).Result);
            Assert.Equal(text, FileSystemEx.ReadFileAsync(path).Result);
            // A shorter write must truncate the file, or the tail of the long content would be
            // read back.
            Assert.True(FileSystemEx.WriteFileAsync(path, "短").Result);
            Assert.Equal("短", FileSystemEx.ReadFileAsync(path).Result);
            FileSystemEx.AppendToFile(path, "尾", true);
            Assert.Equal("短尾", FileSystemEx.ReadFile(path));
            // A missing file reads as null. Null content makes the write return false instead of
            // throwing.
            Assert.Null(FileSystemEx.ReadFileAsync(path + ".none").Result);
            Assert.False(FileSystemEx.WriteFileAsync(path, null).Result);
        }

        // X10：配置了 PythonEXE 时调用它，参数整体作为一个参数传入
        [Fact]
        public void RemoteCallRunsConfiguredProgram()
        {
            string exe = Path.Combine(m_Dir, "PythonCaller.exe");
            // The script prints each argument it receives in brackets, so the output shows how
            // many arguments arrived and their exact text.
            File.WriteAllText(exe, "#!/bin/sh\nprintf '[%s]' \"$@\"\n");
            // This needs a Unix-like host, because the script must be executable to start.
            Process.Start("chmod", "+x " + exe).WaitForExit();
            PythonCaller.PythonEXE = exe;
            try
            {
                // "Remote" is passed as its own first argument. Spaces and escaped quotes in the
                // JSON must arrive intact as one argument.
                Assert.Equal("[Remote][{\"k\":\"a b\",\"s\":\"x\\\"y\"}]", PythonCaller.RemoteCall("{\"k\":\"a b\",\"s\":\"x\\\"y\"}"));
                // A trailing backslash must not swallow the closing quote of the argument.
                Assert.Equal(@"[Remote][C:\dir\]", PythonCaller.RemoteCall(@"C:\dir\"));
                // Null is passed as one empty argument, not dropped.
                Assert.Equal("[Remote][]", PythonCaller.RemoteCall(null));
            }
            finally
            {
                // PythonEXE is static, so it is reset so that other tests never start this script.
                PythonCaller.PythonEXE = null;
            }
        }
    }
}
