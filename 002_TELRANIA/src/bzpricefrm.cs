/*
 * Edits one standard freight rate that applies from a set of origin areas to a set of destination
 * areas, with weight pricing (first-weight limit and price, price per extra KG) and volume pricing
 * (starting volume and price, price per extra unit), as the form labels show. The constructor
 * stores the incoming values in fields, and Load copies them into the text boxes, so the form
 * opens prefilled. The two picker buttons open area_selectfrm and write back its comma-separated
 * ids into hidden boxes and its names into visible boxes. Saving splits both id lists and writes
 * one p_bzprice row for each origin and destination pair, updating the row if it exists or
 * inserting it if not. Six KeyPress handlers share one rule set that limits each numeric box to
 * digits, one dot and two decimals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;
using System.Threading;

namespace TELRANIA
{
    public partial class bzpricefrm : Form
    {
        /// <summary>
        /// Constructor values are kept here until bzpricefrm_Load puts them into the boxes; bids
        /// and eids are comma-separated id lists in the same form that save later splits.
        /// </summary>
        private string bids = "";
        private string eids = "";
        private string bnames = "";
        private string enames = "";
        private string sz = "";
        private string szmoney = "";
        private string xzmoney = "";
        private string sf = "";
        private string sfmoney = "";
        private string xfmoney = "";
        DataTable dcheck = new DataTable();

        /// <summary>
        /// Used only by save: getDT runs the existence lookup for a pair and getExec runs the
        /// resulting update or insert.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// The fields are assigned before InitializeComponent, but the boxes get their values only
        /// in bzpricefrm_Load, once the controls exist and the designer defaults are in place.
        /// </summary>
        public bzpricefrm(string bids, string bnames, string eids, string enames, string sz,string szmoney,string xzmoney,string sf,string sfmoney,string xfmoney)
        {
            this.bids = bids;
            this.bnames = bnames;
            this.eids = eids;
            this.enames = enames;
            this.sz = sz;
            this.szmoney = szmoney;
            this.xzmoney = xzmoney;
            this.sf = sf;
            this.sfmoney = sfmoney;
            this.xfmoney = xfmoney;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the area picker with an empty argument. Only an OK result replaces the origin
        /// names and ids, so cancelling keeps the previous selection.
        /// </summary>
        private void btnbegin_Click(object sender, EventArgs e)
        {
            area_selectfrm ss = new area_selectfrm("");
            DialogResult dr = ss.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                txtbeginnetworkname.Text = ss.names;
                txtbeginnetworkid.Text = ss.ids;
            }
        }

        private void btnend_Click(object sender, EventArgs e)
        {
            string beginnetwork_id = txtbeginnetworkid.Text;
            // Unlike the origin picker, this one receives the current origin ids: the designer
            // default "0", or the constructor's bids once Load has run.
            area_selectfrm ss = new area_selectfrm(beginnetwork_id);
            DialogResult dr = ss.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                txtendnetworkname.Text = ss.names;
                txtendnetworkid.Text = ss.ids;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Starts save on a background thread, but save immediately hands itself back to the UI
            // thread through Invoke. The database calls and message boxes therefore still run on
            // the UI thread while this thread waits. IsBackground keeps the thread from holding
            // the process open at exit.
            Thread threadok = new Thread(new ThreadStart(btnok));
            threadok.IsBackground = true;
            threadok.Start();
           
        }

        private void btnok()
        {
            save();
        }

        public void save()
        {
            // On the worker thread InvokeRequired is true. The lambda re-enters save on the UI
            // thread, Invoke blocks until that call finishes, and the return keeps the worker's
            // own call from touching any control.
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(() =>
                {
                    save();
                });
                this.Invoke(method);
                return;
            }
            // Only the visible name boxes are checked for blank. The hidden id boxes are split as
            // they stand.
            if (txtbeginnetworkname.Text.Trim() == "")
            {
                MessageBox.Show("请选择始发地");
                txtbeginnetworkname.Focus();
                return;
            }
            if (txtendnetworkname.Text.Trim() == "")
            {
                MessageBox.Show("请选择目的地");
                txtendnetworkname.Focus();
                return;
            }
            // Single quotes are doubled so that each id stays inside its quoted SQL literal.
            // Example: begin "1,2" and end "5" give the pairs (1,5) and (2,5), which means two
            // lookups and two writes.
            string[] saarray = txtbeginnetworkid.Text.Replace("'", "''").Split(',');
            string[] saarrays = txtendnetworkid.Text.Replace("'", "''").Split(',');
            // The button stays disabled for the whole loop and is re-enabled only after every pair
            // is written. An exception from getDT or getExec leaves it disabled and skips the
            // success message.
            btn_save.Enabled = false;
            foreach (string s1 in saarray)
            {
                foreach (string s2 in saarrays)
                {
                    // None of the six values depends on s1 or s2, so every pair gets the same
                    // prices. A blank box becomes "0"; otherwise commas are removed and quotes
                    // doubled, e.g. "1,200" becomes "1200".
                    string hp_sz, hp_szmoney, hp_xzmoney, hp_sf, hp_sfmoney, hp_xfmoney;

                    if (txtsz.Text.Trim() == "")
                    {
                        hp_sz = "0";
                    }
                    else
                    {
                        hp_sz=txtsz.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    if (txtszmoney.Text.Trim() == "")
                    {
                        hp_szmoney = "0";
                    }
                    else
                    {
                        hp_szmoney=txtszmoney.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    if (txtxzmoney.Text.Trim() == "")
                    {
                        hp_xzmoney = "0";
                    }
                    else
                    {
                        hp_xzmoney =txtxzmoney.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    if (txtsf.Text.Trim() == "")
                    {
                        hp_sf = "0";
                    }
                    else
                    {
                        hp_sf = txtsf.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    if (txtsfmoney.Text.Trim() == "")
                    {
                        hp_sfmoney = "0";
                    }
                    else
                    {
                        hp_sfmoney = txtsfmoney.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    if (txtxfmoney.Text.Trim() == "")
                    {
                        hp_xfmoney = "0";
                    }
                    else
                    {
                        hp_xfmoney=txtxfmoney.Text.Trim().Replace(",","").Replace("'", "''");
                    }

                    // This existence check for each pair decides between update and insert, so
                    // saving the same pair again changes the stored prices instead of adding
                    // another row.
                    string sql = "select bzprice_id from p_bzprice where bzprice_area1='" + s1 + "' and bzprice_area2='" + s2 + "'";
                    string sql2 = "";
                    if (con.getDT(sql).Rows.Count > 0)
                    {
                        // Rows are matched on both area columns, and every value is written as a
                        // quoted string.
                        sql2 = "update p_bzprice set bzprice_sz='" + hp_sz + "',bzprice_szmoney='" + hp_szmoney + "',bzprice_xzmoney='" + hp_xzmoney + "',bzprice_sf='" + hp_sf + "',bzprice_sfmoney='" + hp_sfmoney + "',bzprice_xfmoney='" + hp_xfmoney + "' where bzprice_area1='" + s1 + "' and bzprice_area2='" + s2 + "'";
                    }
                    else
                    {

                        sql2 = "insert into p_bzprice(bzprice_area1,bzprice_area2,bzprice_sz,bzprice_szmoney,bzprice_xzmoney,bzprice_sf,bzprice_sfmoney,bzprice_xfmoney)  values('" + s1 + "','" + s2 + "','" + hp_sz + "','" + hp_szmoney + "','" + hp_xzmoney + "','" + hp_sf + "','" + hp_sfmoney + "','" + hp_xfmoney + "')";
                    }
                    con.getExec(sql2);
                }
            }
            btn_save.Enabled = true;
            MessageBox.Show("操作成功!");
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Accepts digits, '.', backspace (8) and (char)Keys.Delete, which is char 46, the same
        /// value as '.'. Any other key is swallowed. The loop walks the current text: num1 counts
        /// dots, b1 turns true at the first dot, and num2 counts the digits after it. Three checks
        /// can block the key: a second dot unless the selection holds the old one, a dot that would
        /// leave more than two characters after it, and a third decimal digit typed after the dot
        /// with nothing selected. Empty text skips the loop, so any allowed first key passes.
        /// </summary>
        private void txtszmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtszmoney.Text.Length; i++)
                {
                    if (txtszmoney.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    // Because (char)Keys.Delete equals '.', num2 stays 0 whenever the key pressed
                    // is a dot.
                    if (b1 && char.IsNumber(txtszmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtszmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // Example: text "12345" with the caret at 1 and '.' pressed gives 5-1-0 = 4 >
                    // 2, so the key is blocked. With the caret at 3 the result is 2, so the dot is
                    // allowed and the text becomes "123.45".
                    if (b1 == false && e.KeyChar == '.' && txtszmoney.Text.Length - txtszmoney.SelectionStart - txtszmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // Example: "12.34" with the caret at 5 and '5' pressed: num2 reaches 2 and 5 >
                    // IndexOf('.') = 2, so the key is blocked. With the caret at 0 the key is
                    // allowed. Since the Delete test also matches '.', this check never blocks a
                    // dot.
                    if (num2 == 2 && txtszmoney.SelectionStart > txtszmoney.Text.IndexOf('.') && txtszmoney.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Applies the txtszmoney_KeyPress rules to the first-weight limit box.
        /// </summary>
        private void txtsz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtsz.Text.Length; i++)
                {
                    if (txtsz.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    if (b1 && char.IsNumber(txtsz.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtsz.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b1 == false && e.KeyChar == '.' && txtsz.Text.Length - txtsz.SelectionStart - txtsz.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num2 == 2 && txtsz.SelectionStart > txtsz.Text.IndexOf('.') && txtsz.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Applies the txtszmoney_KeyPress rules to the per-KG price box.
        /// </summary>
        private void txtxzmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtxzmoney.Text.Length; i++)
                {
                    if (txtxzmoney.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    if (b1 && char.IsNumber(txtxzmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtxzmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b1 == false && e.KeyChar == '.' && txtxzmoney.Text.Length - txtxzmoney.SelectionStart - txtxzmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num2 == 2 && txtxzmoney.SelectionStart > txtxzmoney.Text.IndexOf('.') && txtxzmoney.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Applies the txtszmoney_KeyPress rules to the starting volume price box.
        /// </summary>
        private void txtsfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtsfmoney.Text.Length; i++)
                {
                    if (txtsfmoney.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    if (b1 && char.IsNumber(txtsfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtsfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b1 == false && e.KeyChar == '.' && txtsfmoney.Text.Length - txtsfmoney.SelectionStart - txtsfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num2 == 2 && txtsfmoney.SelectionStart > txtsfmoney.Text.IndexOf('.') && txtsfmoney.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Applies the txtszmoney_KeyPress rules to the starting volume limit box.
        /// </summary>
        private void txtsf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtsf.Text.Length; i++)
                {
                    if (txtsf.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    if (b1 && char.IsNumber(txtsf.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtsf.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b1 == false && e.KeyChar == '.' && txtsf.Text.Length - txtsf.SelectionStart - txtsf.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num2 == 2 && txtsf.SelectionStart > txtsf.Text.IndexOf('.') && txtsf.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Applies the txtszmoney_KeyPress rules to the per-unit volume price box.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == (char)Keys.Delete)
            {
                e.Handled = false;
                int num1 = 0; int num2 = 0; bool b1 = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        num1++;
                        b1 = true;
                    }
                    if (b1 && char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != (char)Keys.Delete)
                    {
                        num2++;
                    }
                    if (num1 >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b1 == false && e.KeyChar == '.' && txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num2 == 2 && txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != (char)Keys.Delete && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Replaces the designer default "0" in the hidden id boxes with the ids passed to the
        /// constructor, so btnend_Click and save see the preset areas even if no picker is opened.
        /// </summary>
        private void bzpricefrm_Load(object sender, EventArgs e)
        {
            txtbeginnetworkid.Text = bids;
            txtbeginnetworkname.Text = bnames;
            txtendnetworkid.Text = eids;
            txtendnetworkname.Text = enames;
            txtsz.Text = sz;
            txtszmoney.Text = szmoney;
            txtxzmoney.Text = xzmoney;
            txtsf.Text = sf;
            txtsfmoney.Text = sfmoney;
            txtxfmoney.Text = xfmoney;
        }

        /// <summary>
        /// Closes without saving. For a form shown with ShowDialog, closing this way returns Cancel
        /// to the caller.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
