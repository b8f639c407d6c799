/*
 * Reads and writes rows of the p_pro table by building SQL text and passing it to one DataBaseConn
 * instance. getDT runs queries and returns a DataTable, and getExec runs the other statements.
 * Text values go through Escape before they are placed inside quoted literals. Numeric ids are
 * concatenated directly. Exceptions from getExec reach the caller through the catch blocks.
 */
using System;
using System.Linq;
using System.Data;

namespace TELRANIA.API
{
    class ProMgr
    {
        /// <summary>
        /// One connection object is created with each ProMgr and is shared by all of its methods.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        public DataTable getprolist(string keyword)
        {
            DataTable dt = new DataTable();
            string sql = "select * from p_pro";
            dt = con.getDT(sql);
            return dt;
        }

        public DataTable getpro(int id)
        {
            DataTable dt = new DataTable();
            // The integer is written inside quotes, so an id of 7 produces pro_id='7'.
            string sql = "select * from p_pro where pro_id='" + id + "'";
            dt = con.getDT(sql);
            return dt;
        }
        public DataTable getpro2(string code)
        {
            DataTable dt = new DataTable();
            // Looks up rows by code rather than by id, so it can return zero, one or several rows.
            string sql = "select * from p_pro where pro_code='" + Escape(code) + "'";
            dt = con.getDT(sql);
            return dt;
        }
        
        /// <summary>
        /// Executes the caller's statement text exactly as given.
        /// </summary>
        public void addPro(string str_sql)
        {
            try
            {
                con.getExec(str_sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Insertpro(string code, string name, int netwok, string tel, string fax, string mail,
                  string mobile, int paysort, int creadit, string add, string remark)
        {
            // Only code and name are written to the new row.
            string sql = "insert into p_pro(pro_code,pro_name) values('" + Escape(code) + "','" + Escape(name) + "')";
            try
            {
                con.getExec(sql.ToString ());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void updatepro(int id, string code, string name)
        {
            string sql = "update ";
            sql += " p_pro set pro_code='" + Escape(code) + "',pro_name='" + Escape(name) + "'where pro_id='" + id + "'";
            try
            {
                con.getExec(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public void deletepro(string code)
        {
            // Removes every row whose code matches, not just the first one.
            string sql = "delete p_pro where pro_code='" + Escape(code) + "'";
            try
            {
                con.getExec(sql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote so that the value stays inside its SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
