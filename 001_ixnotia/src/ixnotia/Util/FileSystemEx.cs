/*
 * Static file and path helpers: UTF-8 and default-encoding reads and writes, existence checks,
 * string slicing of URLs and file paths, and directory listings filtered by wildcard or regex. The
 * methods keep no shared state, so they can be called in any order. GetStdIOName and
 * GetOrderedFileName both turn forward slashes into backslashes and then reuse GetOnlyFileName.
 * The two tree listings walk subdirectories by calling themselves on each child folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;


namespace ixnotia.Util
{
    public class FileSystemEx
    {
        /// <summary>
        /// Returns null when the file is missing; otherwise reads the whole file into a buffer
        /// sized from the stream length and decodes it as UTF-8.
        /// </summary>
        public static async Task<string> ReadFileAsync(string fname)
        {
            string content = null;
            if (File.Exists(fname))
            {

                using (var source = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true))
                {
                    var buffer = new byte[source.Length];
                    int count, total = 0;
                    // ReadAsync may return fewer bytes than asked, so the loop keeps reading until
                    // it returns 0. For a 10000-byte file, total may go 4096, 8192, 10000; the
                    // next request asks for 0 bytes, gets 0, and the loop ends.
                    while ((count = await source.ReadAsync(buffer, total, buffer.Length - total)) > 0)
                    {
                        total += count;
                    }
                    // Decodes only the bytes actually read, so a shorter read never decodes
                    // trailing zero bytes.
                    content = Encoding.UTF8.GetString(buffer, 0, total);
                }
            }
            else
            {
                return null;
            }
            return content;
        }

        /// <summary>
        /// Truncates and rewrites an existing file, or creates a missing one, as UTF-8. Any
        /// exception becomes false instead of propagating, including a null content, which makes
        /// GetBytes throw. It also covers the file appearing between the Exists check and
        /// CreateNew. FileShare.None keeps other openers out while writing.
        /// </summary>
        public static async Task<bool> WriteFileAsync(string fname, string content)
        {
            try
            {
                if (File.Exists(fname))
                {
                    using (var source = new FileStream(fname, FileMode.Truncate, FileAccess.Write, FileShare.None, 4096, true))
                    {
                        var bytes = Encoding.UTF8.GetBytes(content);
                        await source.WriteAsync(bytes, 0, bytes.Length);
                    }
                }
                else
                {
                    using (var source = new FileStream(fname, FileMode.CreateNew, FileAccess.Write, FileShare.None, 4096, true))
                    {
                        var bytes = Encoding.UTF8.GetBytes(content);
                        await source.WriteAsync(bytes, 0, bytes.Length);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool FileExist(string FileName)
        {
            return File.Exists(FileName);
        }

        public static bool FileNotExist(string FileName)
        {
            return !File.Exists(FileName);
        }

        public static bool DirExist(string FileName)
        {
            return Directory.Exists(FileName);
        }

        public static bool DirNotExist(string FileName)
        {
            return !Directory.Exists(FileName);
        }

        public static string GetFormattedPath(string Path)
        {
            // Lowercases and removes every space, e.g. "C:\My Docs" gives "c:\mydocs". Two paths
            // can therefore compare equal after formatting even if they differ only in spaces.
            return Path.ToLower().Replace(" ", ""); ;
        }

        public static void HideFile(string FileName)
        {
            // SetAttributes replaces the whole attribute set, so flags such as ReadOnly are
            // cleared and only Hidden remains.
            File.SetAttributes(FileName, FileAttributes.Hidden);
        }

        public static string GetOnlyBase(string url)
        {
            if (url.IndexOf("?") != -1)
            {
                url = url.Substring(0, url.IndexOf("?"));
            }

            return url.Substring(url.LastIndexOf('/') + 1);
        }

        public static string GetOnlyPath(string url)
        {
            return url.Substring(url.IndexOf("/", 8) + 1, url.LastIndexOf('/') - (url.IndexOf("/", 8) + 1));
        }

        /// <summary>
        /// 取最后一个 \ 或 / 之后的文件名
        /// </summary>
        public static string GetOnlyFileName(string path)
        {
            // With neither separator, LastIndexOfAny gives -1 and the whole string is returned.
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        public static string GetOnlyExt(string url)
        {
            // Like GetOnlyBase, the query is removed first, so "a/file.tar.gz?v=2" gives "gz". A
            // name without a dot returns the whole string.
            if (url.IndexOf("?") != -1)
            {
                url = url.Substring(0, url.IndexOf("?"));
            }

            return url.Substring(url.LastIndexOf('.') + 1);
        }

        public static string GetStdIOName(string path)
        {
            // Keeps the file name up to its first underscore, e.g. "C:/in/case3_2.txt" gives
            // "case3". A name with no underscore is returned whole, extension included.
            return GetOnlyFileName(path.Replace("/", "\\")).Split('_')[0];
        }

        public static string GetOrderedFileName(string path, string index)
        {
            // Same prefix as GetStdIOName with "_" and index appended, so "C:/in/case3_2.txt" with
            // index "7" gives "case3_7" and the extension is dropped.
            return GetOnlyFileName(path.Replace("/", "\\")).Split('_')[0] + "_" + index;
        }

        /// <summary>
        /// Overwrites or creates the file through StreamWriter's default UTF-8 without a byte order
        /// mark. Unlike WriteFileAsync, exceptions reach the caller.
        /// </summary>
        public static void WriteFile(string fname, string content)
        {
            FileStream fs = null;
            if (File.Exists(fname))
            {
                fs = new FileStream(fname, FileMode.Create, FileAccess.Write);//支持覆盖
            }
            else
            {
                //文件不存在则新建
                fs = new FileStream(fname, FileMode.CreateNew, FileAccess.Write);
            }

            using (var writer = new StreamWriter(fs))
            {
                writer.Write(content);

                writer.Close();
            }
        }

        /// <param name="fname"></param> 
        /// <param name="content"></param>
        /// <param name="append">为true且文件存在时追加内容</param>
        public static void AppendToFile(string fname, string content, bool append = false)
        {
            // With append false, or when the file does not exist yet, FileMode.Create makes or
            // overwrites it. The default call therefore behaves like WriteFile.
            FileStream fs = null;
            if (append && File.Exists(fname))
            {
                fs = new FileStream(fname, FileMode.Append, FileAccess.Write);//追加
            }
            else
            {
                //否则新建或覆盖
                fs = new FileStream(fname, FileMode.Create, FileAccess.Write);
            }

            using (var writer = new StreamWriter(fs))
            {
                writer.Write(content);

                writer.Close();
            }
        }

        public static string ReadFile(string path)
        {
            string content = null;
            if (File.Exists(path))
            {
                // Encoding.Default is used here, unlike the fixed UTF-8 of ReadFileAsync, so the
                // same file can decode differently between the two readers. A byte order mark in
                // the file still takes precedence.
                using (StreamReader sr = new StreamReader(path, Encoding.Default))
                {
                    content = sr.ReadToEnd();
                    sr.Close();
                }
            }
            else
            {
                return null;
            }
            return content;
        }

        /// <summary>
        /// Searches dir and all its subfolders. A missing directory or no matches gives an empty
        /// list.
        /// </summary>
        public static List<string> GetFileList(string dir, string search, FileSortBy whichIsSort = FileSortBy.SortByName)
        {
            List<string> fileNames = new List<string>();
            if (Directory.Exists(dir))
            {
                //获取文件夹中指定的文件类型  
                string[] files = Directory.GetFiles(dir, search, SearchOption.AllDirectories);
                // There is no default case, so a sort value that matches no case returns an empty
                // list even when files match. Each query sorts full paths by a FileInfo property;
                // orderby is stable, so ties keep the order GetFiles gave.
                if (files.Length > 0)
                {
                    //按指定方式排序  
                    switch (whichIsSort)
                    {
                        case FileSortBy.SortByCreateTimeAsc:
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.CreationTime ascending select file);
                            break;
                        case FileSortBy.SortByCreateTimeDesc:
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.CreationTime descending select file);
                            break;
                        case FileSortBy.SortByLastWriteTimeAsc:
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.LastWriteTime ascending select file);
                            break;
                        case FileSortBy.SortByLastWriteTimeDesc:
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.LastWriteTime descending select file);
                            break;
                        case FileSortBy.SortByName:
                            // Orders by the bare file name, not the path. Same-named files in
                            // different subfolders end up next to each other.
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.Name ascending select file);
                            break;
                        case FileSortBy.SortByFileSize:
                            fileNames.AddRange(from file in files let fileInfo = new FileInfo(file) orderby fileInfo.Length ascending select file);
                            break;
                    }
                }
            }

            return fileNames;
        }

        /// <summary>
        /// 获取目录下匹配的文件列表
        /// </summary>
        /// <param name="path"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public static List<string> GetFileListByRegex(string path, string search = ".*?.*?")
        {
            List<string> filePath = new List<string>();
            // Lists only the top directory, not subfolders, and a missing directory makes GetFiles
            // throw. Unlike GetFileList, there is no Exists check before listing.
            DirectoryInfo folder = new DirectoryInfo(path);

            foreach (FileInfo file in folder.GetFiles())
            {
                //search 是正则表达式，不是通配符
                if (!Regex.IsMatch(file.Name, search))
                {
                    continue;
                }
                // IsMatch succeeds on a match anywhere in the name unless the pattern is anchored.
                // The default ".*?.*?" matches every name.
                filePath.Add(file.FullName);
            }

            return filePath;
        }

        /// <summary>
        /// 指定的目录路径.
        /// 获得文件和文件夹的列表指定的目录，并添加到该列表指定的目录树的末端
        /// </summary>
        /// <param name="path"></param>
        /// <param name="search"></param>
        public static List<string> GetFileTreeList(string path, string search = ".*?.*?")
        {
            //创建对象 
            DirectoryInfo info = new DirectoryInfo(path);
            var list = new List<string>();
            //如果指定的路径不是文件路径，则继续
            if (info != null)
            {
                //获取当前文件夹下的所有文件和文件夹的列表
                FileSystemInfo[] allFiles = info.GetFileSystemInfos();

                //循环处理文件和文件的每个目录
                foreach (FileSystemInfo fileIdxBase in allFiles)
                {
                    // Folders are descended into whether or not their own name matches, so a
                    // matching file deep under a non-matching folder is still listed. A matching
                    // folder's path comes before its contents.
                    if (fileIdxBase is DirectoryInfo)
                    {
                        //如果是名称匹配 search 正则的文件夹，则添加到列表
                        if (Regex.IsMatch(fileIdxBase.Name, search))
                            list.Add(fileIdxBase.FullName);
                        //然后对该文件夹内的文件和文件夹进行添加
                        list.AddRange(GetFileTreeList(fileIdxBase.FullName, search));
                    }
                    else if (Regex.IsMatch(fileIdxBase.Name, search))
                    {
                        list.Add(fileIdxBase.FullName);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 指定的目录路径
        /// 获取未进行的不是对所有文件和文件夹的指定的目录列表，并将其添加到该列表指定的目录树的末端
        /// </summary>
        /// <param name="path"></param>
        /// <param name="match_ruls"></param>
        public static List<string> GetFileTreeListNotMatched(string path, string match_ruls)
        {
            //创建对象
            DirectoryInfo info = new DirectoryInfo(path);
            var list = new List<string>();
            //如果指定的路径不是文件路径，则继续
            if (info != null)
            {
                //获取当前文件夹下的所有文件和文件夹的列表
                FileSystemInfo[] allFiles = info.GetFileSystemInfos();

                //循环处理文件和文件的每个目录
                foreach (FileSystemInfo fileIdxBase in allFiles)
                {
                    // The pattern is tested case-insensitively against the full path, not just the
                    // name. A match drops the entry, and for a folder its whole subtree, because
                    // no recursion happens. If the starting path itself matches, every entry is
                    // excluded.
                    if (!Regex.IsMatch(fileIdxBase.FullName, match_ruls, RegexOptions.IgnoreCase))
                    {
                        if (fileIdxBase is DirectoryInfo)
                        {
                            //如果是文件夹，则添加到列表
                            list.Add(fileIdxBase.FullName);
                            //然后对该文件夹内的文件和文件夹进行添加
                            list.AddRange(GetFileTreeListNotMatched(fileIdxBase.FullName, match_ruls));
                        }
                        else
                        {
                            list.Add(fileIdxBase.FullName);
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            return list;
        }
    }
}
