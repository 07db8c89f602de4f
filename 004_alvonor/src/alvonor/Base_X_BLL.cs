/*
 * Holds a header-cookie value for business-logic classes to derive from. As shown, the
 * HeaderCookies getter returns null and its setter discards the value, SetHeadCookies returns true
 * for any input including null, and ClearHeaderCookies does nothing.
 */
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// z业务逻辑基类
    /// </summary>
    public class Base_X_BLL
    {
        private SHeaderCookies _HeaderCookies;
        /// <summary>
        /// 可供取用的头文件原件
        /// </summary>
        public SHeaderCookies HeaderCookies
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        #region Set HeadCookies( 重载与接口 )

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SetHeadCookies(SHeaderCookies cookies)
        {
            // Virtual, so a subclass may replace it; the base reports success without looking at
            // cookies.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearHeaderCookies()
        {
        }

        #endregion
    }
}
