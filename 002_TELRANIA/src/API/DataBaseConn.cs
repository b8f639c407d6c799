/*
 * Wraps one OleDb connection to a database whose connection string comes from Sys.XML beside the
 * executable, either directly or from a MyRemotableObject server over remoting.
 * GetConnectionString resolves the string, and OpenConnection calls it again whenever the shared
 * connection is closed or broken, so such a query first rereads the file and may contact the
 * server. Most query and command methods open the shared connection on demand and close it in
 * finally; the overloads taking values and ExecProc use connections of their own. CheckConnection
 * probes the database on a worker thread with a ten second limit.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using System.Data.OleDb;
using System.Data.SqlClient;

using RemotableObjects;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;

using System.Threading;
using System.Data;
using System.Windows.Forms;

namespace TELRANIA.API
{
    class DataBaseConn
    {
        System.Exception err;
  
        /// <summary>
        /// Proxy for the remote MyRemotableObject, set by GetConnectionString and
        /// GetConnectionStringRPT whenever they take the remoting path.
        /// </summary>
        MyRemotableObject so;
        private OleDbCommand sqlComm;
        /// <summary>
        /// Last command and reader built by getDR and getID; the reader is handed to the caller of
        /// getDR, who must close it.
        /// </summary>
        private OleDbDataReader dr;
        private int id;

        /// <summary>
        /// Shared connection used by getDT, getDS, getDS2, getExec, getExecS, ExecuteTransaction,
        /// getDR and getID. OpenConnection replaces its connection string on each reopen.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// Adapter bound to objConn with an empty select text; getDT and getDS set its CommandText
        /// before each Fill.
        /// </summary>
        protected OleDbDataAdapter objDA;
        /// <summary>
        /// Result of the latest checkSQL, read by CheckConnection and checkConn only after
        /// sleepSynchro has been signalled.
        /// </summary>
        private bool Return = true;

        protected String ConnectionString;
        protected DataTable objDatatable;

        /// <summary>
        /// Starts unsignalled; checkSQL sets it once per run, and a successful WaitOne resets it
        /// again.
        /// </summary>
        private AutoResetEvent sleepSynchro = new AutoResetEvent(false);
        string str_ConnStr = "";
        string ipstr = "";
        /// <summary>
        /// Connection string from node 13 of Sys.XML, used directly in mode "2" and as the fallback
        /// when remoting fails.
        /// </summary>
        string consql = "";

        //--construct
        public DataBaseConn()
        {
            // Resolving the string here means that constructing the class reads Sys.XML and may
            // call the remote server; any failure there throws from the constructor, before any
            // query runs.
            ConnectionString = GetConnectionString();
            objConn = new OleDbConnection(ConnectionString);
            objDA = new OleDbDataAdapter("", objConn);
        }
        public string GetConnectionString()
        {
            // Every registered remoting channel is unregistered first, so the Configure call below
            // starts with no channels left from an earlier call.
            if (ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                foreach (IChannel ichan in ChannelServices.RegisteredChannels)
                {
                    ChannelServices.UnregisterChannel(ichan);
                }
            }

            str_ConnStr = "";
            string strConn = "";
            XmlDocument xmlConfig = new XmlDocument();//Sys.XML
            string m = Application.StartupPath;
            // Sys.XML is read from the executable's folder, not the working directory; a missing
            // file throws from Load.
            xmlConfig.Load( m+ "\\Sys.XML");

            // Settings are taken by position among the children of licenseInfo/main: 5 is the
            // server address, 8 the channel kind, 12 the value compared with "2", and 13 the local
            // connection string. Positions count every child node, XML comments included, so
            // inserting one shifts all later items.
            XmlNodeList xnl = xmlConfig.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = xnl.Item(5);
            string port = xn.InnerText.ToString().Substring(xn.InnerText.ToString().LastIndexOf(":") + 1);
            string tcpStr;
            if (port == xn.InnerText.ToString())//无端口
            {
                tcpStr = "tcp://" + xn.InnerText.ToString() + ":5050/MyRemotableObject";
            }
            else
            {
                tcpStr = "tcp://" + xn.InnerText.ToString() + "/MyRemotableObject";
            }
            // The HTTP address adds port 5060 only when the address holds no port, as tcpStr does.
            string httpStr = "http://" + xn.InnerText.ToString() + (port == xn.InnerText.ToString() ? ":5060" : "") + "/MyRemotableObject";
            xn = xnl.Item(8);
            string channel = xn.InnerText.ToString(); //通讯方式
            xn = xnl.Item(12);
            string bcal = xn.InnerText.ToString();//共享服务器
            xn = xnl.Item(13);
            // A value longer than 10 characters that starts with JM has those two letters removed.
            // The rest is passed to DESDecrypt.Decrypt, and the result is wrapped with a SQLOLEDB
            // provider prefix and Persist Security Info. Any other value is used as it stands.
            if (xn.InnerText.ToString().Length > 10 && xn.InnerText.ToString().Substring(0, 2) == "JM")
            {
                consql = "Provider=SQLOLEDB.1;" + DESDecrypt.Decrypt(xn.InnerText.ToString().Remove(0, 2), "YOUR_KEY") + ";Persist Security Info=True;";
            }
            else
            {
                consql = xn.InnerText.ToString(); //存放SQL连接字符串
            }

            // In mode "2" the local string is returned at once, with no remoting and no empty
            // check, so an empty node 13 comes back as an empty string.
            if (bcal == "2")//单机
            {
                strConn = consql;
                return strConn;
            }
            try
            {
                // Remoting settings come from TELRANIA.exe.config in the executable's folder. Any
                // channel value other than http uses the TCP address, and the server is then asked
                // for the connection string.
                RemotingConfiguration.Configure(Application.StartupPath + "\\TELRANIA.exe.config", false);
                if (channel == "http")
                {
                    so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), httpStr);
                    str_ConnStr = so.GetConnectionString();
                }
                else
                {
                    so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), tcpStr);
                    str_ConnStr = so.GetConnectionString();
                }
            }
            catch
            {
                // Any remoting failure falls back to the connection string of Sys.XML, as in
                // GetConnectionStringRPT.
                str_ConnStr = consql;
            }
            try
            {
                strConn = str_ConnStr;
                // An empty result, whether from the server or from node 13 after a failed remote
                // call, throws here and is rewrapped below with its source and message.
                if (strConn == "")
                {
                    throw new Exception("Database connection string is not defined");
                }
                return strConn;

            }
            catch (Exception err)
            {
                throw new Exception("连接数据库失败 Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Follows the same steps as GetConnectionString, with two differences. The URLs always
        /// append port 8080 for TCP or 8090 for HTTP to the address, and the server is asked for
        /// GetConnectionStringRPT instead.
        /// </summary>
        public string GetConnectionStringRPT()
        {
            if (ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                foreach (IChannel ichan in ChannelServices.RegisteredChannels)
                {
                    ChannelServices.UnregisterChannel(ichan);
                }
            }

            str_ConnStr = "";
            string strConn = "";
            XmlDocument xmlConfig = new XmlDocument();//Sys.XML
            string m = Application.StartupPath;
            xmlConfig.Load(m + "\\Sys.XML");

            XmlNodeList xnl = xmlConfig.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = xnl.Item(5);
            string tcpStr = "tcp://" + xn.InnerText.ToString() + ":8080/MyRemotableObject";
            string httpStr = "http://" + xn.InnerText.ToString() + ":8090/MyRemotableObject";
            xn = xnl.Item(8);
            string channel = xn.InnerText.ToString(); //通讯方式
            xn = xnl.Item(12);
            string bcal = xn.InnerText.ToString();//共享服务器
            xn = xnl.Item(13);
            if (xn.InnerText.ToString().Length > 10 && xn.InnerText.ToString().Substring(0, 2) == "JM")
            {
                consql = "Provider=SQLOLEDB.1;" + DESDecrypt.Decrypt(xn.InnerText.ToString().Remove(0, 2), "YOUR_KEY") + ";Persist Security Info=True;";
            }
            else
            {
                consql = xn.InnerText.ToString(); //存放SQL连接字符串
            }

            if (bcal == "2")//单机
            {
                strConn = consql;
                return strConn;
            }
            try
            {
                RemotingConfiguration.Configure(Application.StartupPath + "\\TELRANIA.exe.config", false);
                if (channel == "http")
                {
                    so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), httpStr);
                    str_ConnStr = so.GetConnectionStringRPT();
                }
                else
                {
                    so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), tcpStr);
                    str_ConnStr = so.GetConnectionStringRPT();
                }
            }
            catch
            {
                str_ConnStr = consql;
            }
            try
            {
                strConn = str_ConnStr;
                if (strConn == "")
                {
                    throw new Exception("Database connection string is not defined");
                }
                return strConn;

            }
            catch (Exception err)
            {
                throw new Exception("Error in GetConnectionString!!! Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Builds the same remoting URL as GetConnectionStringRPT, with ports 8080 and 8090, and
        /// returns that URL without contacting the server.
        /// </summary>
        public string GetIP()
        {
            if (ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                foreach (IChannel ichan in ChannelServices.RegisteredChannels)
                {
                    ChannelServices.UnregisterChannel(ichan);
                }
            }

            ipstr = "";

            XmlDocument xmlConfig = new XmlDocument();//Sys.XML
            string m = Application.StartupPath;
            xmlConfig.Load(m + "\\Sys.XML");

            XmlNodeList xnl = xmlConfig.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = xnl.Item(5);
            string tcpStr = "tcp://" + xn.InnerText.ToString() + ":8080/MyRemotableObject";
            string httpStr = "http://" + xn.InnerText.ToString() + ":8090/MyRemotableObject";
            xn = xnl.Item(8);
            string channel = xn.InnerText.ToString(); //通讯方式
            try
            {
                // This path is relative to the working directory, unlike in the two methods above.
                // If Configure throws, the TCP URL is returned even when the channel is http.
                RemotingConfiguration.Configure("TELRANIA.exe.config", false);
                if (channel == "http")
                {
                    ipstr = httpStr;
                }
                else
                {
                    ipstr = tcpStr;
                }
            }
            catch
            {
                ipstr = tcpStr;
            }
            return ipstr;

        }

        public bool CheckFormIsOpen(string asFormName)
        {
            bool trueOrFalse = false;
            // Compares the Name of each open form case-sensitively and stops at the first match;
            // false means no open form has that name.
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == asFormName)
                {
                    trueOrFalse = true;
                    break;
                }
            }
            return trueOrFalse;
        }


        /// <summary>
        /// Runs on the worker thread started by CheckConnection or checkConn. It resolves the
        /// string again, opens a fresh connection and records success in Return. The finally block
        /// sets sleepSynchro on success and failure alike, so the waiter wakes before the ten
        /// seconds are up unless resolving the string or opening the connection is still blocked.
        /// </summary>
        private void checkSQL()
        {
            OleDbConnection Conn = null;
            try
            {
                string strConn = GetConnectionString();
                Conn = new OleDbConnection(strConn);
                Conn.Open();
                Return = true;
            }
            catch (Exception e)
            {
                Return = false;
            }
            finally
            {
                if (Conn != null) Conn.Close();
                sleepSynchro.Set();
            }
        }

        public bool CheckConnection()
        {
            Thread thread = new Thread(new ThreadStart(checkSQL));
            thread.Start();
            // Returns false when checkSQL has not finished within 10000 ms; the worker thread is
            // not stopped and keeps running. Otherwise it returns the value that checkSQL stored
            // in Return.
            if (!sleepSynchro.WaitOne(10000, false))
            {
                return false;
            }
            else
            {
                if (Return == true) return true;
                else return false;
            }
        }

        public void CloseSQL()
        {
            // Closes only the shared connection; connections created by the value overloads and by
            // ExecProc are not affected.
            objConn.Close();
        }

        public bool checkConn()
        {
            // Same probe as CheckConnection, sharing the same event and the same Return field.
            Thread thread = new Thread(new ThreadStart(checkSQL));
            thread.Start();
            if (!sleepSynchro.WaitOne(10000, false))
            {
                return false;
            }
            else
            {
                if (Return == true) return true;
                else return false;
            }
        }

        //----------getDT   
        public DataTable getDT(String Query)
        {
            try
            {
                // A new table each call, kept in objDatatable until the next call replaces it.
                objDatatable = new DataTable();
                if (this.objConn.State != ConnectionState.Open)
                {
                    // OpenConnection reloads the connection string before opening, so each query
                    // made while the connection is closed rereads Sys.XML. The finally block
                    // closes the connection even when it was already open on entry.
                    OpenConnection();
                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDatatable);
                }
                else
                {
                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDatatable);
                }
                return objDatatable;
            }
            catch (Exception err)
            {
                throw new Exception("Error in ExecuteQuery!!! Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }
        //----------getDT with the values of the query's ? marks, in their order, on a connection of its own
        public DataTable getDT(String Query, params object[] values)
        {
            // The adapter gets a closed connection of its own, so Fill opens and closes it;
            // objConn is untouched and errors are not rewrapped.
            OleDbDataAdapter da = new OleDbDataAdapter(Query, new OleDbConnection(GetConnectionString()));
            foreach (object v in values)
            {
                // OleDb binds parameters by position, not by name, so values must follow the order
                // of the ? marks: getDT("select * from p_corp where corp_id=?", 7) binds 7 to the
                // one mark. Values are sent as parameters, not as SQL text.
                da.SelectCommand.Parameters.AddWithValue("?", v);
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        //----------getDS2 with the values of the query's ? marks: one table of the given name
        public DataSet getDS2(string Query, string name, params object[] values)
        {
            DataSet ds = new DataSet();
            // A call with no values binds to the two-argument getDS2 below, since C# prefers the
            // overload that needs no params expansion. Errors from this getDT are passed on
            // without rewrapping.
            ds.Tables.Add(getDT(Query, values));
            ds.Tables[0].TableName = name;
            return ds;
        }
        //getDS
        public DataSet getDS(string Query)
        {

            try
            {
                DataSet ds = new DataSet();

                if (this.objConn.State != ConnectionState.Open)
                {


                    OpenConnection();

                    objDA.SelectCommand.CommandText = Query;
                    // Fill names the first table Table, and a query returning several result sets
                    // adds one table for each.
                    objDA.Fill(ds);
                }
                else
                {
                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(ds);
                }

                return ds;
            }
            catch (Exception err)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }


        //getDS2
        public DataSet getDS2(string Query, string name)
        {

            try
            {
                DataSet ds = new DataSet();

                if (this.objConn.State != ConnectionState.Open)
                {


                    OpenConnection();
                    // This local adapter hides the field objDA, so the shared adapter's text is
                    // left unchanged, and the filled table takes the given name.
                    OleDbDataAdapter objDA = new OleDbDataAdapter(Query, objConn);
                    objDA.Fill(ds, name);
                }
                else
                {
                    OleDbDataAdapter objDA = new OleDbDataAdapter(Query, objConn);
                    objDA.Fill(ds, name);
                }

                return ds;
            }
            catch (Exception err)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }

        //Getexec
        public int getExec(string Query)
        {
            // n holds the count from ExecuteNonQuery, which is -1 for statements that report no
            // affected rows.
            int n = 0;
            try
            {
                if (this.objConn.State != ConnectionState.Open)
                {
                    OpenConnection();

                }

                OleDbCommand cmd = new OleDbCommand();
                try
                {
                    cmd.Connection = objConn;
                    // The whole statement runs in its own transaction. On any error the
                    // transaction is rolled back and the error is passed on to the caller.
                    cmd.Transaction = objConn.BeginTransaction();
                    cmd.CommandText = Query;
                    n = cmd.ExecuteNonQuery();
                    cmd.Transaction.Commit();
                }
                catch (Exception err)
                {
                    cmd.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    // The inner finally closes the connection after commit or rollback, before the
                    // outer catch rewraps any error.
                    objConn.Close();
                }
            }
            catch (Exception err)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
            return n;
        }

        public int ExecProc(string proc, SqlParameter[] ps)
        {
            // Uses SqlClient on a new connection built from the same resolved string and closed in
            // finally. It returns the count from ExecuteNonQuery and passes errors on without
            // rewrapping.
            SqlConnection conn = new SqlConnection(GetConnectionString());
            SqlCommand cmd = new SqlCommand(proc, conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(ps);
            try
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs the statements on the shared connection in order from Query1 to Query12, all inside
        /// one transaction that is committed only after the last one. Any failure rolls all of them
        /// back.
        /// </summary>
        public void getExecS(string Query1, string Query2, string Query3, string Query4, string Query5,
            string Query6, string Query7, string Query8, string Query9, string Query10, string Query11,
            string Query12)
        {
            try
            {
                if (this.objConn.State != ConnectionState.Open)
                {
                    OpenConnection();

                }

                OleDbCommand cmd = new OleDbCommand();
                try
                {
                    cmd.Connection = objConn;
                    cmd.Transaction = objConn.BeginTransaction();
                    string[] Querys ={
									 Query1, 
									 Query2,
									 Query3,
									 Query4,
									 Query5,
									 Query6 ,
									 Query7,
									 Query8,
									 Query9,
									 Query10,
									 Query11,
									 Query12

								 };
                    for (int i = 0; i < Querys.Length; i++)
                    {

                        string strSql = Querys[i].ToString();
                        // Entries that are blank, or only one character after trimming, are
                        // skipped. A null entry throws inside the try block, which rolls back all
                        // twelve statements and passes the error on.
                        if (strSql.Trim().Length > 1) //存在 若~为空直接执行下一个

                        {
                            cmd.CommandText = strSql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cmd.Transaction.Commit();
                }
                catch (Exception err)
                {
                    cmd.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
            }
            catch (Exception err)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
        }

        public bool OpenConnection()
        {
            try
            {
                // Only a closed or broken connection is reloaded and opened; in any other state
                // the method returns true with no change. Each reload calls GetConnectionString,
                // which rereads Sys.XML and may call the remote server.
                if (this.objConn.State == ConnectionState.Broken || this.objConn.State == ConnectionState.Closed)
                {
                    objConn.ConnectionString = GetConnectionString();
                    this.objConn.Open();
                }
                return true;
            }
            catch (Exception err)
            {
                throw new Exception("Error In Opening Connection!!! Source:" + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
        }


        public void ExecuteTransaction(string Query)
        {
            try
            {

                // Runs one statement on the shared connection with no transaction, opening it only
                // when Closed. The connection is left open afterwards, so the next getDT or getDS
                // takes its already-open branch, and its finally block then closes the connection.
                if (this.objConn.State == ConnectionState.Closed)
                {
                    this.objConn.Open();
                }
                OleDbCommand SQLCmd = new OleDbCommand();
                {
                    SQLCmd.Connection = this.objConn;
                    SQLCmd.CommandText = Query;
                    SQLCmd.ExecuteNonQuery();
                }

            }
            catch (Exception err)
            {
                throw new Exception("Error In ExecuteTransaction!!!  Source:" + err.Source.ToString() +
                    " Message:" + err.Message.ToString());
            }
        }
        //---读取数据

        public OleDbDataReader getDR(string strsql)
        {
            try
            {
                // dr is cleared first so that the finally block can tell success from failure.
                dr = null;
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                sqlComm = new OleDbCommand(strsql, objConn);
                // The reader closes the connection when the caller closes it.
                dr = sqlComm.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch (Exception err)
            {
                return null;
            }
            finally
            {
                // On error null is returned and the connection is closed here.
                if (dr == null)
                    objConn.Close();
            }
        }
        //---单值取出
        public int getID(string strsql)
        {
            try
            {
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                // ExecuteScalar reads the first column of the first row. A non-numeric value
                // throws from Convert.ToInt32, and a value outside the int range throws an
                // overflow error.
                sqlComm = new OleDbCommand(strsql, objConn);
                // A null or DBNull scalar converts to 0. An error is passed on to the caller.
                id = Convert.ToInt32(sqlComm.ExecuteScalar());
                return id;
            }
            finally
            {
                // The connection is closed after the scalar is read, on success and on error
                // alike.
                objConn.Close();
            }
        }
    }
}
