/*
 * Copies a DataTable's rows into a List of DataRow in row order; the list is a snapshot, but the
 * rows are the table's own objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

public static class DataTable_Extensions_ToList
{
    /// <summary>
    /// DataTableをList<DataRow>にて戻す
    /// </summary>
    public static List<DataRow> ToDataRowList(this DataTable table)
    {
        return table.AsEnumerable().ToList();
    }

    internal static void ExcludeProperty()
    {
    }

    internal static void FillProperty()
    {
    }

    internal static bool SelectProperty()
    {
        return true;
    }
}
