/*
 * Publishes one goods listing by inserting a row into x_goods through a DataBaseConn2 connection.
 * On success the form returns DialogResult.OK to its caller.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 商务中心：发布货源到物流平台（平台库 shop_sql 的 x_goods，货源信息 goodsfrm 列出）。
    /// </summary>
    public partial class ingoFrm : Form
    {
        DataBaseConn2 con2 = new DataBaseConn2();
        public ingoFrm()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty. The other fields may be left blank.
            if (txtfrom.Text.Trim() == "" || txtto.Text.Trim() == "" || txtname.Text.Trim() == "")
            {
                MessageBox.Show("出发地、目的地和货物名称不能为空!");
                return;
            }
            OleDbConnection objConn = new OleDbConnection(con2.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand("insert into x_goods(goods_time,goods_from,goods_to,goods_name,goods_weight,goods_buck,goods_linkman,goods_tel,goods_remark,goods_user) values(?,?,?,?,?,?,?,?,?,?)", objConn);
            // The values must follow the column order of the insert, because OleDb binds "?" by
            // position. The time is stored as "yyyy-MM-dd HH:mm" text, and Login.serviceuser fills
            // goods_user.
            foreach (object v in new object[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm"), txtfrom.Text.Trim(), txtto.Text.Trim(), txtname.Text.Trim(), txtweight.Text.Trim(), txtbuck.Text.Trim(), txtlinkman.Text.Trim(), txttel.Text.Trim(), txtremark.Text.Trim(), Login.serviceuser })
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            objConn.Open();
            cmd.ExecuteNonQuery();
            objConn.Close();
            MessageBox.Show("发布成功!");
            // Setting DialogResult closes the form when it was opened as a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
