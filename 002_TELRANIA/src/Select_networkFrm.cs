/*
 * Shows rows of p_network in a grid so the caller can pick one network or several, leaving out the
 * ids passed in noid and optionally filtering by a typed key. BindData builds the query and binds
 * it on load, on search and after a new network is added. When anction is 0, OK takes the current
 * row. Any other value collects every checked row into comma-joined id and nname strings. The
 * caller reads the public fields after DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class Select_networkFrm : Form
    {
        public Select_networkFrm(int anction,string noid)
        {
            this.anction = anction;
            this.noid = noid;
            InitializeComponent();
            // Only the designer columns are shown; each binds by DataPropertyName to a query
            // column of the same name.
            dv_grid.AutoGenerateColumns = false;
        }

        #region 实例化对象
        /// <summary>
        /// Checkbox column bound to IsChecked; it is inserted at index 0 on load and named
        /// cb_check, which btn_ok_Click reads.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb =
            new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
        DataBaseConn con = new DataBaseConn();
        #endregion

        #region 字段
        public string id;
        int sort;
        public int anction;
        public string nname;
        public string linkman;
        public string mobile;
        string network;
        string key;
        string skey;
        string strsql = "";
        string noid = "";
        string sql = "";
        string sql2 = "";
        string sql3 = "";
        string sql4 = "";
        #endregion

        #region 初始化
        private void Select_networkFrm_Load(object sender, EventArgs e)
        {
            #region 增加复选框
            columncb.HeaderText = "选择";

            // Runs before the insert, so this widens the hidden network_id column, not the
            // checkbox.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            dv_grid.Columns.Insert(0, columncb);            
            #endregion

            BindData();
            // The checkbox column is now at index 0; it stays visible only when anction is 2.
            if (anction != 2) { dv_grid.Columns[0].Visible = false; }
            
        }

        private void BindData()
        {
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
           
            // No filter is added when the key is empty or equals this fixed hint text.
            if (skey != "" && skey != "输入站点名称/电话/联系人/联系人手机/备注查询")
            {
                string safeKey = skey.Replace("'", "''");
                sql2 = " and (a.network_name like '%" + safeKey + "%' or a.network_tel like '%" + safeKey +
                "%' or a.network_linkman like '%" + safeKey + "%' or a.network_mobile like '%" + safeKey + "%' or a.network_remark like '%" + safeKey + "%')";
            }
            else { sql2 = ""; }

            // noid goes straight into the not-in list, so it must be a comma-separated id list.
            // networkadd joins the province, city and area names looked up by id with the street
            // address.
            String sql = "select a.*,(select provincename from p_province where provinceid=a.network_province)+(select cityname from p_city where cityid=a.network_city)+(select areaname from p_area where areaid=a.network_area)+a.network_add as networkadd from p_network a where 1=1 and a.network_id not in(" +
                noid + ") " + sql2 + "  order by a.network_id asc";
            dt = con.getDT(sql);
            dv_grid.DataSource = dt;
        }

        #endregion

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (anction == 0)
            {
                if (this.dv_grid.CurrentCell == null)
                    return;

                // Reads by column name, so the inserted checkbox column does not shift these
                // cells.
                id = Convert.ToString(dv_grid.CurrentRow.Cells["network_id"].Value);
                nname = Convert.ToString(dv_grid.CurrentRow.Cells["network_name"].Value);

                this.DialogResult = DialogResult.OK;
            }

            else
            {
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    // EditedFormattedValue includes a checkbox still being edited, not yet
                    // committed.
                    string isR = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();

                    if (isR == "True")
                    {
                        // Checked rows 3 and 7 give "3,7,", which the trim below turns into "3,7".
                        id = id + dv_grid.Rows[i].Cells["network_id"].Value + ",";
                        nname = nname + dv_grid.Rows[i].Cells["network_name"].Value + ",";

                    }

                }

                // With nothing checked, id stays null and the dialog stays open.
                if (id == null) { return; }
                if (!string.IsNullOrEmpty(id)) { id = id.Substring(0, id.Length - 1); }
                if (!string.IsNullOrEmpty(nname)) { nname = nname.Substring(0, nname.Length - 1); }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            String sql = "select network_id from p_network";
            DataTable dt = con.getDT(sql);
            // The new row must still fit under Login.sum: with sum 10 and 10 rows, 11 > 10 blocks
            // the add.
            if (dt.Rows.Count + 1 > Login.sum)
            {
                MessageBox.Show("超过最大网点数，如需增加，请联系软件供应商！");
                return;
            }
            NetworkFrm network = new NetworkFrm(0);
            DialogResult result= network.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same selection logic as the OK button.
            this.btn_ok_Click(null, null);
        }
    }
}
