/*
 * Static lookup whose GetExportTypeName returns null for every EExportType value.
 */
namespace app
{
    public class EExportTypeHelper
    {
        public static string GetExportTypeName(EExportType type)
        {
            return null;
        }
    }
}
