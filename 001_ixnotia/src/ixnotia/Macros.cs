using System.Runtime.CompilerServices;
using ixnotia;

namespace ixnotia
{
    public class Macros
	{
		public const string    PLACE_HOLD          = "$$$$$";
		
		/// <summary>
		/// Win32 keeps message numbers below WM_USER (0x0400) for the system, so private messages
		/// must stay at or above it.
		/// </summary>
		public const int       WM_USER             = 0x0400;
		/// <summary>
		/// 0x464 is WM_USER + 100. The two log messages below are WM_USER + 105 and + 106, and each
		/// needs its own value.
		/// </summary>
		public const int       MSGROOM_MIN         = 0x464;
		public const int       WM_RUN_LOG          = 0x469;
		public const int       WM_LOG_MSG          = 0x46a;
		
		public const string    user_data           = "user_data";
	}
}
