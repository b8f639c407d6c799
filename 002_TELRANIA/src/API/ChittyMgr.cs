/*
 * Reads and writes corporation rows through one DataBaseConn created with each instance. The read
 * methods return whole tables as DataTable, and getcorp picks rows by corp_id. The write methods
 * build INSERT, UPDATE and DELETE text, pass string values through EscapeSql, and run the text
 * with getExec. chittyItem holds a code and a name, both starting as empty strings.
 */
using System;

using System.Data;

namespace TELRANIA.API
{
    class ChittyMgr
    {
        /// <summary>
        /// Created with each ChittyMgr, so constructing one resolves the connection string at once,
        /// reading Sys.XML and possibly calling the remote server.
        /// </summary>
        DataBaseConn con = new DataBaseConn();

        public DataTable getchittylist( string keyword)
        {
            DataTable dt = new DataTable();
            string sql = "select * from p_chitty";
            dt = con.getDT(sql);
            return dt;
        }

        public DataTable gettext(string keyword)
        {
            DataTable dt = new DataTable();
            string sql = "select * from vc_base_corp";
           dt = con.getDT(sql);
           return dt;
        }

        public DataTable getcorp(int id)
        {
            DataTable dt = new DataTable();
            // The int is concatenated inside quotes, so id 7 gives corp_id='7'.
            string sql = "select * from p_corp where corp_id='" + id + "'";
            dt = con.getDT(sql);
            return dt;
        }

        public void Insertcorp(string code, string name, int netwok, string tel, string fax, string mail, string mobile, int paysort, int creadit, string add, string remark)
        {
            string Query = "insert into p_corp(corp_code,corp_name) values('" + EscapeSql(code) + "','" + EscapeSql(name) + "')";
            try
            {
                con.getExec(Query.ToString());
            }
            catch (System.Exception err)
            {
                throw (err);
            }
        }

        public void updatecorp(int id, string code, string name)
        {
            // Every row with this corp_id gets the new code and name. When no row matches, the
            // table is unchanged and no error is raised.
            string Query = "update  p_corp set corp_code='" + EscapeSql(code) + "',corp_name='" + EscapeSql(name) + "'" + "where corp_id='" + id + "'";
            try
            {
                con.getExec(Query);
            }
            catch (System.Exception err)
            {
                throw (err);
            }
        }
        public void deletecorp(string code)
        {
            // Removes every row with this corp_code, not just the first.
            string Query = "delete p_corp where corp_code='" + EscapeSql(code) + "'";
            try
            {
                con.getExec(Query.ToString());
            }
            catch (System.Exception err)
            {
                throw (err);
            }
        }

        private static string EscapeSql(string value)
        {
            // Single quotes are doubled so the value stays one SQL literal: a'b becomes a''b. Null
            // stays null, and concatenating it yields the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }


    #region 自定义对象类

    public class chittyItem
    {
        //编码
        private string m_corpCode = "";
        public string corpCode
        {
            get { return m_corpCode; }
            set { m_corpCode = value; }
        }
        //客商名称
        private string m_corpName = "";
        public string corpName
        {
            get { return m_corpName; }
            set { m_corpName = value; }
        }

       
    }

    #endregion
}
