/*
 * Loads the p_column rows whose co_sort matches the value passed to the constructor, shows them in
 * order of co_xh, and lets the user tick which ones are shown and reorder them with the up and
 * down buttons. Reordering swaps cell values between adjacent grid rows rather than moving rows.
 * Saving then writes each row's grid position back as co_xh, along with its width and shown flag.
 * Both loading and saving go through the one DataBaseConn instance and reuse the shared sql field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class CosetFrm : Form
    {
        /// <summary>
        /// sql is rebuilt before every query; sort is the co_sort value that selects which set of
        /// p_column rows this dialog edits.
        /// </summary>
        string sql = "", sort;
        API.DataBaseConn con = new API.DataBaseConn();
        public CosetFrm(string sort)
        {
            this.sort = sort;
            InitializeComponent();
            // Turned off so that only the designer's four columns appear, each filled through its
            // DataPropertyName, instead of one column per table field.
            dv_grid.AutoGenerateColumns = false;
        }

        private void CosetFrm_Load(object sender, EventArgs e)
        {                      
            BindData();
        }
        private void BindData()          
        {           
           // Single quotes in sort are doubled so it stays inside the SQL literal, and a null sort
           // matches rows whose co_sort is the empty string.
           sql = "select a.* from p_column a  where a.co_sort='" + (sort == null ? "" : sort.Replace("'", "''")) + "' order by a.co_xh asc";          
           DataTable dt = con.getDT(sql);
           bindingSource1.DataSource = dt;
           this.dv_grid.DataSource = dt;             
           // Grid row i is assumed to be table row i, which holds only because new-row entry is
           // off and no sort has been applied yet. The flag goes in as a string so it matches the
           // checkbox column's TrueValue "1" and FalseValue "0".
           for (int i = 0; i < dv_grid.Rows.Count;i++ )
           {                 
                 DataGridViewCheckBoxCell co_yes_c = (DataGridViewCheckBoxCell)dv_grid.Rows[i].Cells["co_yes"];
                 co_yes_c.Value = dt.Rows[i]["co_yes"].ToString();                              
           }          
        }
        /// <summary>
        /// Writes every row back, not just edited ones, because a row's order is its position in
        /// the grid.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {                     
            string id = "";
            string weight = "";
            string yes = "";
            for (int i =0; i < dv_grid.Rows.Count; i++)
            {               
                // A missing id becomes "0", and if TryParse fails idValue stays 0, so the update
                // targets co_id=0.
                id = dv_grid.Rows[i].Cells["co_id"].Value == null ? "0" : dv_grid.Rows[i].Cells["co_id"].Value.ToString();
                weight = dv_grid.Rows[i].Cells["co_weight"].Value == null ? "" : dv_grid.Rows[i].Cells["co_weight"].Value.ToString();
                yes = dv_grid.Rows[i].Cells["co_yes"].Value == null ? "0" : dv_grid.Rows[i].Cells["co_yes"].Value.ToString();
                int idValue;
                int.TryParse(id, out idValue);
                // co_xh takes the loop index, so the row third from the top is saved with co_xh
                // '2' and comes back third on the next load.
                sql = "update p_column set co_xh='" + i + "',co_weight='" + weight.Replace("'", "''") + "' ,co_yes='" + yes.Replace("'", "''") + "' where co_id=" + idValue;
                con.getExec(sql);                                        
            }
            // Setting DialogResult closes a modally shown form and tells the caller the changes
            // were saved.
            this.DialogResult = DialogResult.OK;
        }

        private void dv_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
       
        #region 获取定位行索引
        /// <summary>
        /// Returns the index of the first selected row. An empty grid, or one with nothing
        /// selected, yields 0, so a move then acts on the top row.
        /// </summary>
        private int GetSelectedRowIndex(DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
            {
                return 0;
            }

            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Selected == true)
                {
                    return dgvr.Index;
                }
            }
            return 0;
        }
        #endregion 获取定位行索引
        /// <summary>
        /// Moves the selected row up by exchanging all four cell values with the row above,
        /// including the id. This lets a later save tie each id to its new position.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            int iRowIndex = this.GetSelectedRowIndex(this.dv_grid);
            // Index 0 is excluded because there is no row above the top one to swap with.
            if (iRowIndex >= 1)
            {
                string Sa_id_0 = dv_grid.Rows[iRowIndex - 1].Cells["co_id"].Value == null ? "" : dv_grid.Rows[iRowIndex - 1].Cells["co_id"].Value.ToString();
                string Sa_id = dv_grid.Rows[iRowIndex].Cells["co_id"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_id"].Value.ToString();
                string Sa_no_0 = dv_grid.Rows[iRowIndex - 1].Cells["co_name"].Value == null ? "" : dv_grid.Rows[iRowIndex - 1].Cells["co_name"].Value.ToString();
                string Sa_no = dv_grid.Rows[iRowIndex].Cells["co_name"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_name"].Value.ToString();

                string Sa_type_0 = dv_grid.Rows[iRowIndex - 1].Cells["co_weight"].Value == null ? "" : dv_grid.Rows[iRowIndex - 1].Cells["co_weight"].Value.ToString();
                string Sa_type = dv_grid.Rows[iRowIndex].Cells["co_weight"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_weight"].Value.ToString();
                string y_0 = dv_grid.Rows[iRowIndex - 1].Cells["co_yes"].Value == null ? "" : dv_grid.Rows[iRowIndex - 1].Cells["co_yes"].Value.ToString();
                string y = dv_grid.Rows[iRowIndex].Cells["co_yes"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_yes"].Value.ToString();
                
                dv_grid.Rows[iRowIndex - 1].Cells["co_id"].Value = Sa_id;
                dv_grid.Rows[iRowIndex].Cells["co_id"].Value = Sa_id_0;
                dv_grid.Rows[iRowIndex - 1].Cells["co_name"].Value = Sa_no;
                dv_grid.Rows[iRowIndex].Cells["co_name"].Value = Sa_no_0;
                dv_grid.Rows[iRowIndex - 1].Cells["co_weight"].Value = Sa_type;
                dv_grid.Rows[iRowIndex].Cells["co_weight"].Value = Sa_type_0;

                // The flags are written through checkbox cells so the swapped "1"/"0" strings are
                // read against the column's True and False values.
                DataGridViewCheckBoxCell y_c = (DataGridViewCheckBoxCell)dv_grid.Rows[iRowIndex - 1].Cells["co_yes"];
                y_c.Value = y;
                DataGridViewCheckBoxCell y_0_c = (DataGridViewCheckBoxCell)dv_grid.Rows[iRowIndex].Cells["co_yes"];
                y_0_c.Value = y_0;

                // Selection follows the moved data, so pressing the button again keeps moving the
                // same field.
                dv_grid.Rows[iRowIndex].Selected = false;
                dv_grid.Rows[iRowIndex - 1].Selected = true;
            }
        }

        /// <summary>
        /// Only the save button writes to p_column, so closing here drops any reordering or ticking
        /// done in the grid.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This mirrors btnMoveUp_Click but swaps with the row below.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            int iRowIndex = this.GetSelectedRowIndex(this.dv_grid);
            // The last row cannot move down, and an empty grid fails the check as well, since 0 <
            // -1 is false. With two rows and nothing selected, rows 0 and 1 are swapped.
            if (iRowIndex < dv_grid.Rows.Count - 1)
            {
                string Sa_id_0 = dv_grid.Rows[iRowIndex + 1].Cells["co_id"].Value == null ? "" : dv_grid.Rows[iRowIndex + 1].Cells["co_id"].Value.ToString();
                string Sa_id = dv_grid.Rows[iRowIndex].Cells["co_id"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_id"].Value.ToString();
                string Sa_no_0 = dv_grid.Rows[iRowIndex + 1].Cells["co_name"].Value == null ? "" : dv_grid.Rows[iRowIndex + 1].Cells["co_name"].Value.ToString();
                string Sa_no = dv_grid.Rows[iRowIndex].Cells["co_name"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_name"].Value.ToString();
                string Sa_type_0 = dv_grid.Rows[iRowIndex + 1].Cells["co_weight"].Value == null ? "" : dv_grid.Rows[iRowIndex + 1].Cells["co_weight"].Value.ToString();
                string Sa_type = dv_grid.Rows[iRowIndex].Cells["co_weight"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_weight"].Value.ToString();
                string y_0 = dv_grid.Rows[iRowIndex + 1].Cells["co_yes"].Value == null ? "" : dv_grid.Rows[iRowIndex + 1].Cells["co_yes"].Value.ToString();
                string y = dv_grid.Rows[iRowIndex].Cells["co_yes"].Value == null ? "" : dv_grid.Rows[iRowIndex].Cells["co_yes"].Value.ToString();

                dv_grid.Rows[iRowIndex + 1].Cells["co_id"].Value = Sa_id;
                dv_grid.Rows[iRowIndex].Cells["co_id"].Value = Sa_id_0;
                dv_grid.Rows[iRowIndex + 1].Cells["co_name"].Value = Sa_no;
                dv_grid.Rows[iRowIndex].Cells["co_name"].Value = Sa_no_0;
                dv_grid.Rows[iRowIndex + 1].Cells["co_weight"].Value = Sa_type;
                dv_grid.Rows[iRowIndex].Cells["co_weight"].Value = Sa_type_0;
                DataGridViewCheckBoxCell y_c = (DataGridViewCheckBoxCell)dv_grid.Rows[iRowIndex + 1].Cells["co_yes"];
                y_c.Value = y;
                DataGridViewCheckBoxCell y_0_c = (DataGridViewCheckBoxCell)dv_grid.Rows[iRowIndex].Cells["co_yes"];
                y_0_c.Value = y_0;

                // Moving the selection to the row below lets repeated clicks carry the same field
                // further down.
                dv_grid.Rows[iRowIndex].Selected = false;
                dv_grid.Rows[iRowIndex + 1].Selected = true;
            }
        }

    }
}
