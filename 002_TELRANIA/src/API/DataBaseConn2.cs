/*
 * Wraps database access around one shared OleDbConnection and OleDbDataAdapter built from the
 * "ShopConnection" app setting, plus a separate SqlConnection per call, built from
 * "ErpConnection", for stored procedures. Most query methods open the shared connection through
 * OpenConnection when it is not open, run their command, and close it in a finally block; getDR
 * hands closing to its reader, and ExecuteTransaction leaves the connection open. The connectivity
 * checks run checkSQL on a worker thread, which records its outcome in Return and signals
 * sleepSynchro while the caller waits up to ten seconds. Other helpers read Sys.XML beside the
 * executable to build a remoting URL or a second connection string, and test whether a named form
 * is open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Remoting;
using System.Threading;

namespace TELRANIA.API
{
    /// <summary>
    /// Every query method works on the same objConn and objDA, so the Close in one call's finally
    /// block also ends the connection for any other work running on this instance at that moment.
    /// </summary>
    class DataBaseConn2
    {
        /// <summary>
        /// Outcome of the most recent checkSQL run. The worker thread writes it, and
        /// CheckConnection or checkConn reads it only after sleepSynchro has been signaled.
        /// </summary>
        private bool Return = true;
        /// <summary>
        /// Starts unsignaled. checkSQL sets it in its finally block, and a successful WaitOne
        /// resets it automatically, so each check waits for a new signal.
        /// </summary>
        private AutoResetEvent sleepSynchro = new AutoResetEvent(false);
        private System.Exception err;
        private RemotableObjects.MyRemotableObject so;
        /// <summary>
        /// getDR and getID keep their last command, reader and scalar result here. getDR's finally
        /// block checks dr to decide whether it must close the connection itself.
        /// </summary>
        private OleDbCommand sqlComm;
        private OleDbDataReader dr;
        private int id;
        private string str_ConnStr = "";
        private string ipstr = "";
        /// <summary>
        /// Holds the last connection string produced by GetConnectionString or
        /// GetConnectionStringRPT.
        /// </summary>
        private string consql = "";

        #region Variable declaration
        /// <summary>
        /// The shared connection. It is rebuilt from configuration by OpenConnection whenever it is
        /// found Closed or Broken.
        /// </summary>
        protected OleDbConnection objConn;
        protected OleDbDataAdapter objDA;
        protected SqlConnection sqlconn;

        protected string ConnectionString;       
        protected System.Data.DataTable objDatatable;

        #endregion Variable declaration

        ///<summary>
        ///Constructor
        ///</summary>
        public DataBaseConn2()
        {
            // GetConnectionString throws when the setting is an empty string, so constructing the
            // class fails in that case.
            ConnectionString = GetConnectionString(); 
            //创建连接对象
            objConn = new OleDbConnection(ConnectionString);
            // The adapter starts with empty command text. getDT and getDS set
            // SelectCommand.CommandText before every Fill, so this text is never run.
            objDA = new OleDbDataAdapter("", objConn);  
            }

        #region User Defined Functions

        ///<summary>
        /// Creates a custom ConnectionString 
        ///</summary>
        public string GetConnectionString()
        {
           
            str_ConnStr = "";
           
            string connectString = "";            
	// The AppSettings indexer returns null for a missing key. Null does not equal "", so only an
	// empty value is rejected below, and null is returned unchanged.
	consql = System.Configuration.ConfigurationManager.AppSettings["ShopConnection"];
                    
            try
            {   connectString = consql;
                if (connectString == "")
                {
                                  throw (new Exception("Database connection string is not defined"));
                }

            return connectString;
            }
            catch (Exception e)
            {
                // This also catches the exception thrown just above and rewraps it. Callers see
                // only the Source and Message text, with no inner exception attached.
                throw new Exception("连接数据库失败 Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
        }    
        

        /// <summary>
        /// Returns the connection string stored in Sys.XML rather than in app settings and also
        /// stores it in consql. It first removes the process's remoting channels, as GetIP does.
        /// </summary>
        public string GetConnectionStringRPT()
        {
            // 取消已注册通道   
            if (System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                // Unregisters every remoting channel currently registered in this process.
                foreach (System.Runtime.Remoting.Channels.IChannel chan in System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels)
                {
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(chan);
                }

            }
            str_ConnStr = "";
            string connectString = "";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            string path = System.Windows.Forms.Application.StartupPath;
            doc.Load(path + @"\Sys.XML");
            // Child nodes are picked by position: index 5 is used as the host, index 8 as the
            // protocol name and index 16 as the connection string. Reordering the elements in
            // Sys.XML changes what is read.
            System.Xml.XmlNodeList xmlNL = doc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            System.Xml.XmlNode xmlNode = null;
            xmlNode = xmlNL.Item(5);
            string IPPRO = xmlNode.InnerText.ToString().Substring(xmlNode.InnerText.ToString().LastIndexOf(":") + 1);
            string tcpurl;
            string httpurl;
            if (IPPRO == xmlNode.InnerText.ToString())
            {
                tcpurl = "tcp://" + xmlNode.InnerText.ToString() + ":9090/MyRemotableObject";
                httpurl = "http://" + xmlNode.InnerText.ToString() + ":8090/MyRemotableObject";
            }
            else
            {
                tcpurl = "tcp://" + xmlNode.InnerText.ToString() + "/MyRemotableObject";
                httpurl = "http://" + xmlNode.InnerText.ToString() + ":8090/MyRemotableObject";
            }
            xmlNode = xmlNL.Item(8);
            string xmlnode8 = xmlNode.InnerText.ToString();


            xmlNode = xmlNL.Item(16);

            // A value longer than 10 characters that starts with "JM" is treated as encrypted. The
            // two-letter prefix is removed, the rest goes through DESDecrypt.Decrypt, and the
            // result is wrapped with the SQLOLEDB provider and Persist Security Info. Any other
            // value is used as a complete connection string.
            if (xmlNode.InnerText.ToString().Length > 10 && xmlNode.InnerText.ToString().Substring(0, 2) == "JM")
            {
                    consql = "Provider=SQLOLEDB.1;" + DESDecrypt.Decrypt(xmlNode.InnerText.ToString().Remove(0, 2), "<DES_KEY>") + ";Persist Security Info=True;";                
            }
            else
                consql = xmlNode.InnerText.ToString();
            connectString = consql;

            return connectString;
        }

        ///<summary>
        /// Gets the remoting server address
        ///</summary>
        public string GetIP()
        {
            // 取消已注册通道   
            if (System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                // Removes all registered remoting channels before any remoting configuration is
                // loaded below.
                foreach (System.Runtime.Remoting.Channels.IChannel chan in System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels)
                {
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(chan);
                }

            }
           
            ipstr = "";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            string path = System.Windows.Forms.Application.StartupPath;
            doc.Load(path + @"\Sys.XML");
            System.Xml.XmlNodeList xmlNL = doc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            System.Xml.XmlNode xmlNode = null;
            xmlNode = xmlNL.Item(5);
            // Ports 9090 (TCP) and 8090 (HTTP) are always appended here, so the host node must not
            // already carry a port, unlike in GetConnectionStringRPT.
            string tcpurl = "tcp://" + xmlNode.InnerText.ToString() + ":9090/MyRemotableObject";
            string httpurl = "http://" + xmlNode.InnerText.ToString() + ":8090/MyRemotableObject";
            xmlNode = xmlNL.Item(8);
            string xmlnode8 = xmlNode.InnerText.ToString();

            try
            {
                // Loads remoting settings from TELRANIA.exe.config. If this throws, the catch
                // below returns the TCP URL whatever protocol Sys.XML names.
                RemotingConfiguration.Configure("TELRANIA.exe.config", false);                
                // Only the exact lowercase text "http" selects the HTTP URL; any other value gives
                // TCP.
                if (xmlnode8 == "http")
                {
                    ipstr = httpurl;
                }
                else
                {
                    ipstr = tcpurl;
                }
            }
            catch
            {
               ipstr= tcpurl;
                
            }
          
            return ipstr;
        } 
       
        

        /// <summary>
        /// Compares each open form's Name property, case-sensitively, with asFormName and stops at
        /// the first match. It returns false when no forms are open.
        /// </summary>
        public bool CheckFormIsOpen(string asFormName)
        {
            bool isOpen = false;
            foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
            {
                if (openForm.Name == asFormName)
                {
                    isOpen = true;
                    break;
                }
            }

            return isOpen;
        }

     

     

        #endregion User defined functions

       

        #region Database handling functions



        /// <summary>
        /// Runs on a worker thread. It opens a fresh connection from GetConnectionString, separate
        /// from objConn, only to test that the database can be reached, then closes it.
        /// </summary>
        private void checkSQL()
        {
            string connectionString = GetConnectionString();
            OleDbConnection connectionDB = new OleDbConnection(connectionString);
            try
            {
                // Return is true only if Open succeeds. Any exception from Open sets it to false,
                // and the finally block then wakes the waiting caller.
                connectionDB.Open();
                Return = true;
            }
           
            catch (Exception)
            {            
                Return = false;
            }

            finally
            {
                //关闭数据连接
                connectionDB.Close();
                //激活主线程以继续执行
                sleepSynchro.Set();
            }
        }
         ///<summary>
        ///Checks if the connection is opened 
        ///</summary>
        public bool CheckConnection()
        {
            // Only the null check uses objConn. The probe opens its own connection, so the result
            // does not reflect objConn's current state.
            if (objConn == null)
            {
                return false;
            }

            System.Threading.Thread th1 = new System.Threading.Thread(new System.Threading.ThreadStart(checkSQL));
            th1.Start();

            // If the worker has not signaled within 10,000 ms, this reports failure and returns
            // without stopping the worker thread.
            if (!sleepSynchro.WaitOne(10000, false))
            {
                return false;
            }

            if (Return)
            {
                return true;
            }
            else
            {
                return false;
            }
        }    
        
        

        ///<summary>
        ///closes the connection
        ///</summary>
        public void CloseSQL()
        {
            objConn.Close();
            
        }
        /// <summary>
        /// Same probe as CheckConnection, without the null check on objConn.
        /// </summary>
        public bool checkConn()
        {
            System.Threading.Thread th1 = new System.Threading.Thread(new System.Threading.ThreadStart(checkSQL));
            th1.Start();

            if (!sleepSynchro.WaitOne(10000, false))
            {
                return false;
            }

            if (Return)
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }
        ///<summary>
        /// Executes a select query and closes the connection
        ///</summary> 
        public System.Data.DataTable getDT(string Query)
        {
            try
            {
                
                // A new table is created on each call and also kept in objDatatable, replacing the
                // earlier result.
                objDatatable = new System.Data.DataTable();
                // Both branches set the query text, a 600-second timeout and Fill the table; they
                // differ only in opening the connection first. The finally block closes the
                // connection even if it was already open before the call.
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                        objDA.SelectCommand.CommandText = Query;
                        objDA.SelectCommand.CommandTimeout = 600;
                        objDA.Fill(objDatatable);
                }
                else
                {
                    objDA.SelectCommand.CommandText = Query;
                    objDA.SelectCommand.CommandTimeout = 600;
                    objDA.Fill(objDatatable);
                }
                    return objDatatable;
            }
            catch (Exception e)
            {
                throw new Exception("Error in ExecuteQuery!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }



        ///<summary>
        /// Executes a select query and closes the connection
        ///</summary> 
        public System.Data.DataSet getDS(string Query)
        {
            try
            {   
                // No CommandTimeout is set here. The shared SelectCommand keeps whatever timeout
                // was last set on it, so after any getDT call this also uses 600 seconds.
                DataSet ds = new DataSet();                      
                if (objConn.State != ConnectionState.Open)
                {                    
                    OpenConnection();
               
                        objDA.SelectCommand.CommandText = Query;
                        objDA.Fill(ds);
                    
                }
                else
                {
                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(ds);

                }

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
            finally
            {
                //close the connection
                objConn.Close();
            }
        }
        ///<summary>
        /// Executes a select query and closes the connection
        ///</summary> 
        public System.Data.DataSet getDS2(string Query,string name)
        {
            try
            {
                DataSet ds = new DataSet();
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                     // A new adapter is made for each call, so the shared SelectCommand is left
                     // untouched. The result table is named from the name argument, and the
                     // default command timeout applies.
                     OleDbDataAdapter DA = new OleDbDataAdapter(Query, objConn);                   
                            DA.Fill(ds, name);
                        

                
                }
                else
                {
                    OleDbDataAdapter DA = new OleDbDataAdapter(Query, objConn);
                    DA.Fill(ds, name);

                }

                return ds;
            }
            catch (Exception e)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
            finally
            {
                //close the connection
                objConn.Close();
            }
        }
        /// <summary>
        /// Runs the stored procedure updateproinoutitem on a new SqlConnection built from
        /// "ErpConnection". Open is called before the try block, so if Open fails there is nothing
        /// to close.
        /// </summary>
        public System.Data.DataTable getupdatejc(string proid,string prostock,string time)
        {

            string ConnectionString;

               ConnectionString = System.Configuration.ConfigurationManager.AppSettings["ErpConnection"];

            SqlConnection sqlConn = new SqlConnection(ConnectionString);
        
                sqlConn.Open();
                SqlCommand sqlComm = new SqlCommand();


                sqlComm.Connection = sqlConn;
                try
                {
                sqlComm.CommandText = "updateproinoutitem";
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.UpdatedRowSource = System.Data.UpdateRowSource.None;
                // Each parameter is VarChar(30). For variable-length input, SqlParameter sends at
                // most Size characters, so longer values are cut to 30.
                sqlComm.Parameters.Add(new SqlParameter("@proid", SqlDbType.VarChar, 30));
                sqlComm.Parameters.Add(new SqlParameter("@prostock", SqlDbType.VarChar, 30));
                sqlComm.Parameters.Add(new SqlParameter("@time", SqlDbType.VarChar, 30));
                sqlComm.Parameters["@proid"].Value = proid;
                sqlComm.Parameters["@prostock"].Value = prostock;
                sqlComm.Parameters["@time"].Value = time;

                SqlDataAdapter DA = new SqlDataAdapter(sqlComm);
                DataTable dt = new DataTable();
                DataSet ds = new DataSet();
                DA.Fill(ds, "DataTable");
                // If the procedure returns no result set, Fill creates no table and this lookup
                // yields null, so the method returns null.
                dt = ds.Tables["DataTable"];

                sqlComm.Parameters.Clear();
                return dt;
                }
                finally
                {
                    sqlConn.Close();
                }

         

        }
         public System.Data.DataTable getSP(string spname, string Query,string Query2 )
        {

            
            string ConnectionString; string str_ConnStr;
            str_ConnStr = System.Configuration.ConfigurationManager.AppSettings["ErpConnection"];

            ConnectionString = str_ConnStr;
                SqlConnection sqlConn = new SqlConnection(ConnectionString);

                sqlConn.Open();
                SqlCommand sqlComm = new SqlCommand();


                sqlComm.Connection = sqlConn;
                try
                {
                sqlComm.CommandText = spname;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.UpdatedRowSource = System.Data.UpdateRowSource.None;
                sqlComm.Parameters.Add(new SqlParameter("@Query", SqlDbType.VarChar, 30));
                sqlComm.Parameters.Add(new SqlParameter("@Query2", SqlDbType.VarChar, 30));
                sqlComm.Parameters["@Query"].Value = Query;
                sqlComm.Parameters["@Query2"].Value = Query2;

                SqlDataAdapter DA = new SqlDataAdapter(sqlComm);
                 DataTable dt = new DataTable();
                 DataSet ds = new DataSet();
                     DA.Fill(ds,"DataTable");
                     dt = ds.Tables["DataTable"];

                sqlComm.Parameters.Clear();
                return dt;
                }
                finally
                {
                    sqlConn.Close();
                }

            

        }
        
        ///<summary>
        /// Executes a query
        ///</summary>
        public void getExec(string Query)
        {
            try
            {

                // Runs a single non-query statement inside a transaction on the shared connection,
                // with a 600-second timeout.
                if (objConn.State != ConnectionState.Open)
                {

                    OpenConnection();
                }

                OleDbCommand sqlComm = new OleDbCommand();
                try
                {
                    //命令模块连接数据库
                    sqlComm.Connection = objConn;
                    // OleDb requires a command's Transaction to be set while its connection has a
                    // pending transaction, so it is assigned before the command runs.
                    sqlComm.Transaction = objConn.BeginTransaction();
                    //命令模块执行SQL命令
                    sqlComm.CommandText = Query;
                    sqlComm.CommandTimeout = 600;
                    sqlComm.ExecuteNonQuery();
                    sqlComm.Transaction.Commit();
                }
                catch (Exception)
                {
                    // Rolls back and rethrows. The outer catch then rewraps the error, so callers
                    // receive the generic ExecuteQuery message.
                    sqlComm.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    // Runs after commit or rollback, so the shared connection is closed whatever
                    // happened.
                    objConn.Close();
                }
        }
            catch (Exception e)
            {
                throw new Exception("Error In Error in ExecuteQuery!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
        }
         /// <summary>
         /// Runs up to six statements in one transaction: either all commit or a failure rolls back
         /// all of them. No CommandTimeout is set, so each statement gets the command's default.
         /// Example: getExecS("UPDATE ...", "INSERT ...", "", "", "", "") runs two statements and
         /// commits.
         /// </summary>
         public void getExecS(string Query1, string Query2, string Query3, string Query4, string Query5, string Query6)
         {
             try
             {
                 
                 if (objConn.State != ConnectionState.Open)
                 {
                     OpenConnection();
                 }


                     OleDbCommand sqlComm = new OleDbCommand();
                 
                 
                     try
                     {
                         //命令模块连接数据库
                         sqlComm.Connection = objConn;
                         sqlComm.Transaction = objConn.BeginTransaction();

                         // 将参数Query1,Query2,Query3,Query4,Query5,Query6放入字符数组
                         string str = Query1;
                         string str1 = Query2;
                         string str2 = Query3;
                         string str3 = Query4;
                         string str4 = Query5;
                         string str5 = Query6;
                         string[] b = new string[] { str, str1, str2, str3, str4, str5 };
                         //循环读取数组，来执行数据库操作
                         for (int i = 0; i < b.Length; i++)
                         {
                             //如果字符串为空，就跳过
                             string query = b[i].ToString();
                             // Entries whose trimmed length is 0 or 1 are skipped, so "" and " ; "
                             // are ignored. A null argument makes ToString throw, which rolls back
                             // everything already run.
                             if (query.Trim().Length <= 1)
                             {
                                 continue;
                             }
                             sqlComm.CommandText = query;
                             sqlComm.ExecuteNonQuery();
                         
                         }
                         //这些事物最终提交，要么全部执行，要么全部回退
                         sqlComm.Transaction.Commit();
                     }
                     catch (Exception)
                     {
                         sqlComm.Transaction.Rollback();
                         throw;
                     }
                     finally
                     {
                         objConn.Close();
                     }
                 
             }
             catch (Exception e)
             {
                 throw new Exception("Error In Error in ExecuteQuery!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
             }
         }
        #endregion

        #region 创建连接

        ///<summary>
        /// Opens the connection
        ///</summary>
        public bool OpenConnection()
        {
            try
            {
                // Reopens only from the Broken or Closed states, reloading the connection string
                // from app settings each time. The method returns true or throws; it never returns
                // false.
                if (objConn.State == ConnectionState.Broken || objConn.State == ConnectionState.Closed)
                {
                    objConn.ConnectionString = GetConnectionString();
                    objConn.Open();

                }
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Error In Opening Connection!!! Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }
        }

        ///<summary>
        /// Executes a query
        ///</summary>
        public void ExecuteTransaction(string Query)
        {
            try
            {
                // Opens only from Closed, not Broken, and reuses the existing connection string.
                // The connection stays open afterwards, so later getDT or getDS calls take their
                // already-open branch.
                if (objConn.State == ConnectionState.Closed)
                {
                    objConn.Open();
                }

                System.Data.OleDb.OleDbCommand Command = new System.Data.OleDb.OleDbCommand();

                Command.Connection = objConn;


                Command.CommandText = Query;
                Command.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                throw new Exception("Error In ExecuteTransaction!!!  Source:" + e.Source.ToString() + " Message:" + e.Message.ToString());
            }

        }

        #endregion

        public OleDbDataReader getDR(string strsql)
        {
            try
            {
                dr = null;
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                sqlComm = new OleDbCommand(strsql, objConn);
                // With CloseConnection, closing the returned reader also closes objConn, so the
                // caller must close the reader. Until then, other methods on this instance see the
                // connection as open.
                dr = sqlComm.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch (Exception)
            {
                // Any error yields null instead of an exception. Because dr is still null, the
                // finally block closes the connection.
                return null;
            }
            finally
            {
                //close the connection unless the reader owns it
                if (dr == null)
                    objConn.Close();
            }

        }




        public int getID(string strsql)
        {
            try
            {
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                sqlComm = new OleDbCommand(strsql, objConn);
                // Convert.ToInt32 turns a null result (no rows) into 0 but throws on a DBNull
                // value. Errors here are not rewrapped and reach the caller as thrown.
                id=Convert.ToInt32(sqlComm.ExecuteScalar());
                return id;
            }
            finally
            {
                //close the connection
                objConn.Close();
            }
        }



    }
}
