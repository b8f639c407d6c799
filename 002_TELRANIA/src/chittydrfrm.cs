/*
 * Handles arrival confirmation for one stowage item. On load it fills the state list, sets the
 * time to now and the operator to the logged-in user, and reads the waybill number and remark of
 * the row matching both id and code. Confirm copies the inputs into the public fields and returns
 * OK; the caller reads them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 单票到货确认：到货状态、时间、经办人、备注（由 DStowage_listFrm.aritem 写入 p_stowageitem）
    /// </summary>
    public partial class chittydrfrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        int id;          //p_stowageitem.item_id
        string code;     //发车单号
        public string state = "2";   //2已到货，1在途
        public string time = "";     //到货时间
        public string oper = "";     //经办人
        public string remark = "";   //备注

        public chittydrfrm(int id, string code)
        {
            this.id = id;
            this.code = code;
            InitializeComponent();
        }

        private void chittydrfrm_Load(object sender, EventArgs e)
        {
            List<ListItem> l = new List<ListItem>();
            l.Add(new ListItem("2", "已到货"));
            l.Add(new ListItem("1", "在途"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = l;
            txttime.Value = DateTime.Now;
            txtoper.Text = Login.MainUname;
            // OleDb parameters are positional, so the two values must be added in the same order
            // as the placeholders: id, then code.
            OleDbDataAdapter da = new OleDbDataAdapter("select item_chitty,item_arremark from p_stowageitem where item_id=? and item_code=?", new OleDbConnection(con.GetConnectionString()));
            da.SelectCommand.Parameters.AddWithValue("?", id);
            da.SelectCommand.Parameters.AddWithValue("?", code);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // With no matching row, the waybill and remark boxes stay empty.
            if (dt.Rows.Count != 0)
            {
                txtchitty.Text = dt.Rows[0]["item_chitty"].ToString();
                txtremark.Text = dt.Rows[0]["item_arremark"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Gives "2" or "1"; with no change, the first item "2" is selected.
            state = ddlstate.SelectedValue.ToString();
            time = txttime.Value.ToString("yyyy-MM-dd HH:mm");
            oper = txtoper.Text.Trim();
            remark = txtremark.Text.Trim();
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
