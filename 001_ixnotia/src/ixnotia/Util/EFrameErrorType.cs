/*
 * Declares the int-backed EFrameErrorType with values 0xFF01 (65281) and 0xFF03 (65283); the
 * default value 0 matches neither.
 */
namespace ixnotia.Util
{
    public enum EFrameErrorType:int
    {
        eUnableToConnectServer = 0xFF01,
        eFromServerException = 0xFF03
    }
}
