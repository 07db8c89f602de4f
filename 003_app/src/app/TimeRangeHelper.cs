/*
 * GetLastTimeRange returns null rather than a list, so callers receive no ranges.
 */
using log4net;
using System.Collections.Generic;

namespace app
{
    public class TimeRangeHelper
    {
        public static List<ETimeRange> GetLastTimeRange()
        {
            return null;
        }
    }
}
