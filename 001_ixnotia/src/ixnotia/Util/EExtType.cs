/*
 * Declares EExtType; e_ExtType_Unknown is 0x99 (153), and 0 matches no member, so
 * default(EExtType) names none of them.
 */
namespace ixnotia.Util
{
    public enum EExtType
    {
       e_ExtType_CSV = 1,
       e_ExtType_XLS = 2,
       e_ExtType_XLSX = 3,
       e_ExtType_TXT = 4,
       e_ExtType_Unknown = 0x99
    }
}
