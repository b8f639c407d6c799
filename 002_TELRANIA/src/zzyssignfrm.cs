/*
 * Records the sign-off of one waybill, whose code is passed to the constructor. On load it reads
 * the waybill from p_chitty into the form, and it sets the SMS checkbox from the login flag and a
 * system setting. Saving is disabled when p_finance holds a matching pickup record in state 2. A
 * save click starts a background thread that at once marshals ok() back to the UI thread. ok()
 * validates the ID number, writes the waybill update and a trace row, and optionally sends and
 * logs a sender SMS through send(). It then raises refreshData and closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;

using System.Net;

namespace TELRANIA
{
    public partial class zzyssignfrm : Form
    {
        /// <summary>
        /// Single database helper used by every read and write in this form.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        /// <summary>
        /// Subscribers are stored in the private dc delegate and are invoked by OnRefreshData after
        /// a successful save.
        /// </summary>
        public event EventHandler refreshData
        {
            add { dc += value; }
            remove { dc -= value; }
        }

        private int id;
        private EventHandler dc;
        private string code;
        string time;
        string sql1;
        string sql2;
        string sql3;
        string sql4;
        string sql5;
        string sql6;
        string sql7;
        string sql8;
        string sql9;
        string sql10;

        string strsql;
        string uid = Login.Mainsmsuid;
        string pwd = Login.Mainsmspwd;
        string mbcontent;
        string corpname;
        string corpmobile;
        string chittycode;
        string corporder;
        string proname;
        string pricesort;
        string proamount;
        string amount;
        string weight;
        string buck;
        string fromareaname;
        string toareaname;
        string tonetworkname;
        string tonetworktel;
        string picktime;
        string state;
        string content;

       

        /// <summary>
        /// The code is stored before InitializeComponent, and the Load handler later copies it into
        /// txtcode.
        /// </summary>
        public zzyssignfrm( string code)
            : base()
        {

            this.code = code;
           
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, and turns null
        /// into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlstr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }


        private void zzyssignfrm_Load(object sender, EventArgs e)
        {
            txtcode.Text = code;
            // Reads row 0 directly, so it assumes the sys_id=5 settings row exists. A value of "1"
            // pre-checks the SMS box, but only when Login.s_sms is "1"; otherwise the box is
            // disabled and send() is never reached from ok().
            string sql = "select sys_stowagesms from p_sysset where sys_id=5";
            DataTable dt0 = con.getDT(sql);
            string str = dt0.Rows[0][0].ToString();
            if (Login.s_sms == "1")
            {
                cbsms.Enabled = true;
                if (str == "1")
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


            getdata();
        }

        /// <summary>
        /// Loads the waybill matching the constructor code; if no row is found, the form keeps its
        /// designer defaults, including "0" in the hidden corp and network boxes.
        /// </summary>
        private void getdata()
        {

            strsql = "select a.chitty_id,a.chitty_code,a.chitty_fromnetwork,a.chitty_tonetwork,a.chitty_corp,a.chitty_corp2,isnull(a.chitty_pickmoney,0) as chitty_pickmoney,isnull(a.chitty_dsmoney,0) as chitty_dsmoney,isnull(a.chitty_bgfmoney,0)as chitty_bgfmoney,a.chitty_signds,a.chitty_signbillsort,a.chitty_signtime,a.chitty_signbank,a.chitty_signremark,a.chitty_signcard,a.chitty_signman,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_chitty a where a.chitty_code='" + sqlstr(code) + "'";
            DataTable apps = con.getDT(strsql);
            if (apps.Rows.Count != 0)
            {
                // An empty sign time leaves the picker at its default value.
                if (apps.Rows[0]["chitty_signtime"].ToString() != "")
                {
                    this.txttime.Value = Convert.ToDateTime(apps.Rows[0]["chitty_signtime"].ToString());
                }
                lbcode.Text = apps.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = apps.Rows[0]["chitty_corp2"].ToString();
                txtsigncard.Text = apps.Rows[0]["chitty_signcard"].ToString();

                // ok() writes chitty_signds as "2" when cbds is checked and "1" otherwise. "2"
                // restores the stored signer, while any other value pre-fills the signer with the
                // name of the corp in chitty_corp2.
                if (apps.Rows[0]["chitty_signds"].ToString() == "2")
                {
                    cbds.Checked = true;
                    txtsignman.Text = apps.Rows[0]["chitty_signman"].ToString();
                }
                else
                {
                    cbds.Checked = false;
                    txtsignman.Text = apps.Rows[0]["corp_name2"].ToString();
                }        
                txtremark.Text = apps.Rows[0]["chitty_signremark"].ToString();

                txtfromcorpid.Text = apps.Rows[0]["chitty_corp"].ToString();
                txtfromnetworkid.Text = apps.Rows[0]["chitty_fromnetwork"].ToString();
                txttonetworkid.Text = apps.Rows[0]["chitty_tonetwork"].ToString();

                // Matches any of three finance sorts with state 2; when one exists, the form can
                // still be viewed but not saved.
                string strsql0 = "select finance_code from p_finance where  finance_code='" + sqlstr(apps.Rows[0]["chitty_code"].ToString()) + "' and (finance_sort='orderpick'  or finance_sort='pickxf' or finance_sort='pickqf') and finance_state=2";
                DataTable dt0 = con.getDT(strsql0);
                if (dt0.Rows.Count > 0)
                {
                    btn_save.Enabled = false;
                }

            }

        }

        //发件人通知
        private void send()
        {
            // When template 5 is missing, mbcontent keeps whatever value the field already held.
            string strsql = "select * from p_smsmb where smsmb_id=5";
            DataTable dt0 = con.getDT(strsql);
            if (dt0.Rows.Count != 0)
            {
                mbcontent = dt0.Rows[0]["smsmb_content"].ToString();
            }


            // Returns one row with the sender and recipient corp names, the sender mobile, a
            // product name from dbo.f_str, and the two area strings built as province + city +
            // area. It also returns the destination network's name and its phone from the left
            // join.
            string strsql1 = "select (select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select corp_mobile from p_corp where corp_id=a.chitty_corp)as corpmobile_name,a.chitty_code,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,b.network_tel from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where chitty_code='" + sqlstr(code) + "'";
            dt0 = con.getDT(strsql1);
             string xiaoer="";
            string time="";
            

           
            if (dt0.Rows.Count > 0)
            {
                DateTime nowTime6 = System.DateTime.Now;
                // The $签收时间$ placeholder gets the current time, not the picker value that ok()
                // saves.
                time = nowTime6.ToString("yyyy-MM-dd HH:mm");
                
                corpname = dt0.Rows[0]["corp_name"].ToString();
                xiaoer = dt0.Rows[0]["corp_name2"].ToString();
                corpmobile = dt0.Rows[0]["corpmobile_name"].ToString();

                chittycode = dt0.Rows[0]["chitty_code"].ToString();


                proname = dt0.Rows[0]["pro_name"].ToString();
                toareaname = dt0.Rows[0]["toarea_name"].ToString();
                tonetworkname = dt0.Rows[0]["tonetwork_name"].ToString();
                tonetworktel = dt0.Rows[0]["network_tel"].ToString();
            }

            // Skips both sending and logging when the sender mobile is an empty string.
            if (corpmobile != "")
            {
                // Each $…$ placeholder in the template is replaced literally; any placeholder that
                // is not listed stays in the text.
                content = mbcontent.Replace("$寄件人$", corpname).Replace("$收件人$", xiaoer).Replace("$托运单号$", code).Replace("$货物名称$", proname).Replace("$目的地$", toareaname).Replace("$网点名称$", tonetworkname).Replace("$网点电话$", tonetworktel).Replace("$签收时间$",time);

                // Builds a form-encoded body in which only Content is percent-escaped, with UTF-8
                // through Uri.EscapeDataString; uid and pwd come from the Login settings.
                string str = "CorpID=" + uid + "&Pwd=" + pwd + "&Mobile=" + corpmobile + "&Content=" + Uri.EscapeDataString(content) + "";

                byte[] postData = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(str);
                string url = "http://203.0.113.10:8082/SendMT/SendMessage";
                WebClient wc = new WebClient();
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                string srcString;
                try
                {
                    // The reply is decoded as UTF-8 and trimmed. On a WebException its message
                    // becomes the reply, so it falls through to the final else and is logged
                    // verbatim.
                    byte[] responseData = wc.UploadData(url, "POST", postData);
                    srcString = System.Text.Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
                }
                catch (WebException ex)
                {
                    srcString = ex.Message;
                }
                // Maps known reply codes to status text; any other reply is stored unchanged as
                // the state.
                if (srcString == "00")
                {
                    state = "多个手机号请求发送成功";
                }
                else if (srcString == "02")
                {
                    state = "IP限制";
                }
                else if (srcString == "03")
                {
                    state = "发送成功";
                }
                else if (srcString == "04")
                {
                    state = "用户名错误";
                }
                else if (srcString == "05")
                {
                    state = "IP限制";
                }
                else if (srcString == "07")
                {
                    state = "发送时间有误";
                }
                else if (srcString == "08")
                {
                    state = "内容有误";
                }
                else if (srcString == "09")
                {
                    state = "手机号码有误";
                }
                else if (srcString == "10")
                {
                    state = "扩展号码有误";
                }
                else if (srcString == "11")
                {
                    state = "余额不足";
                }
                else if (srcString == "-1")
                {
                    state = "服务器内部异常";
                }
                else
                {
                    state = srcString;
                }

                DateTime nowTime5 = System.DateTime.Now;
                string date = nowTime5.ToString("yyyy-MM-dd HH:mm");

                string type = "zzyssignawoke";

                // Logs every attempt to p_sms with sort zzyssignawoke, whether or not the send
                // succeeded; the log time is taken separately from the time used in the message.
                strsql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + date + "','" + sqlstr(corpmobile) + "','" + sqlstr(state) + "','" + sqlstr(content) + "','" + sqlstr(Login.Mainnetwork) + "','" + type + "')";

                con.getExec(strsql);
            }
        }

        /// <summary>
        /// The click handler returns at once; the thread's only work is btnok, which Invokes ok
        /// back onto the UI thread.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            Thread thrUpdate = new Thread(new ThreadStart(btnok));

            thrUpdate.IsBackground = true;

            thrUpdate.Start();

        }

        private void btnok()
        {

            this.Invoke(new MethodInvoker(ok));
        }


        private void ok()
        {
            // Re-run on the UI thread, as SignFrm.save does: ok() reads controls and closes the form.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ok));
                return;
            }

            // An ID number that is empty after trimming blocks the save before anything is
            // written.
            if (txtsigncard.Text.Trim() == string.Empty)
            {

                MessageBox.Show("证件号不能为空!");
               
                return;
            }
          
          
            

            string cds;

            // Checked maps to "2" and unchecked to "1", the same codes getdata uses to decide how
            // to pre-fill the signer.
            if (cbds.Checked)
            {
                cds = "2";
            }
            else
            {
                cds = "1";
            }
                
            // Stored in the field at minute precision, then used for chitty_signtime.
            this.time = txttime.Value.ToString("yyyy-MM-dd HH:mm");

            // Sets chitty_signstate to 2 and records the signer, ID number, current operator, time
            // and remark on the waybill that matches the code box.
            sql1 = "update p_chitty set  chitty_signstate=2,chitty_signds='" + cds + "',chitty_signman='" + sqlstr(txtsignman.Text) + "',chitty_signcard='" + sqlstr(txtsigncard.Text) + "',chitty_signoper='" + sqlstr(Login.MainUname) + "',chitty_signtime='" + time + "',chitty_signremark='" + sqlstr(txtremark.Text) + "' where chitty_code='" + sqlstr(txtcode.Text) + "'";
            // Adds a 'sign' trace entry whose content is the signer name followed by 已签收.
            sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + sqlstr(txtcode.Text.Trim()) + "','sign','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + sqlstr(txtsignman.Text) + "已签收','" + sqlstr(Login.Mainnetwork) + "','" + sqlstr(Login.MainUname) + "')";
            


            // getExecS takes twelve statement slots: sql1 goes in the first, sql5 in the fifth,
            // and empty strings fill the rest.
            con.getExecS(sql1, "", "", "", sql5, "", "", "", "", "", "", "");

            // The SMS is sent only after the database write, so a failed send does not affect the
            // saved sign-off.
            if (cbsms.Checked)
            {
                send();
            }
            MessageBox.Show("操作成功!");
            // Listeners refresh before Close, while the form is still alive.
            this.OnRefreshData();
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Raises refreshData with this form as sender; it does nothing when there are no
        /// subscribers.
        /// </summary>
        public void OnRefreshData()
        {
            if (this.dc != null)
            {
                this.dc(this, EventArgs.Empty);
            }
        }

     

        private void SignFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnRefreshData();
        }


    }
}
