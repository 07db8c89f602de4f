/*
 * Exposes two folder paths, read once when the type is first used: the user's Documents folder
 * with a trailing backslash, and the system temp folder.
 */
using System;
using System.IO;

namespace ixnotia.Util
{
    /// <summary>
    /// 路径帮助类
    /// </summary>
    public class DirHelper
    {
        /// <summary>
        /// 文档的物理根目录
        /// </summary>
        public static string DocDir { get; } = GetDocDir();

        /// <summary>
        /// 获取系统临时文件目录
        /// </summary>
        public static string TempDir { get; } = Path.GetTempPath();

        /// <summary>
        /// 获取DOC的路径
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string GetDocDir()
        {
            // The backslash is appended so callers can join a file name directly; Path.GetTempPath
            // already ends with a separator.
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\";
        }
    }
}
