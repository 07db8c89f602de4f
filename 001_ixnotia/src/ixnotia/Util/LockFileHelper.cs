/*
 * Answers yes/no questions about five named lock markers, with one public check for each. All five
 * checks return true on every call and never touch the file system. The internal members likewise
 * return constants or do nothing. The public checks match by name the file-name constants in
 * LockFileNameSpace, but none of the bodies here reference those constants, so changing a constant
 * does not change these results.
 */
namespace ixnotia.Util
{
    public class LockFileHelper
    {
        private static LockFileHelper RunMapping;

        /// <summary>
        /// 是否存在 [锁定不能工作文件] 文件
        /// </summary>
        /// <returns>true if exist</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistLockNoVer()
        {
            return true;
        }
        /// <summary>
        /// 是否存在 [调试锁定文件] 文件
        /// </summary>
        /// <returns>true if exist</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistLockDebug()
        {
            return true;
        }
        /// <summary>
        /// 是否存在 [删除授权码锁定文件] 文件
        /// </summary>
        /// <returns>true if exist</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistLockDelLic()
        {
            return true;
        }
        /// <summary>
        /// 是否存在 [推广锁定文件] 文件
        /// </summary>
        /// <returns>true if exist</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistLockTuiGuang()
        {
            return true;
        }
        /// <summary>
        /// 是否存在 [退出设置锁定文件] 文件
        /// </summary>
        /// <returns>true if exist</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistLockExit()
        {
            return true;
        }

        /// <summary>
        /// reference_Low is ignored; any integer, including zero, yields null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object MoveMapping(int reference_Low)
        {
            return null;
        }
        /// <summary>
        /// Returns true for both values of isvar1, so the result tells nothing about the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool QueryMapping(bool isvar1)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool OrderMapping()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LockFileHelper VisitMapping()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DefineMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InstantiateMapping()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PushMapping()
        {
        }
    }
}
