/*
 * Serves cell values to a virtual-mode grid from two in-memory pages. A miss asks DataRetriever
 * for the page containing the row and overwrites the slot whose boundary lies farther from that
 * row.
 */
using System;
using System.Data;

namespace TELRANIA
{
    /// <summary>
    /// 虚拟模式表格的分页缓存：内存中保留两页，所要的行不在其中时从 DataRetriever 取它所在的页，
    /// 替换离它较远的那一页。
    /// </summary>
    public class Cache
    {
        private DataRetriever dataSupply;
        private int rowsPerPage;
        private DataTable[] pages = new DataTable[2];
        private int[] lowerBounds = { -1, -1 };

        public Cache(DataRetriever dataSupply, int rowsPerPage)
        {
            this.dataSupply = dataSupply;
            this.rowsPerPage = rowsPerPage;
        }

        /// <summary>
        /// 第 rowIndex 行 columnName 列（结果列名）的值；结果中没有这一列或这一行时为 null
        /// </summary>
        public object RetrieveElement(int rowIndex, string columnName)
        {
            // rowsPerPage must be positive or this divides by zero; with 50 rows per page, row 120
            // belongs to the page starting at 100 and sits at offset 20.
            int lower = rowIndex / rowsPerPage * rowsPerPage;
            int p = lowerBounds[0] == lower ? 0 : 1;
            if (lowerBounds[p] != lower)
            {
                // Distances run from each stored boundary to the requested row; a tie, including
                // the first miss when both bounds are -1, replaces slot 1.
                p = Math.Abs(lowerBounds[0] - rowIndex) > Math.Abs(lowerBounds[1] - rowIndex) ? 0 : 1;
                pages[p] = dataSupply.SupplyPageOfData(lower, rowsPerPage);
                lowerBounds[p] = lower;
            }
            DataTable page = pages[p];
            int i = rowIndex - lower;
            if (string.IsNullOrEmpty(columnName) || !page.Columns.Contains(columnName) || i >= page.Rows.Count)
            {
                return null;
            }
            return page.Rows[i][columnName];
        }
    }
}
