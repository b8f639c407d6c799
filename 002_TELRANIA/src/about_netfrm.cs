/*
 * Loads and saves one text block in x_about, using the connection from DataBaseConn2 and keyed by
 * Login.serviceuser. Saving replaces the stored text by deleting that user's rows and then
 * inserting one new row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 商务中心：网站页面设置。本公司网站（http://平台地址:1010/平台用户）上的公司简介，存于平台库 shop_sql 的 x_about。
    /// </summary>
    public partial class about_netfrm : Form
    {
        DataBaseConn2 con2 = new DataBaseConn2();
        public about_netfrm()
        {
            InitializeComponent();
        }

        private void about_netfrm_Load(object sender, EventArgs e)
        {
            OleDbDataAdapter da = new OleDbDataAdapter("select about_content from x_about where about_user=?", new OleDbConnection(con2.GetConnectionString()));
            da.SelectCommand.Parameters.AddWithValue("?", Login.serviceuser);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // If the user has no row yet, the text box stays empty.
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["about_content"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            OleDbConnection objConn = new OleDbConnection(con2.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand("delete from x_about where about_user=?", objConn);
            cmd.Parameters.AddWithValue("?", Login.serviceuser);
            objConn.Open();
            cmd.ExecuteNonQuery();
            // The command is reused, so the serviceuser parameter from the delete stays bound as
            // the first ?, and the content is added as the second.
            cmd.CommandText = "insert into x_about(about_user,about_content) values(?,?)";
            cmd.Parameters.AddWithValue("?", txtcontent.Text);
            cmd.ExecuteNonQuery();
            objConn.Close();
            MessageBox.Show("保存数据成功!");
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
