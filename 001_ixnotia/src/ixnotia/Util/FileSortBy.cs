/*
 * Declares FileSortBy with implicit values 0 to 5, so SortByName is 0 and is the default.
 */
namespace ixnotia.Util
{
    public enum FileSortBy
    {
        SortByName,
        SortByCreateTimeAsc,
        SortByCreateTimeDesc,
        SortByLastWriteTimeAsc,
        SortByLastWriteTimeDesc,
        SortByFileSize
    }
}
