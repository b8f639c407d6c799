/*
 * Builds SQL text for the p_corp table and runs it through a DataBaseConn instance. It lists
 * corporations with optional filters, fetches one by id, and inserts, updates or deletes rows.
 * String inputs go through Escape before they are placed inside quoted SQL literals. getcorplist
 * keeps its WHERE clause in the shared sql2 field and rebuilds it from "where 1=1" on every call,
 * so filters from one call do not carry into the next.
 */
using System;
using System.Data;

namespace TELRANIA.API
{
    class CorpMgr
    {
        DataBaseConn con = new DataBaseConn();

        string sql2 = "where 1=1";
        string sql;

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; for example,
        /// O'Neil becomes O''Neil, and null is returned as null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable getcorplist(string sort, string network, string key)
        {
            DataTable dt = new DataTable();
            // Resets the shared filter; the constant-true condition lets every later clause start
            // with "and".
            sql2 = "where 1=1";
            // A network value of "0" means no network filter.
            if (network != "0")
            {
                sql2 = sql2 + "and a.corp_network='" + Escape(network) + "'";

            }
            // The search box's placeholder prompt or an empty key means no keyword filter;
            // otherwise the key is matched as a substring in name, phone, mobile, address or
            // remark.
            if (key != "请输入名称/姓名/电话/手机/地址/备注" && key != "")
            {
                string safeKey = Escape(key);
                sql2 = sql2 + "and (a.corp_name like '%" + safeKey + "%' or  a.corp_tel like '%" + safeKey + "%' or a.corp_mobile like '%" + safeKey + "%' or  a.corp_add like '%" + safeKey + "%' or a.corp_remark like '%" + safeKey + "%')";
            }
            // Correlated subqueries add network_name and credit_name for each row by looking up
            // its network and credit ids.
            sql = "select a.*,(select network_name from p_network where network_id=a.corp_network) as network_name,(select credit_name from p_credit where credit_id=a.corp_credit) as credit_name from p_corp a "+sql2+"";
            dt = con.getDT(sql);
            return dt;
        }


        public  DataTable gettext(string keyword)
        {
            DataTable dt = new DataTable();
            string sql = "select * from vc_base_corp";
            dt = con.getDT(sql);
            return dt;
        }
        public  DataTable getcorp(int id)
        {
            DataTable dt = new DataTable();
            // The id is an int, so it is concatenated without escaping.
            string sql = "select * from p_corp where corp_id='" + id + "'";
            dt = con.getDT(sql);
            return dt;
        }
        public  void Insertcorp(string code, string name, int netwok, string tel, string fax, string mail, string mobile, int paysort, int creadit, string add, string remark)
        {
            string sql = "insert into p_corp(corp_code,corp_name) values('" + Escape(code) + "','" + Escape(name) + "')";
            try
            {
                con.getExec(sql.ToString());
            }
            catch (Exception err)
            {

                throw err;
            }
        }
        public  void updatecorp(int id , string code, string name)
        {
            string sql = "update  p_corp set corp_code='"+Escape(code)+"',corp_name='"+Escape(name)+"'where corp_id='"+id+"'";
            try
            {
                con.getExec(sql);
            }
            catch (Exception err)
            {

                throw err;
            }
        }
        public  void deletecorp(string code)
        {
            // Removes every row whose corp_code matches, not just one.
            string  sql = "delete p_corp where corp_code='"+Escape(code)+"'";
            try
            {
                con.getExec(sql.ToString());
            }
            catch (Exception err)
            {

                throw err;
            }
        }
    }
}
