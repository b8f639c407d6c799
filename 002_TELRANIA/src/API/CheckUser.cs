/*
 * Verifies a login by counting p_logon rows whose name and password both match; any database error
 * propagates, and the finally block closes the connection either way.
 */
using System;
using System.Data.OleDb;

namespace TELRANIA.API
{
    /// <summary>
    /// 检查用户：登录名和密码是否与 p_logon 中的一条记录相符。数据库出错时抛出异常。
    /// </summary>
    public class CheckUser
    {
        DataBaseConn con = new DataBaseConn();

        public bool checkUser(string login, string pwd)
        {
            OleDbConnection conn = new OleDbConnection(con.GetConnectionString());
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from p_logon where logonname=? and logonpwd=?", conn);
                // OleDb binds ? placeholders by position, so these parameters must stay in the
                // SQL's order.
                cmd.Parameters.AddWithValue("@logonname", login);
                cmd.Parameters.AddWithValue("@logonpwd", pwd);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
