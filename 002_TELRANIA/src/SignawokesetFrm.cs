/*
 * Loads the SMS template stored in row 4 of p_smsmb into a multiline text box, lets the user
 * append $-delimited keyword tokens through buttons, and writes the text back to that same row on
 * save. A successful save raises refreshData, and closing the form raises it again, so a
 * subscribing form can reload.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace TELRANIA
{
    public partial class SignawokesetFrm : Form
    {
        public SignawokesetFrm()
        {
            InitializeComponent();
        }

        private void SignawokesetFrm_Load(object sender, EventArgs e)
        {
            // If no row with id 4 exists, the text box keeps its designer default, which is empty.
            BandData();
        }
        private API.DataBaseConn con = new API.DataBaseConn();
        API.DataQuery dp = new API.DataQuery();
        string content;
        DataTable dt1 = new DataTable();
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BandData()
        {
            // The template id is fixed at 4 here and in the save statement, so both must change
            // together.
            string sql = "select * from p_smsmb where smsmb_id=4";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();
            }
        }

        #region 添加关键字

        /// <summary>
        /// Each keyword handler appends its token at the end of the text, not at the caret; for
        /// example "您好" becomes "您好$寄件人$".
        /// </summary>
        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$寄件人$";
        }

        private void btn_code_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }

        private void btn_endarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_endnetwork_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点名称$";
        }

        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }

        private void picktime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$签收时间$";
        }

        #endregion

        #region 保存

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; whitespace-only text passes this check and
            // is trimmed to an empty value in the update.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Single quotes are doubled so that a quote in the text, for example it's becoming
                // it''s, stays inside the SQL literal.
                string sql = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=4";
                con.getExec(sql);
                MessageBox.Show("操作成功!");

                // Listeners are notified only when getExec returns without throwing; any exception
                // shows the failure message instead.
                OnRefreshData();

            }
            catch
            {
                MessageBox.Show("操作失败!");
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 刷新

        /// <summary>
        /// OnRefreshData checks for null, so raising the event with no subscriber does nothing.
        /// </summary>
        public event EventHandler refreshData;
        public void OnRefreshData()
        {
            if (refreshData != null)
            {
                this.refreshData(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// A form that was saved and then closed raises refreshData twice.
        /// </summary>
        private void SignawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        { 
            OnRefreshData();
        }

    }
}
