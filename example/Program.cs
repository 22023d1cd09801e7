using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XPTable.Models;

namespace 星空收藏夹
{
    /// <summary>
    /// Sorts the paths given on the command line by the file-not-found icon and prints them.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Image notFound = new Bitmap(16, 16);
            Table table = new Table();
            table.ColumnModel.Columns.Add(new IImageColumn());
            foreach (string path in args)
            {
                table.TableModel.Rows.Add(new Cell[] { new Cell(path, File.Exists(path) ? null : notFound) });
            }
            table.Sort(0, SortOrder.Ascending);
            foreach (Cell[] row in table.TableModel.Rows)
            {
                Console.WriteLine((row[0].Data == null) ? row[0].Text : (row[0].Text + "  [not found]"));
            }
        }
    }
}
