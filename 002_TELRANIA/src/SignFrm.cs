/*
 * Loads one waybill by code into a sign-off form, records who signed it, their ID number, the
 * storage and other fee, the settlement mode and the account, then writes the signing and its
 * finance rows back to the database and can text the shipper. The constructor stores the code.
 * Load sets up the SMS checkbox, binds the account list and calls getdata, which fills the fields
 * and may disable saving. Saving starts on a worker thread, but save marshals itself back onto the
 * UI thread. It builds five SQL statements in shared fields and passes them to getExecS in one
 * call. It then may call send, raises refreshData and closes the form.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;
namespace TELRANIA
{
    public partial class SignFrm : Form
    {
        /// <summary>
        /// Shared database helper; every query and write in this form goes through this one
        /// instance.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        private int id;
        /// <summary>
        /// Raised through OnRefreshData after a save so the form that opened this one can reload;
        /// with no subscriber nothing happens.
        /// </summary>
        public event EventHandler refreshData;
        /// <summary>
        /// The code is only stored here and is copied into txtcode later, in SignFrm_Load, so the
        /// box is still empty right after construction.
        /// </summary>
        public SignFrm(string code)
        {
            this.code = code;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Order matters: the account list is bound before getdata runs, and getdata may then
        /// disable btn_save for an already settled waybill.
        /// </summary>
        private void SignFrm_Load(object sender, EventArgs e)
        {
            txtcode.Text = code;
            // Reads the system-wide SMS default from the settings row with sys_id 1; Rows[0]
            // throws if that row is absent.
            string s = "select sys_stowagesms from p_sysset where sys_id=1";
            DataTable dt = con.getDT(s);
            string sms = dt.Rows[0][0].ToString();
            // The login's own switch decides whether the checkbox can be used at all; only when it
            // is "1" does the system default set the check state, otherwise the box stays disabled
            // and unchecked as the designer left it.
            if (Login.s_sms == "1")
            {
                cbsms.Enabled = true;
                if (sms == "1")
                {
                    cbsms.Checked = true;
                }
                else
                {
                    cbsms.Checked = false;
                }
            }
            else
            {
                cbsms.Enabled = false;
            }
            Bindbank();
            getdata();
        }
        //结算账户
        private void Bindbank()
        {
            // The union appends a row with id '0' after the real accounts, so the query always
            // returns at least one row; ddlbank_DropDownClosed treats picking that row as a
            // request to add an account.
            string sql = "select bank_id,bank_name from p_bank " +
                       " union all "+
" select '0' as bank_id,'新增...' as bank_name";
            DataSet ds = con.getDS2(sql, "bank");
            DataRow dr = ds.Tables["bank"].NewRow();
            ddlbank.DataSource = ds.Tables["bank"];
            ddlbank.DisplayMember = "bank_name";
            ddlbank.ValueMember = "bank_id";
            ddlbank.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Index 0 is the first real account, or the add-new row when p_bank is empty.
            if (ddlbank.Items.Count > 0)
            {
                ddlbank.SelectedIndex = 0;
            }
        }
        private void getdata()
        {
            // The three amounts are wrapped in isnull(...,0) so the decimal.Parse calls below get
            // a number instead of an empty string; corp_name2 is looked up by subquery from
            // chitty_corp2.
            strsql = "select a.chitty_id,a.chitty_code,a.chitty_fromnetwork,a.chitty_tonetwork,a.chitty_corp,a.chitty_corp2,isnull(a.chitty_pickmoney,0) as chitty_pickmoney,isnull(a.chitty_dsmoney,0) as chitty_dsmoney,isnull(a.chitty_bgfmoney,0)as chitty_bgfmoney,"+
    "a.chitty_signds,a.chitty_signbillsort,a.chitty_signtime,a.chitty_signbank,a.chitty_signremark,a.chitty_signcard,a.chitty_signman,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_chitty a where a.chitty_code='" + SqlText(code) + "'";
            DataTable dt = con.getDT(strsql);
            // An unknown code leaves every field at its designer default and keeps btn_save
            // enabled.
            if (dt.Rows.Count != 0)
            {
                 // A null sign time reads as an empty string, so the picker keeps its default
                 // value in that case.
                 if (dt.Rows[0]["chitty_signtime"].ToString() != "")
                {
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["chitty_signtime"].ToString());
                }
                lbcode.Text = dt.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = dt.Rows[0]["chitty_corp2"].ToString();
                
                txtsigncard.Text = dt.Rows[0]["chitty_signcard"].ToString();
                // "2" is the value save writes when cbds is checked; in that case the stored
                // signer is shown, and any other value pre-fills the signer box with corp_name2
                // instead.
                if (dt.Rows[0]["chitty_signds"].ToString() == "2")
                {
                    cbds.Checked = true;
                    txtsignman.Text = dt.Rows[0]["chitty_signman"].ToString(); 
                }
                else
                {
                    cbds.Checked = false;
                    txtsignman.Text = dt.Rows[0]["corp_name2"].ToString(); 
                }
                txtpickmoney.Text = dt.Rows[0]["chitty_pickmoney"].ToString();
                txtdsmoney.Text = dt.Rows[0]["chitty_dsmoney"].ToString(); 
                txtbgfmoney.Text = dt.Rows[0]["chitty_bgfmoney"].ToString();
                // Receivable total is pickup + collection + storage fee, formatted N2 with group
                // separators; e.g. 1200, 50 and 10 give "1,260.00", which is why save and the
                // Leave handler strip commas before using amounts.
                txtmoney.Text = (decimal.Parse(dt.Rows[0]["chitty_pickmoney"].ToString())
                    + decimal.Parse(dt.Rows[0]["chitty_dsmoney"].ToString())
                    + decimal.Parse(dt.Rows[0]["chitty_bgfmoney"].ToString())).ToString("N2");
                txtremark.Text = dt.Rows[0]["chitty_signremark"].ToString();
                txtfromcorpid.Text = dt.Rows[0]["chitty_corp"].ToString();
                txtfromnetworkid.Text = dt.Rows[0]["chitty_fromnetwork"].ToString();
                txttonetworkid.Text = dt.Rows[0]["chitty_tonetwork"].ToString();

                // If the waybill already has a pickup finance row (sort orderpick, pickxf or
                // pickqf) in state 2, btn_save is disabled so the sign-off cannot be saved again
                // from this form.
                string sql = "select finance_code from p_finance where  finance_code='" + SqlText(dt.Rows[0]["chitty_code"].ToString()) + "' and (finance_sort='orderpick'  or finance_sort='pickxf' or finance_sort='pickqf') and finance_state=2";
                DataTable dtsql = con.getDT(sql);
                if (dtsql.Rows.Count > 0)
                {
                    btn_save.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Waybill code from the constructor; getdata and send look up by this value, while save
        /// keys its statements on txtcode.Text as currently typed.
        /// </summary>
        private string code;
        /// <summary>
        /// Set in save from the picker, formatted to the minute, and reused across all statements
        /// of one save.
        /// </summary>
        private string time;
        /// <summary>
        /// save fills sql1 through sql5 before handing them together to getExecS.
        /// </summary>
        private string sql1;
        private string sql2;
        private string sql3;
        private string sql4;
        private string sql5;
        private string sql6;
        private string sql7;
        private string sql8;
        private string sql9;
        private string sql10;
        private string strsql;
        /// <summary>
        /// SMS gateway credentials copied from Login when the form is constructed; later changes to
        /// Login's values do not reach an open form.
        /// </summary>
        private string uid = Login.Mainsmsuid;
        private string pwd = Login.Mainsmspwd;

        /// <summary>
        /// Filled by send from the template and the waybill lookup; as fields they keep their
        /// values between calls.
        /// </summary>
        private string mbcontent;
        private string corpname;
        private string corpmobile;
        private string chittycode;
        private string corporder;

        private string proname;
        private string pricesort;
        private string proamount;
        private string amount;
        private string weight;
        private string buck;
        private string fromareaname;
        private string toareaname;
        private string tonetworkname;
        private string tonetworktel;
        private string picktime;

        /// <summary>
        /// Set by send: content holds the finished message text and state the readable result that
        /// is written to p_sms.
        /// </summary>
        private string state;
        private string content;
        /// <summary>
        /// Builds the notice from SMS template 4, fills its placeholders from a lookup of the
        /// waybill by code, posts it form-encoded to the gateway and logs the outcome in p_sms with
        /// sort signawoke.
        /// </summary>
        private void send()
        {
            string sql = "select * from p_smsmb where smsmb_id=4";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                mbcontent = dt.Rows[0]["smsmb_content"].ToString();
            }
            // pro_name comes from the database function dbo.f_str applied to the waybill code;
            // toarea_name joins the province, city and area names, and the network phone comes
            // through the left join on chitty_tonetwork.
            string sql2 = "select "+
                          "(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,"+
                          "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,"+
                          "(select corp_mobile from p_corp where corp_id=a.chitty_corp)as corpmobile_name,"+
                          "a.chitty_code,"+
                          "(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name," +
                          "(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name," +
                          "(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,"+
                          "(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,"+
                          "b.network_tel from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where chitty_code='" + SqlText(code) + "'";
            dt = con.getDT(sql2);
            string receiver = "";
            string smstime = "";
            if (dt.Rows.Count > 0)
            {
                // smstime here is the moment the message is composed and fills the $签收时间$
                // placeholder; it is not the time picked on the form.
                DateTime dt1 = DateTime.Now;
                smstime = dt1.ToString("yyyy-MM-dd HH:mm");
                corpname = dt.Rows[0]["corp_name"].ToString();
                receiver = dt.Rows[0]["corp_name2"].ToString();
                corpmobile = dt.Rows[0]["corpmobile_name"].ToString();
                chittycode = dt.Rows[0]["chitty_code"].ToString();
                proname = dt.Rows[0]["pro_name"].ToString();
                toareaname = dt.Rows[0]["toarea_name"].ToString();
                tonetworkname = dt.Rows[0]["tonetwork_name"].ToString();
                tonetworktel = dt.Rows[0]["network_tel"].ToString();
            }
            // An empty mobile number means no request is made and nothing is logged.
            if (corpmobile != "")
            {
                content = mbcontent.Replace("$寄件人$", corpname).Replace("$收件人$", receiver).Replace("$托运单号$", code)
                    .Replace("$货物名称$", proname).Replace("$目的地$", toareaname).Replace("$网点名称$", tonetworkname)
                    .Replace("$网点电话$", tonetworktel).Replace("$签收时间$", smstime);
                string Msg;
                // The content is percent-escaped because characters such as & or = in the text
                // would otherwise split the form body; e.g. an & in the message is sent as %26.
                Msg = "CorpID=" + uid + "&Pwd=" + pwd + "&Mobile=" + corpmobile + "&Content=" + Uri.EscapeDataString(content);

                byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(Msg);
                string UploadUrl = "http://203.0.113.10:8082/SendMT/SendMessage";
                System.Net.WebClient webClient = new System.Net.WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] responseData;
                // A WebException does not stop the save: its message is treated as the response
                // text and ends up logged as the state.
                try
                {
                    responseData = webClient.UploadData(UploadUrl, "POST", bytes);
                }
                catch (System.Net.WebException ex)
                {
                    responseData = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                }
                string returnValue;
                returnValue = Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
                // Maps the gateway's reply code to the readable status stored in sms_state; any
                // reply not listed, including an exception message, is stored as it is.
                if (returnValue == "00")
                {
                    state = "多个手机号请求发送成功";
                }
                else if (returnValue == "02")
                {
                    state = "IP限制";
                }
                else if (returnValue == "03")
                {
                    state = "发送成功";
                }
                else if (returnValue == "04")
                {
                    state = "用户名错误";
                }
                else if (returnValue == "05")
                {
                    state = "IP限制";
                }
                else if (returnValue == "07")
                {
                    state = "发送时间有误";
                }
                else if (returnValue == "08")
                {
                    state = "内容有误";
                }
                else if (returnValue == "09")
                {
                    state = "手机号码有误";
                }
                else if (returnValue == "10")
                {
                    state = "扩展号码有误";
                }
                else if (returnValue == "11")
                {
                    state = "余额不足";
                }
                else if (returnValue == "-1")
                {
                    state = "服务器内部异常";
                }
                else
                {
                    state = returnValue;
                }
                // The log time is taken again after the request, so it can differ from the time in
                // the message by the request's duration.
                DateTime dt2 = DateTime.Now;
                smstime = dt2.ToString("yyyy-MM-dd HH:mm");
                string type = "signawoke";
                // sms_network records the operator's network from Login.Mainnetwork.
                sql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort) " +
                    " values('" + smstime + "','" + SqlText(corpmobile) + "','" + SqlText(state) + "','" + SqlText(content) + "','" + Login.Mainnetwork + "','" + type + "')";
                con.getExec(sql);
            }
        }
        /// <summary>
        /// The click returns at once; the work runs on a background thread, which then hands save
        /// back to the UI thread.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(btnok));
            t.IsBackground = true;
            t.Start();
        }
        void btnok()
        {
            save();
        }
        void save()
        {
            // Invoke blocks the worker until the UI-thread call has finished; the return keeps the
            // worker from running the body a second time.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    save();
                };
                this.Invoke(method);
                return;
            }
            string bgfmoney;
            string pickmoney;
            string dsmoney;
            string dsstate;
            string paymode;
            string bankid;

            // The ID number is the only required field; when it is empty no row is touched.
            if (txtsigncard.Text.Trim() == string.Empty)
            {
                MessageBox.Show("证件号不能为空!");
                return;
            }
            if (txtmoney.Text.Trim() != "")
            {
                string money1 = txtmoney.Text.Trim().Replace(",", "");
            }
            // Blank amounts become 0 and group separators from the N2 format are removed, so
            // "1,260.00" is written as 1260.00.
            if (txtpickmoney.Text.Trim() == "")
            {
                pickmoney = "0";
            }
            else
            {
                pickmoney = txtpickmoney.Text.Trim().Replace(",", "");
            }
            if (txtdsmoney.Text.Trim() == "")
            {
                dsmoney = "0";
            }
            else
            {
                dsmoney = txtdsmoney.Text.Trim().Replace(",", "");
            }
            if (txtbgfmoney.Text.Trim() == "")
            {
                bgfmoney = "0";
            }
            else
            {
                bgfmoney = txtbgfmoney.Text.Trim().Replace(",", "");
            }
            // These codes match what getdata reads back: signds is 2 when cbds is checked, else 1;
            // signbillsort is 2 for rbqf, else 1.
            if (cbds.Checked)
            {
                dsstate = "2";
            }
            else
            {
                dsstate = "1";
            }
            if (rbqf.Checked)
            {
                paymode = "2";
            }
            else
            {
                paymode = "1";
            }
            // With no selection SelectedValue is null and 0 is used; leaving the add-new row
            // selected also yields 0.
            if (ddlbank.SelectedValue == null)
            {
                bankid = "0";
            }
            else
            {
                bankid = ddlbank.SelectedValue.ToString();
            }
            // The picker displays only the date, but its value keeps a time part, which is kept
            // here to the minute.
            time = txttime.Value.ToString("yyyy-MM-dd HH:mm");
            // Marks the waybill signed (signstate 2) and stores signer, ID, storage fee, payment
            // mode, operator, time and remark.
            sql1 = "update p_chitty set  chitty_signstate=2,chitty_signds='" + dsstate + "',chitty_signman='" + SqlText(txtsignman.Text) + "',chitty_signcard='" + SqlText(txtsigncard.Text) + "',chitty_bgfmoney='" + SqlText(bgfmoney) + "',chitty_signbillsort='" + paymode + "',chitty_signoper='" + Login.MainUname + "',chitty_signtime='" + time + "',chitty_signremark='" + SqlText(txtremark.Text) + "' where chitty_code='" + SqlText(txtcode.Text) + "'";

            // Whether an orderbgf finance row exists decides between updating it and inserting
            // one, so a repeated save updates the same row.
            string sqlmoney = "select finance_code from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='orderbgf'";
            DataTable dtsq = new DataTable();
            dtsq = con.getDT(sqlmoney);
            if (dtsq.Rows.Count > 0)
            {
                // Cash (rbxf) writes state 3 plus the bill operator, time, account and remark;
                // owing writes state 2 and blanks those bill columns.
                if (rbxf.Checked)
                {
                    sql2 = "update p_finance set finance_time='" + time + "'" +
                    " ,finance_oper='" + Login.MainUname + "',finance_money='" + SqlText(bgfmoney) + "',finance_state='3',finance_cashmoney='" + SqlText(bgfmoney) + "',finance_billman='" + Login.MainUname + "',finance_billtime='" + time + "',finance_billbank='" + SqlText(bankid) + "',finance_billremark='" + SqlText(txtremark.Text) + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderbgf'";
                }
                else
                {
                    sql2 = "update p_finance set finance_time='" + time + "'" +
                  " ,finance_oper='" + Login.MainUname + "',finance_money='" + SqlText(bgfmoney) + "',finance_state='2',finance_cashmoney='" + SqlText(bgfmoney) + "',finance_billman='',finance_billtime='',finance_billbank='' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderbgf'";
                }
            }
            else
            {
                // The cash insert fills the bill columns and the owing insert leaves them out;
                // both take the corp from txtcorpid (chitty_corp2) and the network from
                // txttonetworkid.
                if (rbxf.Checked)
                {
                    sql2 = "insert into p_finance(finance_anction,finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_cashmoney,finance_billman,finance_billtime,finance_billbank,finance_billremark) " +
                            " values('1','" + SqlText(txtcorpid.Text) + "','" + SqlText(txttonetworkid.Text.Trim()) + "','orderbgf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text) + "','" + SqlText(bgfmoney) + "','" + Login.MainUname + "','" + time + "','3','" + SqlText(bgfmoney) + "','" + Login.MainUname + "','" + time + "','" + SqlText(bankid) + "','" + SqlText(txtremark.Text) + "')";
                }
                else
                {
                    sql2 = "insert into p_finance(finance_anction,finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state) " +
                            " values('1','" + SqlText(txtcorpid.Text) + "','" + SqlText(txttonetworkid.Text.Trim()) + "','orderbgf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + SqlText(bgfmoney) + "','" + Login.MainUname + "','" + time + "','2')";
                }
            }
            // The pickup row is only updated, so with no orderpick row this statement changes
            // nothing; state is 2 in both modes and billstate separates cash (2) from owing (1).
            if (rbxf.Checked)
            {
                sql3 = "update p_finance set finance_time='" + time + "'" +
                    " ,finance_oper='" + Login.MainUname + "',finance_state='2',finance_billstate=2,finance_cashmoney='" + SqlText(pickmoney) + "',finance_billman='" + Login.MainUname + "',finance_billtime='" + time + "',finance_billbank='" + SqlText(bankid) + "',finance_billremark='" + SqlText(txtremark.Text) + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderpick'";
            }
            else
            {
                sql3 = "update p_finance set finance_time='" + time + "'" +
                   " ,finance_oper='" + Login.MainUname + "',finance_state='2',finance_billstate=1,finance_cashmoney='" + SqlText(pickmoney) + "',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderpick'";
            }
            // Same pattern for the collection row orderds: cash sets state 3 with the bill
            // details, owing sets state 2 with billstate 1.
            if (rbxf.Checked)
            {
                sql4 = "update p_finance set finance_time='" + time + "'" +
                    " ,finance_oper='" + Login.MainUname + "',finance_state='3',finance_cashmoney='" + SqlText(dsmoney) + "',finance_billman='" + Login.MainUname + "',finance_billtime='" + time + "',finance_billbank='" + SqlText(bankid) + "',finance_billremark='" + SqlText(txtremark.Text) + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderds'";
            }
            else
            {
                sql4 = "update p_finance set finance_time='" + time + "'" +
                    " ,finance_oper='" + Login.MainUname + "',finance_state='2',finance_billstate=1,finance_cashmoney='" + SqlText(dsmoney) + "',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='orderds'";
            }
            // Adds a tracking entry of sort sign whose text is the signer's name followed by 已签收.
            sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper) " +
                " values('" + SqlText(txtcode.Text.Trim()) + "','sign','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtsignman.Text) + "已签收','" + Login.Mainnetwork + "','" + Login.MainUname + "')";

            // The five statements are passed together with the remaining slots empty; the SMS, the
            // success message, refreshData and Close follow in that order.
            con.getExecS(sql1, sql2, sql3, sql4, sql5, "", "", "", "", "", "", "");
            if (cbsms.Checked)
            {
                send();
            }
            MessageBox.Show("操作成功!");
            OnRefreshData();
            Close();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
         //再次限制到付/保管费的输入只能是合法的金额
        private void txtbgfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count = 0;
                int flag = 0;
                bool isPoint = false;
                for (int i = 0; i < this.txtbgfmoney.Text.Length; i++)
                {
                    if (this.txtbgfmoney.Text[i] == '.')
                    {
                        count++;
                        isPoint = true;
                    }
                    if (isPoint && char.IsNumber(this.txtbgfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        flag++;
                    }
                    if (count >= 1 && e.KeyChar == '.' && txtbgfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isPoint && e.KeyChar == '.' && ((this.txtbgfmoney.Text.Length - this.txtbgfmoney.SelectionStart) - this.txtbgfmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    if ((((flag == 2) && (this.txtbgfmoney.SelectionStart > this.txtbgfmoney.Text.IndexOf('.'))) && (this.txtbgfmoney.SelectedText.Length == 0)) && ((e.KeyChar != '.') && (e.KeyChar != 8)))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the read-only total when focus leaves the fee box, the same sum getdata
        /// makes; the fee is read with TryParse, so an entry such as a lone "." counts as 0, e.g.
        /// 100 + 0 + "." gives 100.00.
        /// </summary>
        private void txtbgfmoney_Leave(object sender, EventArgs e)
        {
            string pickmoney;
            string dsmoney;
            string bgfmoney;
            if (txtpickmoney.Text.Trim() == "")
            {
                pickmoney = "0";
            }
            else
            {
                pickmoney = txtpickmoney.Text.Trim().Replace(",", "");
            }
            if (txtdsmoney.Text.Trim() == "")
            {
                dsmoney = "0";
            }
            else
            {
                dsmoney = txtdsmoney.Text.Trim().Replace(",", "");
            }
            if (txtbgfmoney.Text.Trim() == "")
            {
                bgfmoney = "0";
            }
            else
            {
                bgfmoney = txtbgfmoney.Text.Trim().Replace(",", "");
            }
            decimal bgf;
            decimal.TryParse(bgfmoney, out bgf);
            txtmoney.Text = (decimal.Parse(pickmoney) + decimal.Parse(dsmoney) + bgf).ToString("N2");
        }
        private void txtpickxfmoney_Leave(object sender, EventArgs e)
        {
            if (txtmoney.Text.Trim() == "")
            {
                return;
            }
            else
            {
                string money=txtmoney.Text.Trim().Replace(",", "");
            }
        }
        public void OnRefreshData()
        {
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }
        private void SignFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void ddlbank_DropDownClosed(object sender, EventArgs e)
        {
            //查询语句执行之前的if语句区分新增结算账户和普通结算账户的弹窗操作提示
            if (ddlbank.SelectedIndex < 0)
            {
                return;
            }
            // Only the add-new row with value "0" reacts here; choosing a real account needs no
            // action.
            if (ddlbank.SelectedValue.ToString() == "0")
            {
                // Without the base-data right (Login.s_base not "1") a message is shown and the
                // add-new row stays selected.
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    BankFrm f = new BankFrm(0);
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        Bindbank();
                        // After rebinding, Count - 2 selects the row just above the add-new entry,
                        // which the code takes to be the account just added.
                        ddlbank.SelectedIndex = ddlbank.Items.Count - 2;
                    }
                }
                catch
                {
                    // Any exception from the dialog or the rebinding only produces this generic
                    // message.
                    MessageBox.Show("操作出现错误!");
                }
            }
        }
    }
}
