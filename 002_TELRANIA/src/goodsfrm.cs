/*
 * Shows goods listings from the x_goods table in a grid, filtered by one keyword. The form load,
 * the search button and the Enter key in the keyword box all call BindData. BindData opens a fresh
 * OleDb connection from DataBaseConn2 and replaces the grid's data source on each run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 商务中心：货源信息。物流平台上各会员发布的货源（平台库 shop_sql 的 x_goods）。
    /// </summary>
    public partial class goodsfrm : Form
    {
        DataBaseConn2 con2 = new DataBaseConn2();
        public goodsfrm()
        {
            InitializeComponent();
            // Columns come from the designer, so DataTable fields without a matching column are
            // not added.
            dv_grid.AutoGenerateColumns = false;
        }

        private void goodsfrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // The placeholder prompt counts as no keyword. An empty key gives "%%", which matches
            // every non-null value.
            string key = txtkey.Text.Trim() == "输入出发地/目的地/货物名称查询" ? "" : txtkey.Text.Trim();
            OleDbDataAdapter da = new OleDbDataAdapter("select top 500 * from x_goods where goods_from like ? or goods_to like ? or goods_name like ? order by goods_id desc", new OleDbConnection(con2.GetConnectionString()));
            // OleDb binds "?" markers by position, so the same pattern is added once for each of
            // the three LIKE markers.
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
            if (txtkey.Text == "输入出发地/目的地/货物名称查询")
            {
                txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key as handled stops the Enter character from going on to the text
                // box after the search runs.
                e.Handled = true;
                BindData();
            }
        }
    }
}
