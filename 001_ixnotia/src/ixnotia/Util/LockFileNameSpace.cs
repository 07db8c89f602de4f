/*
 * Holds the file names used as lock markers as public const strings, plus internal static members
 * that return fixed values or do nothing. Because they are const, their values are copied into
 * each referencing assembly at compile time. Changing one therefore has no effect on those callers
 * until they are rebuilt.
 */
namespace ixnotia.Util
{
    public class LockFileNameSpace
    {
        /// <summary>
        /// 调试锁定文件
        /// </summary>
        public const string LockDebugFile = "lock.debug";
        /// <summary>
        /// 推广锁定文件
        /// </summary>
        public const string LockTuiGuang = "lock.tui";
        /// <summary>
        /// 删除授权码锁定文件
        /// </summary>
        public const string LockDelLic = "lock.dellic";
        /// <summary>
        /// 退出设置锁定文件
        /// </summary>
        public const string LockExitFile = "lock.exit";
        /// <summary>
        /// 锁定文件
        /// </summary>
        public const string LockNoVer = "lock.nover";
        /// <summary>
        /// ConnectMapping is internal and static, so any code in the assembly can set it. Nothing
        /// here assigns it, so it stays null until such code does.
        /// </summary>
        internal static LockFileNameSpace ConnectMapping;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalcMapping()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PrepareMapping()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LockFileNameSpace CustomizeMapping()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void NewMapping()
        {
        }
    }
}
