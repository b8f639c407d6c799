/*
 * Handles fee entry on the waybill form. Its main jobs are to filter money keystrokes, recompute
 * the freight total, and reprice grid rows by destination area. Each fee box swaps a "0.00"
 * placeholder on Enter and Leave, and most of them call getsum when they lose focus. getsum runs
 * button1_Click, which totals the grid's money and insurance columns, adds the fee boxes, and
 * writes the grand total into txtmoney. The bill-sort combo decides which one of four payment
 * boxes takes the balance, both when the sort changes and on each recompute. The rest are picker
 * dialogs for parties, networks and staff, a jump to the list view, and a background
 * save-and-print.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using FastReport;
using System.Threading;
using TELRANIA.API;
using System.Data.OleDb;
using System.Web;
using myhtmlControl;
using Microsoft.SqlServer.Management.Smo;
using System.Security.Cryptography;

namespace TELRANIA
{
    public partial class chittyfrm : Form
    {
        /// <summary>
        /// Money filter for txtothermoney, inlined rather than calling keyPressMoney. It lets a key
        /// through by default and refuses it when the text already has a dot, when a dot would
        /// leave more than two characters after it, or when two decimals are already filled behind
        /// the caret.
        /// </summary>
        private void txtothermoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (as Char.IsNumber sees them), the dot and backspace (char 8) reach the
            // checks. The dot test appears twice but means the same thing.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                // dotcount counts dots seen so far. valicount counts digits after the first dot,
                // and only while the pressed key is a digit. isdot records whether a dot has been
                // passed.
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                // Every check sits inside this scan, so with an empty box nothing is refused and
                // any accepted key goes through.
                for (int i = 0; i < txtothermoney.Text.Length; i++)
                {
                    if (txtothermoney.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txtothermoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    // A second dot is refused unless the current selection contains the existing
                    // dot, in which case typing replaces it.
                    if (dotcount >= 1 && e.KeyChar == '.' && txtothermoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // This check only runs on characters before any dot. For example, with "12345"
                    // and the caret at 1, 5 - 1 - 0 = 4 > 2, so a dot there is refused. With the
                    // caret at 3 the result is 2, so "123.45" is allowed.
                    if (!isdot && e.KeyChar == '.' && (txtothermoney.Text.Length - txtothermoney.SelectionStart - txtothermoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txtothermoney.SelectionStart > txtothermoney.Text.IndexOf('.') && txtothermoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        // Say the text is "12.34" with the caret at 5 and no selection: valicount
                        // reaches 2 and the caret is past the dot at index 2, so a third decimal
                        // digit is blocked. Backspace and selected-text overwrites still work.
                        e.Handled = true;
                    }
                }
            }
            else
            {
                // Letters, the minus sign and other control characters are swallowed, so negative
                // amounts can't be typed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// An emptied box gets its "0.00" placeholder back. Any other text triggers getsum, which
        /// recomputes every total and the active payment box.
        /// </summary>
        private void txtothermoney_Leave(object sender, EventArgs e)
        {
            if (txtothermoney.Text == "")
            {
                txtothermoney.Text = "0.00";
            }
            else
            {
                getsum();
            }
        }

        /// <summary>
        /// Clears the placeholder on focus so typing doesn't have to delete it first. A real amount
        /// such as "12.50" is left as is.
        /// </summary>
        private void txtothermoney_Enter(object sender, EventArgs e)
        {
            if (txtothermoney.Text == "0.00")
            {
                txtothermoney.Clear();
            }
        }

        /// <summary>
        /// Same one-dot, two-decimal filter as txtothermoney_KeyPress, for the given box.
        /// </summary>
        private void keyPressMoney(KeyPressEventArgs e, KryptonTextBox txt)
        {
            // KeyPress fires before the character is inserted, so Text, SelectionStart and
            // SelectedText describe the box as it is just before the key lands. The filter's rules
            // depend on that.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                for (int i = 0; i < txt.Text.Length; i++)
                {
                    if (txt.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txt.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    if (dotcount >= 1 && e.KeyChar == '.' && txt.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.' && (txt.Text.Length - txt.SelectionStart - txt.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txt.SelectionStart > txt.Text.IndexOf('.') && txt.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Placeholder swap for the delivery box, the same as for txtothermoney.
        /// </summary>
        private void txtdelivermoney_Enter(object sender, EventArgs e)
        {
            if (txtdelivermoney.Text == "0.00")
            {
                txtdelivermoney.Clear();
            }
        }

        private void txtdelivermoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the shared filter so this box keeps the one-dot, two-decimal rule.
            keyPressMoney(e, txtdelivermoney);
        }

        /// <summary>
        /// Restores the placeholder, or recomputes totals through getsum. button1_Click reads this
        /// box as brquickpay.
        /// </summary>
        private void txtdelivermoney_Leave(object sender, EventArgs e)
        {
            if (txtdelivermoney.Text == "")
            {
                txtdelivermoney.Text = "0.00";
            }
            else
            {
                getsum();
            }
        }

        /// <summary>
        /// Placeholder swap for txtqhmoney.
        /// </summary>
        private void txtqhmoney_Enter(object sender, EventArgs e)
        {
            if (txtqhmoney.Text == "0.00")
            {
                txtqhmoney.Clear();
            }
        }

        private void txtqhmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared money filter for txtqhmoney.
            keyPressMoney(e, txtqhmoney);
        }

        /// <summary>
        /// Restores the placeholder or recomputes. button1_Click adds this box to the total as
        /// qhmoney.
        /// </summary>
        private void txtqhmoney_Leave(object sender, EventArgs e)
        {
            if (txtqhmoney.Text == "")
            {
                txtqhmoney.Text = "0.00";
            }
            else
            {
                getsum();
            }
        }

        /// <summary>
        /// Placeholder swap for txtbzmoney.
        /// </summary>
        private void txtbzmoney_Enter(object sender, EventArgs e)
        {
            if (txtbzmoney.Text == "0.00")
            {
                txtbzmoney.Clear();
            }
        }

        private void txtbzmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared money filter for txtbzmoney.
            keyPressMoney(e, txtbzmoney);
        }

        /// <summary>
        /// Restores the placeholder or recomputes. button1_Click adds this box as charge3.
        /// </summary>
        private void txtbzmoney_Leave(object sender, EventArgs e)
        {
            if (txtbzmoney.Text == "")
            {
                txtbzmoney.Text = "0.00";
            }
            else
            {
                getsum();
            }
        }

        /// <summary>
        /// Placeholder swap for txtzxmoney.
        /// </summary>
        private void txtzxmoney_Enter(object sender, EventArgs e)
        {
            if (txtzxmoney.Text == "0.00")
            {
                txtzxmoney.Clear();
            }
        }

        private void txtzxmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared money filter for txtzxmoney.
            keyPressMoney(e, txtzxmoney);
        }

        /// <summary>
        /// Restores the placeholder or recomputes. button1_Click adds this box as charge2.
        /// </summary>
        private void txtzxmoney_Leave(object sender, EventArgs e)
        {
            if (txtzxmoney.Text == "")
            {
                txtzxmoney.Text = "0.00";
            }
            else
            {
                getsum();
            }
        }

        /// <summary>
        /// Placeholder swap for txtdsmoney.
        /// </summary>
        private void txtdsmoney_Enter(object sender, EventArgs e)
        {
            if (txtdsmoney.Text == "0.00")
            {
                txtdsmoney.Clear();
            }
        }

        private void txtdsmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared money filter for txtdsmoney.
            keyPressMoney(e, txtdsmoney);
        }

        /// <summary>
        /// Only restores the placeholder; it doesn't call getsum. button1_Click doesn't read
        /// txtdsmoney, so editing it leaves the totals unchanged.
        /// </summary>
        private void txtdsmoney_Leave(object sender, EventArgs e)
        {
            if (txtdsmoney.Text == "")
            {
                txtdsmoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Placeholder swap for txtdssxfmoney. button1_Click adds this box to the total as
        /// insurecharge1.
        /// </summary>
        private void txtdssxfmoney_Enter(object sender, EventArgs e)
        {
            if (txtdssxfmoney.Text == "0.00")
            {
                txtdssxfmoney.Clear();
            }
        }

        private void txtdssxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared money filter for txtdssxfmoney.
            keyPressMoney(e, txtdssxfmoney);
        }



        /// <summary>
        /// Puts the full amount from txtmoney into one payment box according to the bill sort, sets
        /// the other three to "0.00", and decides whether the four boxes stay editable.
        /// </summary>
        private void ddlbillsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Values "1" and "5" both route the amount to txtrepaymoney and lock the boxes. For
            // "5", the block further down runs afterwards and unlocks them again.
            if (ddlbillsort.SelectedValue.ToString() == "1" || ddlbillsort.SelectedValue.ToString() == "5")
            {
                txtrepaymoney.Text = txtmoney.Text;
                txtpickmoney.Text = "0.00";
                txtreceiptmoney.Text = "0.00";
                txtmonthmoney.Text = "0.00";

                txtrepaymoney.ReadOnly = true;
                txtpickmoney.ReadOnly = true;
                txtreceiptmoney.ReadOnly = true;
                txtmonthmoney.ReadOnly = true;
            }
            // For example, with txtmoney "120.00" and sort "2", pick gets 120.00, the rest get
            // 0.00, and all four are locked.
            if (ddlbillsort.SelectedValue.ToString() == "2")
            {
                txtpickmoney.Text = txtmoney.Text;
                txtrepaymoney.Text = "0.00";
                txtreceiptmoney.Text = "0.00";
                txtmonthmoney.Text = "0.00";

                txtrepaymoney.ReadOnly = true;
                txtpickmoney.ReadOnly = true;
                txtreceiptmoney.ReadOnly = true;
                txtmonthmoney.ReadOnly = true;
            }

            // Sort "3" routes the whole amount to txtreceiptmoney.
            if (ddlbillsort.SelectedValue.ToString() == "3")
            {
                txtreceiptmoney.Text = txtmoney.Text;
                txtpickmoney.Text = "0.00";
                txtrepaymoney.Text = "0.00";
                txtmonthmoney.Text = "0.00";

                txtrepaymoney.ReadOnly = true;
                txtpickmoney.ReadOnly = true;
                txtreceiptmoney.ReadOnly = true;
                txtmonthmoney.ReadOnly = true;
            }
            // Sort "4" routes the whole amount to txtmonthmoney.
            if (ddlbillsort.SelectedValue.ToString() == "4")
            {
                txtmonthmoney.Text = txtmoney.Text;
                txtpickmoney.Text = "0.00";
                txtreceiptmoney.Text = "0.00";
                txtrepaymoney.Text = "0.00";

                txtrepaymoney.ReadOnly = true;
                txtpickmoney.ReadOnly = true;
                txtreceiptmoney.ReadOnly = true;
                txtmonthmoney.ReadOnly = true;
            }
            // Runs after the "1 or 5" block. It rewrites the same values and then makes all four
            // boxes editable, so sort "5" is the only choice that allows a manual split.
            if (ddlbillsort.SelectedValue.ToString() == "5")
            {
                txtrepaymoney.Text = txtmoney.Text;
                txtpickmoney.Text = "0.00";
                txtreceiptmoney.Text = "0.00";
                txtmonthmoney.Text = "0.00";

                txtrepaymoney.ReadOnly = false;
                txtpickmoney.ReadOnly = false;
                txtreceiptmoney.ReadOnly = false;
                txtmonthmoney.ReadOnly = false;
            }
        }

        /// <summary>
        /// Placeholder swap for txtrepaymoney.
        /// </summary>
        private void txtrepaymoney_Enter(object sender, EventArgs e)
        {
            if (txtrepaymoney.Text == "0.00")
            {
                txtrepaymoney.Clear();
            }
        }

        /// <summary>
        /// Inline copy of the one-dot, two-decimal filter for txtrepaymoney. It behaves the same as
        /// keyPressMoney.
        /// </summary>
        private void txtrepaymoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                for (int i = 0; i < txtrepaymoney.Text.Length; i++)
                {
                    if (txtrepaymoney.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txtrepaymoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    if (dotcount >= 1 && e.KeyChar == '.' && txtrepaymoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.' && (txtrepaymoney.Text.Length - txtrepaymoney.SelectionStart - txtrepaymoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txtrepaymoney.SelectionStart > txtrepaymoney.Text.IndexOf('.') && txtrepaymoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only restores the placeholder; leaving this box doesn't recompute. The next getsum
        /// subtracts the value from the balance for sorts "2" to "4".
        /// </summary>
        private void txtrepaymoney_Leave(object sender, EventArgs e)
        {
            if (txtrepaymoney.Text == "")
            {
                txtrepaymoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Placeholder swap for txtpickmoney.
        /// </summary>
        private void txtpickmoney_Enter(object sender, EventArgs e)
        {
            if (txtpickmoney.Text == "0.00")
            {
                txtpickmoney.Clear();
            }
        }

        /// <summary>
        /// Inline copy of the money filter for txtpickmoney.
        /// </summary>
        private void txtpickmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                for (int i = 0; i < txtpickmoney.Text.Length; i++)
                {
                    if (txtpickmoney.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txtpickmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    if (dotcount >= 1 && e.KeyChar == '.' && txtpickmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.' && (txtpickmoney.Text.Length - txtpickmoney.SelectionStart - txtpickmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txtpickmoney.SelectionStart > txtpickmoney.Text.IndexOf('.') && txtpickmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only restores the placeholder; leaving this box doesn't call getsum.
        /// </summary>
        private void txtpickmoney_Leave(object sender, EventArgs e)
        {
            if (txtpickmoney.Text == "")
            {
                txtpickmoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Placeholder swap for txtreceiptmoney.
        /// </summary>
        private void txtreceiptmoney_Enter(object sender, EventArgs e)
        {
            if (txtreceiptmoney.Text == "0.00")
            {
                txtreceiptmoney.Clear();
            }
        }

        /// <summary>
        /// Inline copy of the money filter for txtreceiptmoney.
        /// </summary>
        private void txtreceiptmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                for (int i = 0; i < txtreceiptmoney.Text.Length; i++)
                {
                    if (txtreceiptmoney.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txtreceiptmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    if (dotcount >= 1 && e.KeyChar == '.' && txtreceiptmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.' && (txtreceiptmoney.Text.Length - txtreceiptmoney.SelectionStart - txtreceiptmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txtreceiptmoney.SelectionStart > txtreceiptmoney.Text.IndexOf('.') && txtreceiptmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only restores the placeholder; leaving this box doesn't call getsum.
        /// </summary>
        private void txtreceiptmoney_Leave(object sender, EventArgs e)
        {
            if (txtreceiptmoney.Text == "")
            {
                txtreceiptmoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Placeholder swap for txtmonthmoney.
        /// </summary>
        private void txtmonthmoney_Enter(object sender, EventArgs e)
        {
            if (txtmonthmoney.Text == "0.00")
            {
                txtmonthmoney.Clear();
            }
        }

        /// <summary>
        /// Inline copy of the money filter for txtmonthmoney.
        /// </summary>
        private void txtmonthmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotcount = 0;
                int valicount = 0;
                bool isdot = false;

                for (int i = 0; i < txtmonthmoney.Text.Length; i++)
                {
                    if (txtmonthmoney.Text[i] == '.')
                    {
                        dotcount++;
                        isdot = true;
                    }
                    if (isdot && Char.IsNumber(txtmonthmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        valicount++;
                    }

                    if (dotcount >= 1 && e.KeyChar == '.' && txtmonthmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.' && (txtmonthmoney.Text.Length - txtmonthmoney.SelectionStart - txtmonthmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断是否有两位数字，如果有两位数字，就不能输入，除非你选中一定的数字
                    if ((valicount == 2 && txtmonthmoney.SelectionStart > txtmonthmoney.Text.IndexOf('.') && txtmonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only restores the placeholder; leaving this box doesn't call getsum.
        /// </summary>
        private void txtmonthmoney_Leave(object sender, EventArgs e)
        {
            if (txtmonthmoney.Text == "")
            {
                txtmonthmoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Reprices every grid row from the p_bzprice row that matches the login area and the
        /// chosen destination area, then recomputes totals.
        /// </summary>
        private void ddlarea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty grid has nothing to reprice, so the totals are left alone.
            if (dv_grid.Rows.Count < 1)
            {
                return;
            }
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {

                // `as string` gives null when the cell holds a non-string value, so such a cell
                // counts as "0" here, just like an empty one. decimal.Parse below throws if the
                // text isn't a number.
                string weight = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells["item_weight"].Value as string) ? "0" : this.dv_grid.Rows[i].Cells["item_weight"].Value.ToString();

                string buck = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells["item_buck"].Value as string) ? "0" : this.dv_grid.Rows[i].Cells["item_buck"].Value.ToString();

                // The query depends only on the two areas, yet it runs once per row. Single quotes
                // are doubled before being placed inside the SQL literals.
                string strsqls = "select * from p_bzprice where bzprice_area1='" + Convert.ToString(Login.Mainarea).Replace("'", "''") + "' and bzprice_area2='" + ddlarea.SelectedValue.ToString().Replace("'", "''") + "'";
                DataTable DTS = new DataTable();
                DTS = con.getDT(strsqls);
                // With no matching price row, the row's item_money keeps its old value, but getsum
                // still runs.
                if (DTS.Rows.Count > 0)
                {
                    decimal bzprice_sz = decimal.Parse(DTS.Rows[0]["bzprice_sz"].ToString());
                    decimal bzprice_szmoney = decimal.Parse(DTS.Rows[0]["bzprice_szmoney"].ToString());
                    decimal bzprice_xzmoney = decimal.Parse(DTS.Rows[0]["bzprice_xzmoney"].ToString());

                    decimal bzprice_sf = decimal.Parse(DTS.Rows[0]["bzprice_sf"].ToString());
                    decimal bzprice_sfmoney = decimal.Parse(DTS.Rows[0]["bzprice_sfmoney"].ToString());
                    decimal bzprice_xfmoney = decimal.Parse(DTS.Rows[0]["bzprice_xfmoney"].ToString());
                    decimal chargsum1 = 0;
                    decimal chargsum2 = 0;
                    decimal chargsum3 = 0;
                    //重量 
                    if (decimal.Parse(weight) > 0)
                    {
                        if (decimal.Parse(weight) <= bzprice_sz)
                        {
                            chargsum2 = bzprice_szmoney;
                        }
                        else
                        {
                            // Base price up to the first weight bracket, then a per-unit rate
                            // above it. For example, sz=1, szmoney=10, xzmoney=4 and weight 3.5
                            // give 10 + 2.5 × 4 = 20.
                            chargsum2 = bzprice_szmoney + ((decimal.Parse(weight) - bzprice_sz) * bzprice_xzmoney);
                        }
                    }

                    if (decimal.Parse(buck) > 0)
                    {
                        if (decimal.Parse(buck) <= bzprice_sf)
                        {
                            chargsum3 = bzprice_sfmoney;
                        }
                        else
                        {
                            // The same scheme applied to the buck column. For example, sf=2,
                            // sfmoney=8, xfmoney=3 and buck 5 give 8 + 3 × 3 = 17.
                            chargsum3 = bzprice_sfmoney + ((decimal.Parse(buck) - bzprice_sf) * bzprice_xfmoney);
                        }
                    }
                    // The row is charged the larger of the two prices. With 20 and 17 from the
                    // examples, item_money becomes "20".
                    if (chargsum3 > chargsum2)
                    {
                        chargsum1 = chargsum3;
                    }
                    else
                    {
                        chargsum1 = chargsum2;
                    }
                    this.dv_grid.Rows[i].Cells["item_money"].Value = chargsum1.ToString();
                }
                // Sits inside the loop, so the full total is recomputed once per row.
                getsum();
            }



        }

        /// <summary>
        /// The total engine behind getsum. It ignores sender and e, so it can be called with nulls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            decimal money = new decimal(0);
            decimal insuremoney = new decimal(0);
            decimal insurerate = new decimal(0);
            decimal totaltranmoney = 0;
            decimal totalinsure = 0;
            decimal totalinsuremoney = 0;
            // Accumulates freight, insurance rate and insured amount over all grid rows.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string name = "";
                if (!string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells["item_name"].Value as string))
                    name = this.dv_grid.Rows[i].Cells["item_name"].Value.ToString();
                string weight = "";
                if (this.dv_grid.Rows[i].Cells["item_weight"].Value != null) weight = this.dv_grid.Rows[i].Cells["item_weight"].Value.ToString().Replace(",", "");
                string buck = "";
                if (this.dv_grid.Rows[i].Cells["item_buck"].Value != null) buck = this.dv_grid.Rows[i].Cells["item_buck"].Value.ToString().Replace(",", "");
                // A null cell counts as 0. Commas are stripped because these columns may hold "N2"
                // text such as "1,234.50". Convert.ToDecimal throws on other non-numeric text.
                money = this.dv_grid.Rows[i].Cells["item_money"].Value == null ? 0 : Convert.ToDecimal(this.dv_grid.Rows[i].Cells["item_money"].Value.ToString().Replace(",", ""));
                insurerate = this.dv_grid.Rows[i].Cells["item_insure"].Value == null ? 0 : Convert.ToDecimal(this.dv_grid.Rows[i].Cells["item_insure"].Value.ToString().Replace(",", ""));
                insuremoney = this.dv_grid.Rows[i].Cells["item_insuremoney"].Value == null ? 0 : Convert.ToDecimal(this.dv_grid.Rows[i].Cells["item_insuremoney"].Value.ToString().Replace(",", ""));

                totaltranmoney += decimal.Parse(money.ToString());
                totalinsure += decimal.Parse(insurerate.ToString());
                totalinsuremoney += decimal.Parse(insuremoney.ToString());
            }
            // "N2" output carries group separators under cultures that use them. That's why each
            // box read below has its commas removed before decimal.Parse.
            txttranmoney.Text = totaltranmoney.ToString("N2");
            txtinsure.Text = totalinsure.ToString("N2");
            txtinsuremoney.Text = totalinsuremoney.ToString("N2");

            string repay = "";
            string brquickpay = "";
            string insurecharge1 = "";
            string insurecharge = "";
            string charge2 = "";
            string charge3 = "";
            string charge4 = "";

            string charge6 = "";
            string charge7 = "";
            string charge8 = "";

            if (txttranmoney.Text.Trim() != "")
            {
                txttranmoney.Text.Trim().Replace(",", "");
            }
            if (txtqhmoney.Text.Trim() == "")
            {
                // qhmoney has no local declaration, so this writes a member of the form and the
                // value outlives the call.
                qhmoney = "0";
            }
            else
            {
                qhmoney = txtqhmoney.Text.Trim().Replace(",", "");
            }
            if (txtdelivermoney.Text.Trim() == "")
            {
                brquickpay = "0";
            }
            else
            {
                brquickpay = txtdelivermoney.Text.Trim().Replace(",", "");
            }
            if (txtinsure.Text.Trim() != "")
            {
                txtinsure.Text.Trim().Replace(",", "");
            }
            if (txtinsuremoney.Text.Trim() == "")
            {
                insurecharge = "0";
            }
            else
            {
                insurecharge = txtinsuremoney.Text.Trim().Replace(",", "");
            }
            if (txtzxmoney.Text.Trim() == "")
            {
                charge2 = "0";
            }
            else
            {
                charge2 = txtzxmoney.Text.Trim().Replace(",", "");
            }
            if (txtbzmoney.Text.Trim() == "")
            {
                charge3 = "0";
            }
            else
            {
                charge3 = txtbzmoney.Text.Trim().Replace(",", "");
            }
            if (txtothermoney.Text.Trim() == "")
            {
                charge4 = "0";
            }
            else
            {
                charge4 = txtothermoney.Text.Trim().Replace(",", "");
            }
            if (txtrepaymoney.Text.Trim() == "")
            {
                repay = "0";
            }
            else
            {
                repay = txtrepaymoney.Text.Trim().Replace(",", "");
            }
            if (txtpickmoney.Text.Trim() == "")
            {
                charge6 = "0";
            }
            else
            {
                charge6 = txtpickmoney.Text.Trim().Replace(",", "");
            }
            if (txtreceiptmoney.Text.Trim() == "")
            {
                charge7 = "0";
            }
            else
            {
                charge7 = txtreceiptmoney.Text.Trim().Replace(",", "");
            }
            if (txtmonthmoney.Text.Trim() == "")
            {
                charge8 = "0";
            }
            else
            {
                charge8 = txtmonthmoney.Text.Trim().Replace(",", "");
            }
            if (txtdssxfmoney.Text.Trim() == "")
            {
                insurecharge1 = "0";
            }
            else
            {
                insurecharge1 = txtdssxfmoney.Text.Trim().Replace(",", "");
            }
            // With nothing selected in the bill-sort combo, the balance goes to txtrepaymoney, as
            // for sort "1".
            string billsort;
            if (ddlbillsort.SelectedIndex != -1)
            {
                billsort = ddlbillsort.SelectedValue.ToString();
            }
            else
            {
                billsort = "1";
            }

            // The balance is the total of all charges minus the other three payment boxes. Sorts
            // "1" and "5" put it in txtrepaymoney.
            if (billsort == "1")
            {
                txtrepaymoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1) - decimal.Parse(charge6) - decimal.Parse(charge7) - decimal.Parse(charge8)).ToString("N2");
            }
            // For example, take freight 100, qh 5, insured 2, zx 3 and all other fees 0, for a
            // total of 110. With repay 0, receipt 0 and month 10, pick becomes 110 − 10 = 100.00.
            if (billsort == "2")
            {
                txtpickmoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1) - decimal.Parse(repay) - decimal.Parse(charge7) - decimal.Parse(charge8)).ToString("N2");
            }
            else if (billsort == "3")
            {
                txtreceiptmoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1) - decimal.Parse(repay) - decimal.Parse(charge6) - decimal.Parse(charge8)).ToString("N2");
            }
            else if (billsort == "4")
            {
                txtmonthmoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1) - decimal.Parse(repay) - decimal.Parse(charge6) - decimal.Parse(charge7)).ToString("N2");
            }
            else if (billsort == "5")
            {
                txtrepaymoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1) - decimal.Parse(charge6) - decimal.Parse(charge7) - decimal.Parse(charge8)).ToString("N2");
            }

            // The grand total is freight plus qh, delivery, insured amount, zx, bz, other and
            // txtdssxfmoney. The four payment boxes aren't part of it.
            txtmoney.Text = (totaltranmoney + decimal.Parse(qhmoney) + decimal.Parse(brquickpay) + decimal.Parse(insurecharge) + decimal.Parse(charge2) + decimal.Parse(charge3) + decimal.Parse(charge4) + decimal.Parse(insurecharge1)).ToString("N2");
        }

        //合计运费
        private void getsum()
        {
            // Every Leave handler and area change recomputes through this single entry point.
            button1_Click(null, null);
        }

        /// <summary>
        /// Opens the picker in mode 1. On OK it copies name, id, mobile and address into the first
        /// set of party fields and the region into ddlprovince2, ddlcity2 and ddlarea2.
        /// </summary>
        private void btncorp_Click(object sender, EventArgs e)
        {


            corp_selectfrm recfrm = new corp_selectfrm(1);
            DialogResult drg = recfrm.ShowDialog();
            if (drg == DialogResult.OK)
            {
                txtcorpname.Text = recfrm.name;
                txtcorpid.Text = recfrm.id;
                txtmobile.Text = recfrm.mobile;
                txtadd.Text = recfrm.add;
                // Each SelectedValue assignment is wrapped so a value the combo rejects falls back
                // to value 0 or no selection instead of aborting the copy.
                try
                {
                    ddlprovince2.SelectedValue = recfrm.province;
                }
                catch
                {
                    ddlprovince2.SelectedValue = 0;
                }
                try
                {
                    ddlcity2.SelectedValue = recfrm.city;
                }
                catch
                {
                    ddlcity2.SelectedIndex = -1;
                }
                try
                {
                    ddlarea2.SelectedValue = recfrm.area;

                }
                catch
                {
                    ddlarea2.SelectedIndex = -1;
                }
            }
            // The dv_corp list is hidden whether the dialog was confirmed or cancelled.
            dv_corp.Visible = false;
        }

        /// <summary>
        /// Mode-2 picker. The text goes to the "2" fields, while the region goes to ddlprovince,
        /// ddlcity and ddlarea.
        /// </summary>
        private void btncorp2_Click(object sender, EventArgs e)
        {
            corp_selectfrm recfrm = new corp_selectfrm(2);
            DialogResult drg = recfrm.ShowDialog();
            if (drg == DialogResult.OK)
            {
                txtcorpname2.Text = recfrm.name;
                txtcorpid2.Text = recfrm.id;
                txtmobile2.Text = recfrm.mobile;
                txtadd2.Text = recfrm.add;
                try
                {
                    ddlprovince.SelectedValue = recfrm.province;
                }
                catch
                {
                    ddlprovince.SelectedValue = 0;
                }
                try
                {
                    ddlcity.SelectedValue = recfrm.city;
                }
                catch
                {
                    ddlcity.SelectedIndex = -1;
                }
                try
                {
                    // Changing ddlarea here can raise its SelectedIndexChanged event, which
                    // reprices the grid rows for the new area.
                    ddlarea.SelectedValue = recfrm.area;

                }
                catch
                {
                    ddlarea.SelectedIndex = -1;
                }
            }
            dv_corp2.Visible = false;
        }

        /// <summary>
        /// Selecting the entry with value "0" opens NetworkFrm(0) to add a network. Any other entry
        /// is just a normal selection.
        /// </summary>
        private void ddltonetwork_DropDownClosed(object sender, EventArgs e)
        {
            if (ddltonetwork.SelectedIndex < 0)
            {
                return;
            }
            if (ddltonetwork.SelectedValue.ToString() == "0")
            {
                // Only users whose Login.s_base is "1" may add networks; others get a permission
                // message.
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    string strsql = "select network_id from p_network";
                    DataTable dt = con.getDT(strsql);
                    // Enforces the Login.sum cap. For example, with sum 5 and five p_network rows,
                    // 6 > 5 and the add is refused.
                    if (dt.Rows.Count + 1 > Login.sum)
                    {
                        MessageBox.Show("超过最大网点数，如需增加，请联系软件供应商！");
                        return;
                    }
                    NetworkFrm f = new NetworkFrm(0);
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        Bindtonetwork();
                        // After rebinding, the selection moves to the second-to-last item (index
                        // Count − 2).
                        ddltonetwork.SelectedIndex = ddltonetwork.Items.Count - 2;
                    }
                }
                catch
                {
                    // Any exception from the query, the dialog or the rebinding ends in this one
                    // generic error message.
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        /// <summary>
        /// Same add-new flow as the network combo, but it opens StaffFrm(0) and has no count limit.
        /// </summary>
        private void ddlman_DropDownClosed(object sender, EventArgs e)
        {
            if (ddlman.SelectedIndex < 0)
            {
                return;
            }
            if (ddlman.SelectedValue.ToString() == "0")
            {
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    StaffFrm f = new StaffFrm(0);
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        Bindman();
                        // After Bindman, selects the second-to-last staff item.
                        ddlman.SelectedIndex = ddlman.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }



        /// <summary>
        /// Switches the host shell to the chitty list, after a permission check.
        /// </summary>
        private void tm_view_Click(object sender, EventArgs e)
        {
            // Without a parent the form was opened as a dialog, so it just closes.
            if (this.Parent == null) { this.Close(); return; } //以对话框打开时直接关闭
            if (Login.s_chittyview != "1")
            {
                MessageBox.Show("您无相关权限！");
                return;
            }

            // ControlCollection's string indexer only searches direct children, so txtformname and
            // button1 must sit directly on the grandparent container.
            Control ct = this.Parent.Parent;
            ct.Controls["txtformname"].Text = "chittylist";
            Button hideBtn = ct.Controls["button1"] as Button;//如果控件在容器的第一层控件上
            // Throws a NullReferenceException if the grandparent's button1 is missing or isn't a
            // Button.
            hideBtn.PerformClick();

        }

        /// <summary>
        /// Forwards to sm_alldel_Click with null arguments.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.sm_alldel_Click(null, null);
        }

        /// <summary>
        /// Runs btnokprint on a new thread, so the click returns at once and the UI thread isn't
        /// blocked.
        /// </summary>
        private void btnsaveprint_Click(object sender, EventArgs e)
        {
            Thread t1 = new Thread(new ThreadStart(this.btnokprint));
            // As a background thread, it won't keep the process alive once all foreground threads
            // have finished.
            t1.IsBackground = true;
            t1.Start();
        }
    }
}
