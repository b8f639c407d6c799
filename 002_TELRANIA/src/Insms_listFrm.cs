/*
 * Lists the platform messages in x_msg that the current service user received (sort 1) or sent
 * (any other value), newest first by msg_id. BindData runs the query on load, on the search button
 * and on Enter in the key box, and rebinds the grid each time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 商务中心：站内消息。物流平台上会员之间的消息（平台库 shop_sql 的 x_msg），会员为本公司的平台用户 Login.serviceuser。
    /// </summary>
    public partial class Insms_listFrm : Form
    {
        DataBaseConn2 con2 = new DataBaseConn2();
        int sort;   //1：我的消息（收到的），0：我发送的消息
        public Insms_listFrm(int sort)
        {
            this.sort = sort;
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
            this.Text = sort == 1 ? "我的消息" : "我发送的消息";
        }

        private void Insms_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // The designer's placeholder text counts as no filter, and an empty key becomes the
            // pattern %%, which matches any non-null value.
            string key = txtkey.Text.Trim() == "输入发送方/接收方/内容查询" ? "" : txtkey.Text.Trim();
            OleDbDataAdapter da = new OleDbDataAdapter("select * from x_msg where " + (sort == 1 ? "msg_to" : "msg_from") + "=? and (msg_from like ? or msg_to like ? or msg_content like ?) order by msg_id desc", new OleDbConnection(con2.GetConnectionString()));
            // OleDb binds each ? by position, so the user must be added first, then the three
            // patterns in the order of the LIKE clauses.
            da.SelectCommand.Parameters.AddWithValue("?", Login.serviceuser);
            for (int i = 0; i < 3; i++)
            {
                da.SelectCommand.Parameters.AddWithValue("?", "%" + key + "%");
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            dv_grid.DataSource = dt;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared, so text the user typed is kept when the box gets
            // focus again.
            if (txtkey.Text == "输入发送方/接收方/内容查询")
            {
                txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }
    }
}
