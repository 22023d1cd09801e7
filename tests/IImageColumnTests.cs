/*
 * Tests that sorting a table on an IImageColumn orders cells as expected. With DrawText on, cells
 * without an image come before cells with one, and each group is ordered by text. With DrawText
 * off, cells are ordered by text alone. Null cells come first, then null texts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XPTable.Models;
using Xunit;

namespace 星空收藏夹.Tests
{
    public class IImageColumnTests
    {
        private static readonly Image Icon = new Bitmap(1, 1);

        /// <summary>
        /// Sorts a table of one row a cell ascending by the given column and gives back the texts in order.
        /// </summary>
        private static string[] SortedTexts(IImageColumn column, params Cell[] cells)
        {
            Table table = new Table();
            table.ColumnModel.Columns.Add(column);
            // Each cell becomes a row of its own, so column 0 holds it.
            table.TableModel.Rows.AddRange(cells.Select(cell => new Cell[] { cell }));
            table.Sort(0, SortOrder.Ascending);
            // Nulls are mapped to marker strings so the order can be compared as text.
            return table.TableModel.Rows.Select(row => (row[0] == null) ? "null cell" : (row[0].Text ?? "null text")).ToArray();
        }

        [Fact]
        public void SortPutsCellsWithoutImageFirstThenOrdersByText()
        {
            // Cells without an image, "d" and "b", sort to b, d, ahead of cells with an image, "c"
            // and "a", which sort to a, c.
            Assert.Equal(new[] { "b", "d", "a", "c" }, SortedTexts(new IImageColumn(), new Cell("c", Icon), new Cell("d", null), new Cell("a", Icon), new Cell("b", null)));
        }

        [Fact]
        public void SortWithoutDrawnTextOrdersByTextAlone()
        {
            IImageColumn column = new IImageColumn();
            column.DrawText = false;
            Assert.Equal(new[] { "null text", "a", "b" }, SortedTexts(column, new Cell("b", null), new Cell(null, Icon), new Cell("a", Icon)));
        }

        [Fact]
        public void SortPutsNullCellsThenNullTextsFirst()
        {
            // The final null is a null cell rather than a cell holding nulls.
            Assert.Equal(new[] { "null cell", "null text", "a" }, SortedTexts(new IImageColumn(), new Cell("a", null), new Cell(null, null), null));
        }
    }
}
