/*
 * Sorts an XPTable image column by its cells' text, and declares small types for a text-and-flag
 * pair and the result tabs. IImageColumn names IImageComparer as its default comparer type, so
 * that comparer is used when the column is sorted. Compare puts missing cells first, then decides
 * by image data and text depending on the column's DrawText setting.
 */
using System;
using System.Drawing;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Net.Security;
using System.Net.Cache;
using Microsoft.VisualBasic;
using XPTable.Models;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Renderers;
using XPTable.Sorting;
using XPTable.Win32;
using System.Windows.Forms.VisualStyles;

namespace 星空收藏夹
{
    /// <summary>
    /// 找不到文件显示的小图标，需要让其自动排序
    /// </summary>
    public class IImageComparer : XPTable.Sorting.ImageComparer
    {
        
        public IImageComparer(TableModel tableModel, int column, System.Windows.Forms.SortOrder sortOrder) : 
                base(tableModel, column, sortOrder)
        {
        }
        
        /// <summary>
        /// A null cell sorts before a present one, so (null, cell) gives -1. With DrawText true, a
        /// cell whose Data is null comes before one with data, and text decides only when both have
        /// data or both lack it. With DrawText false, Data is ignored and string.Compare on Text
        /// decides, so "a" against "b" gives a negative result.
        /// </summary>
        public override int Compare(object a, object b)
        {
            Cell cellA = ((Cell)(a));
            Cell cellB = ((Cell)(b));
            if (((cellA == null) 
                        && (cellB == null)))
            {
                return 0;
            }
            else if ((cellA == null))
            {
                return -1;
            }
            else if ((cellB == null))
            {
                return 1;
            }
            int nullCompare = 0;
            if (((cellA.Data == null) 
                        && (cellB.Data == null)))
            {
                nullCompare = 0;
            }
            else if ((cellA.Data == null))
            {
                nullCompare = -1;
            }
            else if ((cellB.Data == null))
            {
                nullCompare = 1;
            }
            // The cast assumes the column at SortColumn is an ImageColumn; any other column type
            // throws here.
            if (((nullCompare == 0) 
                        && ((ImageColumn)(this.TableModel.Table.ColumnModel.Columns[this.SortColumn])).DrawText))
            {
                if (((cellA.Text == null) 
                            && (cellB.Text == null)))
                {
                    return 0;
                }
                else if ((cellA.Text == null))
                {
                    return -1;
                }
                // If only cellB.Text is null, string.CompareTo returns a positive value, so the
                // cell without text sorts first.
                nullCompare = cellA.Text.CompareTo(cellB.Text);
            }
            // This check replaces any result from the Data comparison whenever text is not drawn.
            if ((((ImageColumn)(this.TableModel.Table.ColumnModel.Columns[this.SortColumn])).DrawText == false))
            {
                return string.Compare(cellA.Text, cellB.Text);
            }
            return nullCompare;
        }
    }
    
    /// <summary>
    /// 找不到文件显示的小图标,并会自动排序
    /// </summary>
    public class IImageColumn : ImageColumn
    {
        
        public IImageColumn() : 
                base()
        {
        }
        
        public IImageColumn(string text, System.Drawing.Image image) : 
                base(text, image)
        {
        }
        
        /// <summary>
        /// Returning this type makes the column sort with IImageComparer instead of the base
        /// comparer.
        /// </summary>
        public override System.Type DefaultComparerType
        {
            get
            {
                return typeof(IImageComparer);
            }
        }
    }
    
    internal struct TestUrlType
    {
        
        public string Text;
        
        public bool Find;
    }
    
    /// <summary>
    /// tab数据类型
    /// </summary>
    internal enum ResultTab
    {
        
        /// <summary>
        /// 检查列表
        /// </summary>
        检查列表 = 0,

        /// <summary>
        /// 失败的项目
        /// </summary>
        失败的项目 = 1,

        /// <summary>
        /// 连接超时的项目
        /// </summary>
        连接超时的项目 = 2,
    }
}
