/*
 * Sends a free-form SMS to one or more comma-separated mobile numbers and logs every send in the
 * database. The constructor stores an initial number, and the Load handler copies it into
 * txtmobile. The three picker buttons open selection dialogs that fill or extend that box. The
 * send handler first reads the gateway account from the p_sysset row with sys_id=1. It then posts
 * one URL-encoded form to the gateway and turns the reply code into a status text. Finally it
 * writes one p_sms row per number and can open the SMS log view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Net;
using System.Text;
namespace TELRANIA
{
	//短信
	public partial class SmsdiyFrm : System.Windows.Forms.Form
	{
		string mobile, corpname, code, corporder, beginarea, endarea, time, amount, stowagecode, mbcontent, content, uid, pwd, state, network,arrivetime,fctime;
		string sqlstr = "";
		public string sql2 = "";
		public string sql3 = "";
		public string sql4 = "";
		public string sql5 = "";
        public string snetwork = "0";
		public string skey = "";
		/// <summary>
		/// Shared database helper; the send handler uses it both to read the gateway account and to
		/// insert the log rows.
		/// </summary>
		TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

		#region 自定义
        /// <summary>
        /// The number is only kept in a field here; SmsdiyFrm_Load puts it into txtmobile once the
        /// controls exist.
        /// </summary>
        public SmsdiyFrm(string mobile)
        {            
            this.mobile = mobile;
			InitializeComponent();
		}

        /// <summary>
        /// Appends the picked number after a comma instead of replacing the box, so the send
        /// handler's Split(',') logs each one, e.g. "A" plus pick "B" gives "A,B".
        /// </summary>
        private void btn_selectcorp_Click(object sender, System.EventArgs e)
        {
            Staff_selectFrm ss = new Staff_selectFrm(4);
            System.Windows.Forms.DialogResult dr = ss.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                if (txtmobile.Text.Trim().Length > 0)
                {
                    txtmobile.Text = txtmobile.Text + "," + ss.mobile.ToString();
                }
                else
                {
                    txtmobile.Text = ss.mobile.ToString();
                }
            }
        }

        /// <summary>
        /// Unlike the other picker, this replaces whatever numbers are already in the box.
        /// </summary>
        private void btn_selectstaff_Click(object sender, System.EventArgs e)
        {
            Staff_selectFrm ss = new Staff_selectFrm(2);
            System.Windows.Forms.DialogResult dr = ss.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                txtmobile.Text = ss.mobile.ToString();
            }
        }

        private string MD5(string pwd)
        {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] a = System.Text.Encoding.Default.GetBytes(pwd);
            byte[] d = md5.ComputeHash(a);
            md5.Clear();
            string str = "";
            for (int i = 0; i < d.Length; i++)
            {
                str += d[i].ToString("x").PadLeft(2, '0');
            }
            return str;
        }

        private void btn_send_Click(object sender, System.EventArgs e)
        {
            if (txtmobile.Text == string.Empty)
            {
                MessageBox.Show("请填写手机号码!");
                txtmobile.Focus();
                return;
            } 
            else if (txtcontent.Text == string.Empty)
            {
                MessageBox.Show("请填写短信内容!");
                txtcontent.Focus();
                return;
            }           

            if (txtmobile.Text != "" && txtcontent.Text != "")
            {
                // If no row comes back, uid and pwd keep whatever an earlier send on this form
                // set, or stay null, which the ?? "" below turns into empty strings.
                sqlstr = "select * from p_sysset where sys_id=1";
                DataTable dt = con.getDT(sqlstr);
                if (dt.Rows.Count != 0)
                {
                    uid = dt.Rows[0]["sys_smsuid"].ToString();
                    pwd = dt.Rows[0]["sys_smspwd"].ToString();
                }
				string mbl = txtmobile.Text.Trim();
				string smscontent = txtcontent.Text.Trim();//内容
				// Each value is percent-escaped so commas, ampersands and non-ASCII text in the
				// content survive form encoding; the whole comma-separated number list goes out as
				// a single Mobile field.
				String paramPost = "CorpID=" + Uri.EscapeDataString(uid ?? "") + "&Pwd=" + Uri.EscapeDataString(pwd ?? "") + "&Mobile=" + Uri.EscapeDataString(mbl) + "&Content=" + Uri.EscapeDataString(smscontent);
				byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(paramPost);
				string url = "http://203.0.113.10:8082/SendMT/SendMessage";
				WebClient webClientPost = new WebClient();
				webClientPost.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
				string srcString;
				try
				{
					// The reply body is decoded as UTF-8 and trimmed so it can be compared exactly
					// against the two-character codes below.
					byte[] responseData = webClientPost.UploadData(url, "POST", postData);
					srcString = Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
				}
				catch (WebException ex)
				{
					// A failed request's message becomes srcString, so it falls through to the
					// final else and is logged as the status; exceptions other than WebException
					// are not caught here.
					srcString = ex.Message;
					MessageBox.Show(ex.Message);
				}

				// Reply codes map to status texts; 02 and 05 both map to the same IP-limit text,
				// and any unlisted reply is stored as-is with no message box.
				if (srcString == "00")
				{
					state = "多个手机号请求发送成功";//00;多个手机号请求发送成功
					MessageBox.Show("多个手机号请求发送成功!");
				}
				else if (srcString == "02")
				{
					state = "IP限制";//02;IP限制
					MessageBox.Show("IP限制!");
				}
				else if (srcString == "03")
				{
					state = "发送成功";//03;发送成功
					MessageBox.Show("发送成功!");
				}
				else if (srcString == "04")
				{
					state = "用户名错误";//04;用户名错误
					MessageBox.Show("用户名错误!");
				}
				else if (srcString == "05")
				{
					state = "IP限制";//05;IP限制
					MessageBox.Show("IP限制!");
				}
				else if (srcString == "07")
				{
					state = "发送时间有误";//07;发送时间有误
					MessageBox.Show("发送时间有误!");
				}
				else if (srcString == "08")
				{
					state = "内容有误";//08;内容有误
					MessageBox.Show("内容有误!");
				}
				else if (srcString == "09")
				{
					state = "手机号码有误";//09;手机号码有误
					MessageBox.Show("手机号码有误!");
				}
				else if (srcString == "10")
				{
					state = "扩展号码有误";//10;扩展号码有误
					MessageBox.Show("扩展号码有误!");
				}
				else if (srcString == "11")
				{
					state = "余额不足";//11;余额不足
					MessageBox.Show("余额不足!");
				}
				else if (srcString == "-1")
				{
					state = "服务器内部异常";//-1;服务器内部异常
					MessageBox.Show("服务器内部异常!");
				}
				else
				{
					state = srcString;
				}
                // Every comma piece gets its own row with the same status, and pieces are not
                // trimmed, so "A, B" logs " B" and a trailing comma logs an empty number.
                string[] data = txtmobile.Text.Trim().Split(',');
                for (int i = 0; i < data.Length; i++)
                {
                    DateTime dt1 = DateTime.Now;
                    // The time is kept only to the minute, so several sends within one minute
                    // share the same sms_time.
                    string receivedate = dt1.ToString("yyyy-MM-dd HH:mm");
                    string style = "2";
                    sqlstr = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  "
                        + " values('" + receivedate + "','" + data[i].Replace("'", "''") + "','" + state.Replace("'", "''") + "','" + smscontent.Replace("'", "''") + "','" + Login.Mainnetwork + "','" + style + "')";
                    this.con.getExec(sqlstr);
                }
                // The log view opens only after all inserts are done, so it already shows the new
                // rows.
                if (rbview.Checked)
                {
                    SMSviewFrm smsview = new SMSviewFrm(2);
                    smsview.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("电话号码不合法！");
            }
        }
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void SmsdiyFrm_Load(object sender, EventArgs e)
        {
            txtmobile.Text = this.mobile;
        }

        private void btnselect_Click(object sender, EventArgs e)
        {
            // The chosen company's mobile replaces the box's contents rather than being appended.
            corp_selectfrm corpsf = new corp_selectfrm(5);
            System.Windows.Forms.DialogResult dr = corpsf.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                txtmobile.Text = corpsf.mobile ;
            }
        }

		#endregion

	}
}
