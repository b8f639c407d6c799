/*
 * Loads and saves the single settings row with sys_id 1 in p_sysset through a dialog. On load the
 * form first fills a 1 to 8 dropdown, then copies the row into checkboxes, radio buttons and text
 * boxes. It then posts the stored SMS user name and password to a remote HTTP service and shows
 * the reply as the remaining message count. Saving turns every control back into "1"/"0" flags or
 * quoted text, writes the whole row in one UPDATE and returns OK as the dialog result. A key
 * filter keeps the fee box to digits with at most one decimal point and two decimals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace TELRANIA
{
    public partial class SyssetFrm : Form
    {
        /// <summary>
        /// Shared by the read in getdata and the UPDATE in btn_save_Click.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new API.DataBaseConn();
        public SyssetFrm()
        {
            InitializeComponent();
        }
        #region 加载

        private void SyssetFrm_Load(object sender, EventArgs e)
        {
            // Bindlsws must run before getdata, because getdata selects the stored value by
            // SelectedValue, and that can only match once these items are the data source.
            Bindlsws(); //绑定
            getdata();
        }

        //循环数字绑定
        private void Bindlsws()
        {
            // Text and value are the same for each item, so a stored sys_codelsws of "4" selects
            // the item shown as 4.
            List<API.ListItem> lsws = new List<API.ListItem>();
            lsws.Add(new API.ListItem("1", "1"));
            lsws.Add(new API.ListItem("2", "2"));
            lsws.Add(new API.ListItem("3", "3"));
            lsws.Add(new API.ListItem("4", "4"));
            lsws.Add(new API.ListItem("5", "5"));
            lsws.Add(new API.ListItem("6", "6"));
            lsws.Add(new API.ListItem("7", "7"));
            lsws.Add(new API.ListItem("8", "8"));

            ddllsws.DisplayMember = "Text";
            ddllsws.ValueMember = "Value";
            ddllsws.DataSource = lsws;
        }
        #endregion

        #region 取数据

        /// <summary>
        /// sqlstr is reused by getdata and the save handler. uid and pwd2 carry the stored SMS
        /// credentials from the row into the balance query further down.
        /// </summary>
        string sqlstr;
        string uid;
        string pwd2;
        private void getdata()
        {
            sqlstr = "select * from p_sysset where sys_id=1";

            System.Data.DataTable dt = con.getDT(sqlstr);
            //数据表不为空
            if (dt.Rows.Count != 0)
            {
                // Each flag column counts as on only when its text is exactly "1". Any other value
                // leaves the box unchecked, including empty text or DBNull, whose ToString is
                // empty. Save writes back only "1" or "0", so one round trip turns any other
                // stored value into "0".
                if (dt.Rows[0]["sys_arsms"].ToString() == "1")  //到货发短信给收件人
                {
                    cbarsms.Checked = true;
                }
                else
                {
                    cbarsms.Checked = false;
                }
                if (dt.Rows[0]["sys_picksms"].ToString() == "1")  //提货发短信给寄件人
                {
                    cbpicksms.Checked = true;
                }
                else
                {
                    cbpicksms.Checked = false;
                }
                if (dt.Rows[0]["sys_signsms"].ToString() == "1")  //到货签收发短信给寄件人
                {
                    cbsignsms.Checked = true;
                }
                else
                {
                    cbsignsms.Checked = false;
                }
                if (dt.Rows[0]["sys_zzyssignsms"].ToString() == "1")  //到外包签收发短信给发件人
                {
                    cbzzyssignsms.Checked = true;
                }
                else
                {
                    cbzzyssignsms.Checked = false;
                }

                if (dt.Rows[0]["sys_fb"].ToString() == "1")
                {
                    cbfb.Checked = true;
                }
                else
                {
                    cbfb.Checked = false;
                }
                if (dt.Rows[0]["sys_stowagesms"].ToString() == "1")
                {
                    cbstowagesms.Checked = true;
                }
                else
                {
                    cbstowagesms.Checked = false;
                }

                if (dt.Rows[0]["sys_bqfs"].ToString() == "1")
                {
                    cbbqfs.Checked = true;
                }
                else
                {
                    cbbqfs.Checked = false;
                }

                txtsxf.Text = dt.Rows[0]["sys_sxf"].ToString();
                txtchittyqz.Text = dt.Rows[0]["sys_chittyqz"].ToString();
                txtstowageqz.Text = dt.Rows[0]["sys_stowageqz"].ToString();
                txtdeliverqz.Text = dt.Rows[0]["sys_deliverqz"].ToString();
                txtzzysqz.Text = dt.Rows[0]["sys_zzysqz"].ToString();
                if (dt.Rows[0]["sys_codeyear"].ToString() == "1")  //单号含年
                {
                    rbyear.Checked = true;
                }
                else
                {
                    rbyear.Checked = false;
                }
                if (dt.Rows[0]["sys_codemonth"].ToString() == "1")  //单号含月
                {
                    rbmonth.Checked = true;
                }
                else
                {
                    rbmonth.Checked = false;
                }
                if (dt.Rows[0]["sys_codeday"].ToString() == "1")  //单号含日
                {
                    rbday.Checked = true;
                }
                else
                {
                    rbday.Checked = false;
                }
                txtljfh.Text = dt.Rows[0]["sys_codeljfh"].ToString();//连接符号
                // If assigning the stored count throws, the first item, "1", is selected instead.
                try
                {
                    ddllsws.SelectedValue = dt.Rows[0]["sys_codelsws"].ToString();
                }
                catch
                {
                    ddllsws.SelectedIndex = 0;//设置默认值
                }

                uid = dt.Rows[0]["sys_smsuid"].ToString();//用户名
                pwd2 = dt.Rows[0]["sys_smspwd"].ToString();//密码
                txtsmsname.Text = uid;
                txtsmspwd.Text = pwd2;
            }
            //查询短信剩余条数

            string sendData = "username=" + uid + "&password=" + pwd2;

            byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(sendData);
            string url = "http://203.0.113.10:8082/SendMT/SearchStatus";

            WebClient client = new WebClient();
            client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            byte[] srcString;
            // Only a WebException is caught here. In that case the balance label shows 0 and
            // loading ends early; any other exception type is not caught.
            try
            {
                srcString = client.UploadData(url, "POST", postData);
            }
            catch (WebException)
            {
                lbamount.Text = "0";
                return;
            }

            // The reply bytes are decoded as UTF-8 and shown exactly as received in the balance
            // label.
            string result = Encoding.GetEncoding("UTF-8").GetString(srcString);


            if (result == null)
            {
                lbamount.Text = "0";
            }
            else
            {
                lbamount.Text = result;
            }

        }
        #endregion

        #region 保存
        /// <summary>
        /// Doubles each single quote so the text stays inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void btn_save_Click(object sender, EventArgs e)
        {

            // With no dropdown selection the count is saved as "0".
            string ddlsws = ddllsws.SelectedValue == null ? "0" : ddllsws.SelectedValue.ToString();
            string arsms;//到货发短信
            // Each checkbox or radio button becomes "1" or "0", the same encoding getdata reads
            // back.
            if (cbarsms.Checked)
            {
                arsms = "1";
            }
            else
            {
                arsms = "0";
            }
            string stowagesms;//发车发短信
            if (cbstowagesms.Checked)
            {
                stowagesms = "1";
            }
            else
            {
                stowagesms = "0";
            }
            string zzyssignsms;//外包签收发短信
            if (cbzzyssignsms.Checked)
            {
                zzyssignsms = "1";
            }
            else
            {
                zzyssignsms = "0";
            }
            string picksms;//提货发短信
            if (cbpicksms.Checked)
            {
                picksms = "1";
            }
            else
            {
                picksms = "0";
            }
            string signsms;//签收发短信
            if (cbsignsms.Checked)
            {
                signsms = "1";
            }
            else
            {
                signsms = "0";
            }
            string b;
            if (cbfb.Checked)
            {
                b = "1";
            }
            else
            {
                b = "0";
            }
            string bqfs;
            if (cbbqfs.Checked)
            {
                bqfs = "1";
            }
            else
            {
                bqfs = "0";
            }
            string codeyear;//单据年
            if (rbyear.Checked)
            {
                codeyear = "1";
            }
            else
            {
                codeyear = "0";
            }
            string codemonth;//单据月
            if (rbmonth.Checked)
            {
                codemonth = "1";
            }
            else
            {
                codemonth = "0";
            }
            string codeday;//单据日
            if (rbday.Checked)
            {
                codeday = "1";
            }
            else
            {
                codeday = "0";
            }
            string shouxufei;//手续费
            // A blank fee is stored as "0" rather than as empty text; any other text is stored
            // trimmed.
            if (txtsxf.Text.Trim() == string.Empty)
            {
                shouxufei = "0";
            }
            else
            {
                shouxufei = txtsxf.Text.Trim();
            }
            // Writes every setting to row 1 in one statement. Flags are fixed "1"/"0" literals,
            // and every free-text value goes through SqlText.
            sqlstr = "update p_sysset set sys_fb='" + b + "',sys_bqfs='" + bqfs + "',sys_stowagesms='" + stowagesms + "',sys_arsms='" + arsms + "',sys_picksms='" + picksms + "',sys_signsms='" + signsms + "'," +
                "sys_zzyssignsms='" + zzyssignsms + "',sys_sxf='" + SqlText(shouxufei) + "'," +
                "sys_chittyqz='" + SqlText(txtchittyqz.Text.Trim()) + "',sys_stowageqz='" + SqlText(txtstowageqz.Text.Trim()) + "',sys_deliverqz='" + SqlText(txtdeliverqz.Text.Trim()) + "',sys_zzysqz='" + SqlText(txtzzysqz.Text.Trim()) + "'," +
                "sys_codeyear='" + codeyear + "',sys_codemonth='" + codemonth + "',sys_codeday='" + codeday + "',sys_codeljfh='" + SqlText(txtljfh.Text.Trim()) + "',sys_codelsws='" + SqlText(ddlsws) + "'," +
                "sys_smsuid='" + SqlText(txtsmsname.Text.Trim()) + "',sys_smspwd='" + SqlText(txtsmspwd.Text.Trim()) + "' where sys_id=1";
            con.getExec(sqlstr);
            MessageBox.Show("保存数据成功!");
            // Setting DialogResult closes a modally shown form and reports OK to the code that
            // opened it.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 手续费录入
        private void txtsxf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)8 is backspace. Any key outside digits, the point and backspace takes the else
            // branch and is dropped.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int temp1 = 0;    //记录小数点个数。
                int temp2 = 0;    //记录小数点后的数字个数。
                bool flag = false;//判断是否已经出现小数点。
                // The checks run inside the loop over the existing text, so when the box is empty
                // none of them run and any digit or point is accepted. temp2 counts the digits
                // after the first point.
                for (int i = 0; i < txtsxf.Text.Length; i++)//逐位检查已有文本。
                {
                    if (txtsxf.Text[i] == '.')          //小数点存在。
                    {
                        temp1++;
                        flag = true;
                    }
                    if (flag == true && char.IsNumber(txtsxf.Text[i]) == true && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        temp2++;
                    }
                    // A second point is refused unless the selection it would replace contains the
                    // existing point.
                    if (temp1 >= 1 && e.KeyChar == '.' && txtsxf.SelectedText.IndexOf('.') < 0)    //text中只能存在一个小数点。
                    {
                        e.Handled = true;
                    }
                    // Example: with text "12345" and the caret at 0, five characters follow the
                    // caret, which is more than 2, so the point is refused. With the caret at 3,
                    // two characters follow, so "123.45" is allowed.
                    if (flag == false && e.KeyChar == '.' && (txtsxf.Text.Length - txtsxf.SelectionStart - txtsxf.SelectedText.Length) > 2)    //插入点之后多于2位时不能插入小数点
                    {
                        e.Handled = true;
                    }
                    // Example: with "12.34" and the caret at the end, temp2 reaches 2 and the
                    // caret position 5 is past the point at index 2, so typing 5 is refused. With
                    // the caret before the point, digits are still accepted.
                    if (temp2 == 2 && txtsxf.SelectionStart > txtsxf.Text.IndexOf('.') && txtsxf.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)   //在小数点后面的数字不能大于2位。
                    {
                        e.Handled = true;
                    }
                }
            }
            else//其他的键（不是数字、小数点或退格），取消触发事件
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 关闭页面
        /// <summary>
        /// Closes without writing anything, so any edits since the dialog opened are discarded.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
