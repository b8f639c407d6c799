/*
 * Edits an SMS message template stored in table p_smsmb, in the row whose smsmb_id is 5. On load
 * the stored text fills txtcontent. Each field button appends a $-delimited placeholder token to
 * that text. Save writes the trimmed text back and raises refreshData so listeners can reload.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class zzyssignawokesetfrm : Form
    {
        /// <summary>
        /// Raised through OnRefreshData after a successful save; it is null when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler refreshData;
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        DataTable dt1 = new DataTable();
        public zzyssignawokesetfrm()
        {
            InitializeComponent();
        }

        private void zzyssignawokesetfrm_Load(object sender, EventArgs e)
        {
            BandData();
        }
        /// <summary>
        /// Only the first returned row is used; if no row comes back, the text box keeps its
        /// designer default.
        /// </summary>
        private void BandData()
        {
            string sql = "select * from p_smsmb where smsmb_id=5";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();//短信设置
            }
        }
        /// <summary>
        /// Holds the text just before a placeholder is appended; every button click overwrites it.
        /// </summary>
        string content;
        /// <summary>
        /// Tokens always go at the end of the text, not at the caret, e.g. "Hi" becomes "Hi$寄件人$".
        /// </summary>
        private void btn_corp_Click(object sender, EventArgs e)//寄件人
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$寄件人$";

        }

        private void btn_code_Click(object sender, EventArgs e)//运单号
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        private void btn_proname_Click(object sender, EventArgs e)//货物名称
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }

        private void btn_endarea_Click(object sender, EventArgs e)//目的地
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_endnetwork_Click(object sender, EventArgs e)//网点名称
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点名称$";
        }

        private void btn_networktel_Click(object sender, EventArgs e)//网点电话
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }

        private void picktime_Click(object sender, EventArgs e)//签收时间      
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$签收时间$";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The check uses the untrimmed text, so whitespace-only input passes here and is saved
            // as an empty string after Trim.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Single quotes are doubled so the text can sit inside the SQL string literal.
                string strsql1 = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=5";
                // Any exception from the update lands in the catch, which shows the failure
                // message and skips the refresh.
                con.getExec(strsql1);
                MessageBox.Show("操作成功!");
                OnRefreshData();

            }
            catch
            {
                MessageBox.Show("操作失败!");
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void OnRefreshData()//刷新数据
        {
            // The null check avoids a NullReferenceException when there are no subscribers.
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }

        private void SignawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }

    }
}
