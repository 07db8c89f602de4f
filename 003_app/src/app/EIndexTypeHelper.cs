/*
 * Static lookup whose GetIndexTypeName returns null for every EIndexType value.
 */
namespace app
{
    public class EIndexTypeHelper
    {
        public static string GetIndexTypeName(EIndexType param)
        {
            return null;
        }
    }
}
