// Stand-in for the vendor's Excel library (not the vendor's code): hands the writing of a table to
// NPOI, one sheet with a caption row.
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace bstnpoi
{
    public static class ExcelHelper
    {
        /// <summary>
        /// 表格写成 xlsx：第一行为列标题，数字列写成数字
        /// </summary>
        public static void DataTableToExcel(DataTable table, string file, string sheetName)
        {
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(table.Columns[c].Caption);
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object v = table.Rows[r][c];
                    ICell cell = row.CreateCell(c);
                    if (v is int || v is long || v is double || v is decimal || v is float)
                    {
                        cell.SetCellValue(System.Convert.ToDouble(v));
                    }
                    else
                    {
                        cell.SetCellValue(v == null ? "" : v.ToString());
                    }
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }
}
