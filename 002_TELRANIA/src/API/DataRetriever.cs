using System;
using System.Data;
using System.Linq;

namespace TELRANIA
{
    /// <summary>
    /// 虚拟模式表格的数据提供者：按页从数据库取数，页由 Cache 缓存。
    /// 查询为 select fields from tables where 1=1 condition order by orderBy；condition 以 " and" 开头，
    /// 可以以 group by 结尾，此时 RowCount 是分组数。condition 中的 ? 依次取 values。
    /// </summary>
    public class DataRetriever
    {
        API.DataBaseConn con = new API.DataBaseConn();
        private string tables;
        private string fields;
        private string keyColumn;
        private string where;
        private string groupBy = "";
        private string orderBy;
        private int rowCount;
        private object[] values;

        public DataRetriever(string tables, string fields, string keyColumn, string condition, string orderBy, params object[] values)
        {
            this.values = values;
            this.tables = tables;
            this.fields = fields;
            this.keyColumn = keyColumn;
            this.orderBy = orderBy;
            where = condition;
            // 结尾的 group by（不在括号里的子查询中）单独放，分页条件要加在它前面
            int i = condition.LastIndexOf("group by", StringComparison.OrdinalIgnoreCase);
            if (i >= 0 && condition.Substring(i).Split(')').Length <= condition.Substring(i).Split('(').Length)
            {
                where = condition.Substring(0, i);
                groupBy = " " + condition.Substring(i);
            }
            rowCount = Convert.ToInt32(con.getDT("select count(*) from (select 1 as n from " + tables + " where 1=1 " + where + groupBy + ") t", values).Rows[0][0]);
        }

        /// <summary>
        /// 总行数（有 group by 时为分组数）
        /// </summary>
        public int RowCount
        {
            get { return rowCount; }
        }

        /// <summary>
        /// 取从第 lowerPageBoundary 行起的 rowsPerPage 行：跳过按 orderBy 排在前面的行的主键
        /// </summary>
        public DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
        {
            string sql = "select top " + rowsPerPage + " " + fields + " from " + tables + " where 1=1 " + where;
            if (lowerPageBoundary > 0)
            {
                sql += " and " + keyColumn + " not in (select top " + lowerPageBoundary + " " + keyColumn + " from " + tables + " where 1=1 " + where + groupBy + " order by " + orderBy + ")";
            }
            sql += groupBy + " order by " + orderBy;
            // 分页子查询里 condition 再出现一次，它的 ? 也再取一次 values
            return con.getDT(sql, lowerPageBoundary > 0 ? values.Concat(values).ToArray() : values);
        }
    }
}
