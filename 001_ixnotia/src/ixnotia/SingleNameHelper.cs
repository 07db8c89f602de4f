using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ixnotia;

namespace ixnotia
{
    public class SingleNameHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<SingleNameModel> GetModelList(List<string> key)
		{
            return null;
        }
    }
}
