// Stand-in for XPTable, the table library Easydown builds on, which no registry here serves.
// It holds only what Easydown.cs, the example and the tests call: no drawing, editing or Control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XPTable.Sorting;

namespace XPTable.Editors { }
namespace XPTable.Events { }
namespace XPTable.Renderers { }
namespace XPTable.Win32 { }

namespace XPTable.Models
{
    /// <summary>
    /// A cell: its text and its data, the image it shows (null where it has none).
    /// </summary>
    public class Cell
    {
        public Cell(string text, object data)
        {
            this.Text = text;
            this.Data = data;
        }

        public string Text { get; set; }

        public object Data { get; set; }
    }

    /// <summary>
    /// A column that shows each cell's image and, unless DrawText is false, its text.
    /// </summary>
    public class ImageColumn
    {
        public ImageColumn()
        {
        }

        public ImageColumn(string text, System.Drawing.Image image)
        {
        }

        public bool DrawText { get; set; } = true;

        /// <summary>
        /// The comparer the table sorts this column with.
        /// </summary>
        public virtual Type DefaultComparerType
        {
            get
            {
                return typeof(ImageComparer);
            }
        }
    }

    public class ColumnModel
    {
        public List<ImageColumn> Columns { get; } = new List<ImageColumn>();
    }

    /// <summary>
    /// The table's rows, each an array of cells, one a column.
    /// </summary>
    public class TableModel
    {
        public TableModel(Table table)
        {
            this.Table = table;
        }

        public Table Table { get; }

        public List<Cell[]> Rows { get; } = new List<Cell[]>();
    }

    public class Table
    {
        public Table()
        {
            this.TableModel = new TableModel(this);
        }

        public ColumnModel ColumnModel { get; } = new ColumnModel();

        public TableModel TableModel { get; }

        /// <summary>
        /// Orders the rows by the cells of one column, with that column's DefaultComparerType.
        /// </summary>
        public void Sort(int column, SortOrder sortOrder)
        {
            IComparer comparer = (IComparer)(Activator.CreateInstance(this.ColumnModel.Columns[column].DefaultComparerType, this.TableModel, column, sortOrder));
            List<Cell[]> rows = this.TableModel.Rows;
            Cell[][] sorted = rows.OrderBy(row => row[column], Comparer<Cell>.Create(comparer.Compare)).ToArray();
            rows.Clear();
            rows.AddRange(sorted);
            if ((sortOrder == SortOrder.Descending))
            {
                rows.Reverse();
            }
        }
    }
}

namespace XPTable.Sorting
{
    using XPTable.Models;

    /// <summary>
    /// Compares the cells of an image column by their text.
    /// </summary>
    public class ImageComparer : IComparer
    {
        public ImageComparer(TableModel tableModel, int column, SortOrder sortOrder)
        {
            this.TableModel = tableModel;
            this.SortColumn = column;
        }

        protected TableModel TableModel { get; }

        protected int SortColumn { get; }

        public virtual int Compare(object a, object b)
        {
            return string.Compare(((Cell)(a)).Text, ((Cell)(b)).Text);
        }
    }
}
