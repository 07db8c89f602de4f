/*
 * Declares EDateSelector with explicit values 0 through 9; eCustom is 0, so an unset EDateSelector
 * reads as eCustom.
 */
namespace ixnotia.Util
{
    public enum EDateSelector
    {
        eCustom = 0,
        eToday = 1,
        eYesterday = 2,
        eThisWeek = 3,
        eLastWeek = 4,
        eThisMonth = 5,
        eLastMonth = 6,
        eThisYear = 7,
        eLastYear = 8,
        eAllDate = 9
    }
}
