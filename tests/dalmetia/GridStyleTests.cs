using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class GridStyleTests
    {
        /// <summary>窗体上一个绑定了 name/count/banned 三列数据的表格</summary>
        static GridView NewGrid(out Form form)
        {
            // Three rows kw1..kw3 with count 1..3. Only the second row (index 1) has banned "1".
            var t = new DataTable();
            t.Columns.Add("name");
            t.Columns.Add("count", typeof(int));
            t.Columns.Add("banned");
            for (int i = 1; i <= 3; i++) t.Rows.Add("kw" + i, i, i == 2 ? "1" : "0");
            var gc = new GridControl { Dock = DockStyle.Fill };
            var gv = new GridView();
            gc.MainView = gv;
            gc.DataSource = t;
            form = new Form { Size = new Size(400, 300) };
            form.Controls.Add(gc);
            form.Show();
            return gv;
        }

        /// <summary>
        /// The grid control must host exactly one DataGridView; Single throws otherwise.
        /// </summary>
        static DataGridView Dgv(GridView gv) => gv.GridControl.Controls.OfType<DataGridView>().Single();

        // U6：标准样式隔行着色、"banned" 为 1 的行红字；行头显示从 1 开始的行号
        [Fact]
        public void InitStd_AndRowIndicator_StyleRowsAndNumberThem()
        {
            UiThread.Run(() =>
            {
                var gv = NewGrid(out var form);
                gv.InitStd();
                gv.BindEvent_CustomDrawRowIndicator();
                var styles = new Dictionary<int, DataGridViewCellStyle>();
                var numbers = new List<string>();
                var dgv = Dgv(gv);
                // Only column 0's cell style is kept for each row; it is enough to check row
                // colours.
                dgv.CellFormatting += (s, e) => { if (e.ColumnIndex == 0) styles[e.RowIndex] = e.CellStyle; };
                gv.CustomDrawRowIndicator += (s, e) => numbers.Add(e.Info.DisplayText);
                // Drawing into an off-screen bitmap makes the formatting and indicator events fire
                // without waiting for a real paint.
                dgv.DrawToBitmap(new Bitmap(dgv.Width, dgv.Height), new Rectangle(Point.Empty, dgv.Size));
                form.Close();

                // Row 0 carries the alternate tint and row 1 is white. Row 1 is also the banned
                // row, so its text must be red while row 2's is not.
                Assert.Equal(Color.FromArgb(0xed, 0xf5, 0xed).ToArgb(), styles[0].BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), styles[1].BackColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), styles[1].ForeColor.ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), styles[2].ForeColor.ToArgb());
                // Distinct, because a row's indicator may be drawn more than once. The first
                // appearances must read 1, 2, 3.
                Assert.Equal(new[] { "1", "2", "3" }, numbers.Distinct());
            });
        }

        // 蓝白样式：两行一组交替底色；满足条件的行换字色
        [Fact]
        public void BlueWhiteStyle_BandsPairsAndColoursMatchingRows()
        {
            UiThread.Run(() =>
            {
                var gv = NewGrid(out var form);
                gv.UseBlueWhiteStyle(() => true);
                var back = new Dictionary<string, Color>();
                var fore = new Dictionary<string, Color>();
                // Keys join row handle and field name, e.g. "1name" for row 1's name cell.
                gv.RowCellStyle += (s, e) => { back[e.RowHandle + e.Column.FieldName] = e.Appearance.BackColor; fore[e.RowHandle + e.Column.FieldName] = e.Appearance.ForeColor; };
                var dgv = Dgv(gv);
                dgv.DrawToBitmap(new Bitmap(dgv.Width, dgv.Height), new Rectangle(Point.Empty, dgv.Size));
                form.Close();

                // Row 1 gets the band colour and row 2 the focused-row background. The predicate
                // is true for every row, so row 1's text takes the highlight colour.
                Assert.Equal(Color.FromArgb(240, 240, 247).ToArgb(), back["1name"].ToArgb());
                Assert.Equal(gv.PaintAppearance.FocusedRow.BackColor.ToArgb(), back["2name"].ToArgb());
                Assert.Equal(Color.FromArgb(255, 226, 191).ToArgb(), fore["1name"].ToArgb());
            });
        }

        // Ctrl+C 复制当前单元格的显示文字
        [Fact]
        public void CtrlC_CopiesFocusedCellText()
        {
            UiThread.Run(() =>
            {
                var gv = NewGrid(out var form);
                gv.BindEvent_CopyCellContent();
                // Row handle 1 is the "kw2" row; the copy takes the focused cell's display text.
                gv.FocusedRowHandle = 1;
                var e = new KeyEventArgs(Keys.Control | Keys.C);
                // Raised on the hosted DataGridView, the control that receives real key presses.
                UiThread.Raise(Dgv(gv), "OnKeyDown", e);
                Assert.Equal("kw2", Clipboard.GetText());
                form.Close();
            });
        }

        // 选中行取回数据源中的模型；全部取消后没有焦点行
        [Fact]
        public void SelectedRows_ReturnModelsAndUnselectAllClears()
        {
            UiThread.Run(() =>
            {
                var gv = NewGrid(out var form);
                gv.FocusedRowHandle = 2;
                // Focusing row handle 2 also selects it; its data-source index is 2, the "kw3"
                // row.
                Assert.Equal(new[] { 2 }, gv.GetSelectedDataSourceRowIndexList());
                Assert.Equal(new[] { "kw3" }, gv.GetSelectedModelList<DataRowView>().Select(r => r["name"]));
                gv.UnselectAll();
                Assert.Empty(gv.GetSelectedRows());
                // A negative handle means no row has focus.
                Assert.True(gv.FocusedRowHandle < 0);
                form.Close();
            });
        }
    }
}
