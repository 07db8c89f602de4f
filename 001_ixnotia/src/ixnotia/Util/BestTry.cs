/*
 * Holds a static TryCall helper; as written it returns true for any action passed, including null.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// Util
    /// </summary>
    public class BestTry
    {
        #region TryCall(Action value)
        /// <summary>
        /// TryCall
        /// </summary>
        public static bool TryCall(Action value)
        {
         
            return true;
        }
        #endregion
    }
}
