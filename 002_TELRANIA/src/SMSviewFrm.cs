/*
 * Lists, re-sends, exports and prints SMS send records kept in table p_sms for the current network
 * (Login.Mainnetwork). On load a background thread runs BindData, which builds a query from the
 * two date pickers and the search box and passes the resulting DataTable to SetDgvDataSource,
 * which moves the binding onto the UI thread when needed. Re-sending reads the gateway account
 * from p_sysset, posts each selected row's number and content as a form-encoded request, turns the
 * reply into a status string, inserts a new p_sms row and then rebinds the grid. Closing the form
 * raises refreshData so a listener can reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Web;
using System.Net;
using System.Data;
using System.Drawing.Drawing2D;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace TELRANIA
{
    public partial class SMSviewFrm : Form
    { 
        /// <summary>
        /// Raised by OnRefreshData when the form is closing, so the opener can reload its own view.
        /// </summary>
        public event EventHandler refreshData;
        private int ssort;
        /// <summary>
        /// Keyword filter clause that BindData appends to its query; rebuilt on every call and
        /// empty when no keyword is given.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string skey = "";

        string strsql = "";

        /// <summary>
        /// Per-row scratch values, overwritten for each selected row in lb_send_LinkClicked.
        /// </summary>
        string mobile;
        string corpname;
        string code;
        string corporder;
        string beginarea;
        string endarea;
        string time;
        string amount;
        string stowagecode;
        string mbcontent;
        string content;

        /// <summary>
        /// Gateway account read from p_sysset; if that table has no row they keep earlier values,
        /// and a null is sent as an empty string.
        /// </summary>
        string uid;
        string pwd;

        string sort;

        /// <summary>
        /// Status text written to sms_state for a re-sent message.
        /// </summary>
        string state;
 
        /// <summary>
        /// Shared database helper: getDT runs queries and getExec runs the insert.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        public SMSviewFrm(int ssort)
        {
            this.ssort = ssort;
            InitializeComponent();
            // With auto-generation off, only the designer columns bound by DataPropertyName are
            // shown, even though the query selects every column.
            dv_grid.AutoGenerateColumns = false;
        }
        
        void SMSviewFrm_Load(object sender, EventArgs e)
        {
            // BindData runs on a worker thread and reads txtkey and the pickers directly, which is
            // allowed once this check is off.
            CheckForIllegalCrossThreadCalls=false;
            // The start date is the first day of the current month; the end date goes one month
            // ahead and steps back by today's day number, so from the 17th of April it becomes the
            // 30th of April.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));
            // The first query runs off the UI thread so the form can appear before it returns; as
            // a background thread it does not keep the process alive.
            System.Threading.Thread Timer = new System.Threading.Thread((System.Threading.ThreadStart)delegate()
            {  
                BindData();
            });
            Timer.IsBackground = true;
            Timer.Start();
        }
        private void BindData()
        {            
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // The placeholder text counts as no filter.
            if (skey != "" && skey != "输入接收号码/内容/状态/查询")
            {
                // Doubling single quotes keeps a keyword such as O'Neil inside the SQL string
                // literal.
                string skeySql = skey.Replace("'", "''");
                sql2 = " and ( a.sms_mobile like '%" + skeySql + "%' or a.sms_state like '%" + skeySql + "%' or a.sms_content like '%" + skeySql + "%')";
            }
            else
            {
                sql2 = "";
            }
            // Both sides are cut to ten characters with style 23, so the time part of the picker
            // value is dropped and whole days are compared, with both ends included.
            string sql = "select a.* from p_sms a  where  sms_network='" + Login.Mainnetwork + "' and convert(varchar(10),a.sms_time,23) >= ''+ convert(varchar(10),'" + txtbegintime.Value.ToString("yyyy-MM-dd HH:mm") + "',23)+'' and convert(varchar(10),a.sms_time,23) <= ''+ convert(varchar(10),'" + txtendtime.Value.ToString("yyyy-MM-dd HH:mm") + "',23)+''" + sql2 + "";
            dt = con.getDT(sql);
            SetDgvDataSource(dt);
            BeginInvoke
            (
                (MethodInvoker)delegate
                {
                }
            );
              
        }
        private void SetDgvDataSource(DataTable table)
        {
            // On a worker thread, Invoke re-runs this method on the UI thread and waits for it;
            // the return keeps the worker from touching the grid itself.
            if (dv_grid.InvokeRequired)
            {
                Invoke(new dgvDelegate(SetDgvDataSource), table);
                return;
            }
            dv_grid.DataSource = table;
            dv_grid.DataSource = table;
                
        }
 
        void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus but keeps any text the user typed.
            if (txtkey.Text == "输入接收号码/内容/状态/查询")
            {
                txtkey.Clear();
            }
        }
        void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        string MD5(string pwd)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] t = Encoding.Default.GetBytes(pwd);
            byte[] md5str = md5.ComputeHash(t);
            md5.Clear();
            string ret = "";
            for (int i = 0; i < md5str.Length; i++)
            {
                ret += md5str[i].ToString("x").PadLeft(2, '0');
            }
            return ret;
        }
 
        void lb_send_LinkClicked(object sender, EventArgs e)
        { 
            // Every selected row is re-sent with its own request; the flag makes the grid rebind
            // once at the end, and only if at least one row was stored.
            bool sent = false;
            for (int j = 0; j < dv_grid.Rows.Count; j++)
            {
                DataGridViewRow dr = dv_grid.Rows[j];
                if (dr.Selected == true)
                {
                    int i = dr.Index;
                    mobile = dv_grid.Rows[i].Cells["sms_mobile"].Value.ToString();
                    content = dv_grid.Rows[i].Cells["sms_content"].Value.ToString();
                    sort = dv_grid.Rows[i].Cells["sms_sort"].Value.ToString();
                    string sqlmb = "select * from p_smsmb where smsmb_id=1";
                    // Loads the text of template row 1 into mbcontent.
                    DataTable dttable = con.getDT(sqlmb); if (dttable.Rows.Count != 0)
                    {
                       mbcontent= dttable.Rows[0]["smsmb_content"].ToString(); 
                      
                    }
                    // Only numbers made entirely of digits pass; an empty value, a leading plus or
                    // a space fails, shows a message and skips that row.
                    Regex reg = new Regex(@"^[0-9]+$");
                    Match ma = reg.Match(mobile);

                    if (ma.Success)
                    {
                        sqlmb = "select * from p_sysset where sys_id=1";
                        dttable = con.getDT(sqlmb); if (dttable.Rows.Count != 0)
                        {
                            uid = dttable.Rows[0]["sys_smsuid"].ToString();
                            pwd = dttable.Rows[0]["sys_smspwd"].ToString();
                        }
                        // Each value is percent-escaped so that an ampersand or equals sign in the
                        // content cannot split the form body.
                        string postdata = "CorpID=" + Uri.EscapeDataString(uid ?? "") + "&Pwd=" + Uri.EscapeDataString(pwd ?? "") + "&Mobile=" + Uri.EscapeDataString(mobile) + "&Content=" + Uri.EscapeDataString(content);
                        byte[] bytedata = Encoding.GetEncoding("UTF-8").GetBytes(postdata);
                        string url = "http://203.0.113.10:8082/SendMT/SendMessage"; //这里url是服务器的地址。       
                        System.Net.WebClient MyWebClient = new System.Net.WebClient();       MyWebClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");       
                        byte[] responseArray;
                        try
                        {
                            responseArray = MyWebClient.UploadData(url, "POST", bytedata);
                        }
                        catch (System.Net.WebException ex)
                        {
                            // A network failure turns its message into the reply text, so it is
                            // stored as the status and the loop goes on with the next row.
                            responseArray = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                        }
                        string s = Encoding.GetEncoding("UTF-8").GetString(responseArray).Trim();

                        // Known gateway reply codes map to fixed status text; any other reply,
                        // including an exception message, is stored as it stands.
                        if (s == "00") { state = "多个手机号请求发送成功"; }
                        else if (s == "02") { state = "IP限制"; }
                        else if (s == "03") { state = "发送成功"; }
                        else if (s == "04") { state = "用户名错误"; }
                        else if (s == "05") { state = "IP限制"; }
                        else if (s == "07") { state = "发送时间有误"; }
                        else if (s == "08") { state = "内容有误"; }
                        else if (s == "09") { state = "手机号码有误"; }
                        else if (s == "10") { state = "扩展号码有误"; }
                        else if (s == "11") { state = "余额不足"; }
                        else if (s == "-1") { state = "服务器内部异常"; }
                        else { state = s; }

                        string time1, sort1;
                        time1 = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        sort1 = sort;
                        // A new row is inserted rather than the old one updated, so each re-send
                        // adds a record stamped with the current minute.
                        strsql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + time1 + "','" + mobile + "','" + state.Replace("'", "''") + "','" + content.Replace("'", "''") + "','" + Login.Mainnetwork + "','" + sort1.Replace("'", "''") + "')";
                        con.getExec(strsql);
                        sent = true;
                    }
                    else
                    {
                        MessageBox.Show("手机不合法！");
                    }
                }
            }
            if (sent)
            {
                // Runs on the UI thread here, so SetDgvDataSource binds the grid directly.
                BindData();
            }
        }
 
        void lb_export_LinkClicked(object sender, EventArgs e)
        {

            // Exports the rows the grid currently shows, using the given title.
            TELRANIA.API.ExportExcel.GridExcel("供应商资料表",dv_grid);
        }
        void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Printing stops early when the machine has no installed printer.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            // Builds a print preview of the grid with a title, proportional columns and page
            // numbers shown as current and total, outside the header.
            TELRANIA.API.DGVPrinter dGVPrinter1 = new TELRANIA.API.DGVPrinter();

            dGVPrinter1.Title = "短信发送记录表";
            dGVPrinter1.SubTitle = "";
            dGVPrinter1.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            dGVPrinter1.PageNumbers = true;
            dGVPrinter1.PageNumberInHeader = false;
            dGVPrinter1.PorportionalColumns = true;
            dGVPrinter1.HeaderCellAlignment = StringAlignment.Near;

            dGVPrinter1.Footer = "";
            dGVPrinter1.FooterSpacing = 15;


            dGVPrinter1.ShowTotalPageNumber = true;
            dGVPrinter1.PageSeparator = " / ";
            dGVPrinter1.PageText = "";
            dGVPrinter1.PrintPreviewDataGridView(dv_grid);



        }
         
        public void OnRefreshData()
        {
            // The null check covers the case where nothing has subscribed.
            if (refreshData != null)
                refreshData(this, EventArgs.Empty);
        }

        void SMSviewFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }
        void SMSviewFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                lb_send_LinkClicked(null, null);
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }
        }

        #region DataGridView跨线程操作Delegate
        /// <summary>
        /// Signature used when SetDgvDataSource marshals itself onto the UI thread.
        /// </summary>
        private delegate void dgvDelegate(DataTable table);
        private delegate void dgvCellDelegate(DataGridViewCell Cell, int visible);
        private delegate void dgvCell2Delegate(DataGridViewCell Cell, Color col);
        private delegate void dgvCoumnDelegate(DataGridViewColumnCollection Column, string columnName, int visible);
        #endregion
    }
}
