/*
 * Handles the goods-entry grid `dv_grid`, where one click does different things by column. On the
 * name column it shows the lookup grid `dv_prosort`, filled with up to 20 names from `p_prosort`,
 * just under the cell. On the pack column it lays the `ddlpack` combo box over the cell, and on
 * the delete column it removes the current row. Picks from the lookup or the combo are written
 * back into the current row, and every change to a data cell calls `getsum`. Saving runs on a
 * background thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using System.Threading;

namespace TELRANIA
{
    public partial class chittyfrm : Form
    {
        #region 品名 规格
        //*-<---品名--------------------->***
        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception from the column branches below is caught and dropped, so a click never
            // shows an error.
            try
            {
                // A click on the header row gives a `RowIndex` of -1, so it is ignored.
                if (e.RowIndex < 0)
                    return;
                if (dv_grid.Columns[e.ColumnIndex].Name == "item_name")
                {
                    // The rectangle is relative to the grid, so the grid's `Location` is added
                    // below to place the lookup in the parent's coordinates, 22 pixels below the
                    // cell's top.
                    Rectangle rec = dv_grid.GetCellDisplayRectangle(dv_grid.CurrentCell.ColumnIndex, dv_grid.CurrentCell.RowIndex, false);
                    string sqlpro;
                    sqlpro = "";
                    sqlpro = "select top 20 prosort_name  from p_prosort";
                    System.Data.DataTable dtpro = con.getDT(sqlpro);
                    // The lookup stays hidden when the query returns no names.
                    if (dtpro.Rows.Count > 0)
                    {
                        dv_prosort.Visible = true;
                    }
                    else
                    {
                        dv_prosort.Visible = false;
                    }
                    dv_prosort.Width = rec.Width;
                    // The height allows 24 pixels per row, so 20 names give a height of 480.
                    dv_prosort.Height = dtpro.Rows.Count * 24;
                    dv_prosort.DataSource = dtpro;
                    dv_prosort.Left = dv_grid.Location.X + rec.Left - 1;
                    dv_prosort.Top = dv_grid.Location.Y + rec.Top + 22;
                }
                else
                {
                    dv_prosort.Visible = false;
                }
                #region 规格
                if (dv_grid.Columns[e.ColumnIndex].Name == "item_pack")
                {
                    Rectangle gG = dv_grid.GetCellDisplayRectangle(dv_grid.CurrentCell.ColumnIndex, dv_grid.CurrentCell.RowIndex, false);
                    ddlpack.Left = gG.Left;
                    ddlpack.Top = gG.Top;
                    ddlpack.Width = gG.Width;
                    ddlpack.Height = gG.Height;
                    ddlpack.Visible = true;
                    // The combo box always opens on its first item.
                    ddlpack.SelectedIndex = 0;
                }
                #endregion

                if (dv_grid.Columns[e.ColumnIndex].Name == "item_del")
                {
                    if (dv_grid.Rows.Count < 1)
                    {
                        MessageBox.Show("不能删除，至少需要一行用来输入货物信息!");
                        return;
                    }
                    string Delindexofrow1;
                    // The row index goes to a string and is parsed back, which gives the same
                    // current row index.
                    Delindexofrow1 = Convert.ToString(dv_grid.CurrentCell.RowIndex);
                    dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(Delindexofrow1)]);
                }
            }
            catch
            {

            }
        }


        //---------点击综合单表品名
        private void dv_prosort_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked name is copied into the `item_name` cell of the main grid's current row,
            // and then the lookup closes.
            string pron = Convert.ToString(dv_prosort.CurrentRow.Cells["prosort_name"].Value);
            dv_grid.CurrentRow.Cells["item_name"].Value = pron;
            dv_prosort.Visible = false;
        }

        private void ddlpack_Enter(object sender, EventArgs e)
        {
            // The combo items are reloaded before its text is copied into the row's `item_pack`
            // cell.
            InitComboBoxValues();
            dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["item_pack"].Value = ddlpack.Text.ToString();
        }

        private void ddlpack_Leave(object sender, EventArgs e)
        {
            dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["item_pack"].Value = ddlpack.Text.ToString();
        }

        private void ddlpack_DropDownClosed(object sender, EventArgs e)
        {
            // `SelectedIndex` is -1 when nothing is picked.
            if (ddlpack.SelectedIndex < 0) return;
            // A null value counts as `"0"`, and the `"0"` entry opens the pack dialog instead of
            // filling the cell.
            string ID = ddlpack.SelectedValue == null ? "0" : ddlpack.SelectedValue.ToString();
            if (ID != "0")
            {
                dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["item_pack"].Value = this.ddlpack.Text;
            }
            else
            {

                // Only users whose `Login.s_base` is `"1"` may open the pack dialog.
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }

                try
                {
                    PackFrm fm = new PackFrm(0);
                    DialogResult dr = fm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        this.InitComboBoxValues();
                        // After the reload the item at `Count - 2` is selected, so with 5 items
                        // index 3 is picked.
                        this.ddlpack.SelectedIndex = ddlpack.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        #endregion
        //add row
        private void btnpro_Click(object sender, EventArgs e)
        {
            // The two corp lookups are hidden before the blank row is added.
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
            this.dv_grid.Rows.Add();
        }

        private void sm_del_Click(object sender, EventArgs e)
        {
            // A null `CurrentCell` means no row is selected.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            dv_grid.Rows.Remove(dv_grid.CurrentRow);
        }

        private void sm_alldel_Click(object sender, EventArgs e)
        {
            dv_grid.Rows.Clear();
        }

        private void dv_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Any change to a data cell recomputes the totals.
            getsum();
        }

        private void dv_grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast expects a text-box editor, and `Cells_KeyPress` is attached each time
            // editing starts.
            dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
            dgvTxt.SelectAll();
            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            //件数、重量、体积、运费、投保价值、保费只能输入数字
            if (dv_grid.CurrentCellAddress.X >= 2 && dv_grid.CurrentCellAddress.X <= 7)
            {
                ZzysFrm.keyPressXS(e, dgvTxt);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // `IsBackground` lets the process exit even while a save is still running.
            new Thread(new ThreadStart(btnok)) { IsBackground = true }.Start();
        }

        private void btnok()
        {
            save();
        }
        /// <summary>
        /// Like `btnok`, this is a parameterless wrapper that fits `ThreadStart`.
        /// </summary>
        private void btnokprint()
        {
            saveprint();
        }

    }
}
