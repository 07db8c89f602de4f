using System.Collections.Generic;
using System.IO;
using System.Linq;
using app;
using DataCollect.CCL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Tests.dalmetia;
using Xunit;

namespace Tests.app
{
    /// <summary>
    /// Shares the "UI" collection, so it never runs in parallel with other tests that use the form
    /// or the static database path.
    /// </summary>
    [Collection("UI")]
    public class ExportTests
    {
        /// <summary>
        /// 读回 xlsx 的第一个工作表：工作表名和各行单元格的文字
        /// </summary>
        internal static (string sheet, List<List<string>> rows) Read(string file)
        {
            // A file not yet created also fails with an IOException, so this waits for both
            // creation and completion.
            ResultPage.Until(() => Written(file));
            using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                var rows = new List<List<string>>();
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    // Numeric cells become text so whole rows compare as strings; for example, 130
                    // reads as "130".
                    rows.Add(sheet.GetRow(r).Cells.Select(c => c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue).ToList());
                }
                return (sheet.SheetName, rows);
            }
        }

        /// <summary>
        /// 文件已写完（导出在后台进行）
        /// </summary>
        static bool Written(string file)
        {
            try
            {
                // Exclusive open succeeds only once the writer has closed the file.
                using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None)) return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        static void Collect(ResultPage p, string keyword)
        {
            p.Seed(keyword);
            p.Click("采集结果");
            // One row in this grid means the collection has finished.
            ResultPage.Until(() => p.Rows("gridViewHobby")?.Rows.Count == 1);
        }

        // A12：页面上的导出按钮把搜索指数表格写成 Excel：简洁模式为显示的列，完整模式为全部字段；工作表名为日期范围
        [Fact]
        public void ExportButton_WritesSearchGridInSimpleOrFullMode()
        {
            using (var p = new ResultPage())
            {
                Collect(p, "手表");
                string file = GlobalConfig.gService_DefaultExcel;
                p.Click("导出");
                var simple = Read(file);
                Assert.Equal("2024-01-01~2024-01-02", simple.sheet);
                Assert.Equal(p.Captions("gridViewTask"), simple.rows[0]);
                Assert.Equal(3, simple.rows.Count);
                Assert.Equal(new[] { "手表", "全国" }, simple.rows[2].Take(2));
                Assert.Contains("130", simple.rows[2]);
                Assert.DoesNotContain("记录标识", simple.rows[0]);

                // The old file is deleted so that Read waits for the new export, not the previous
                // one.
                File.Delete(file);
                // Index 1 selects full mode.
                UiThread.Run(() => p.Get<RadioGroup>("radioGroupExportMode").SelectedIndex = 1);
                p.Click("导出");
                var full = Read(file);
                Assert.Equal("记录标识", full.rows[0][0]);
                Assert.Contains("插入时间", full.rows[0]);
                Assert.Equal(3, full.rows.Count);
            }
        }

        // A12：没有记录的表格导出只有标题行，工作表名为表名
        [Fact]
        public void ExportButton_EmptyGridWritesCaptionRowOnly()
        {
            using (var p = new ResultPage())
            {
                Collect(p, "音箱");
                // Rows are removed directly in the database, so the detail grid opened next is
                // empty.
                global::alvonor.SQLiteHelper.ExecuteNonQuery("delete from [BaiduSearchIndex]", null);
                p.Click("收录明细");
                string file = GlobalConfig.gService_DefaultExcel;
                p.Click("导出");
                var empty = Read(file);
                Assert.Equal("BaiduSearchIndex", empty.sheet);
                Assert.Single(empty.rows);
                Assert.Equal(p.Captions("gridViewTask"), empty.rows[0]);
            }
        }

        // A12：清除导出数据清空搜索指数表格和历史缓存
        [Fact]
        public void ClearExport_EmptiesSearchGridAndHistory()
        {
            using (var p = new ResultPage())
            {
                Collect(p, "鼠标");
                // Checked first, so the null after clearing is shown to come from the clear.
                Assert.NotNull(GlobalConfig.gListGraphIndex);
                p.Click("清除导出数据");
                Assert.Null(p.Rows("gridViewTask"));
                Assert.Null(GlobalConfig.gListGraphIndex);
                Assert.Contains(Global_Icon.Hint_Clear_All_Data, UiThread.Run(() => p.Get<MemoEdit>("memoLog").Text));
            }
        }
    }
}
