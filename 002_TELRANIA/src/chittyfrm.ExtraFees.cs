/*
 * Four button handlers each open a modal dialog seeded with the record id, the text of txtcode and
 * that section's current text boxes. Only when the dialog returns OK do they copy its results back
 * into form fields and the matching text boxes. A cancelled or closed dialog leaves every field,
 * box and flag unchanged. On OK each handler also writes "1" into its section's flag box (txtsmqh,
 * txtzx, txtzj or txtzr), marking that the dialog was confirmed at least once.
 */
using System;
using System.Windows.Forms;

namespace TELRANIA
{
    public partial class chittyfrm : Form
    {
        private void btnqh_Click(object sender, EventArgs e)
        {
            // The dialog is seeded from the text boxes, not the fields, so values typed into the
            // boxes are what it shows. txtsmqhmobile is not passed in, only filled from the
            // result.
            smqhfrm morefrm = new smqhfrm(id, txtcode.Text, txtsmqhcarcode.Text, txtsmqhdriver.Text, txtsmqhdriverid.Text, txtsmqhmoney.Text, txtsmqhxfmoney.Text, txtsmqhqfmoney.Text, txtsmqhremark.Text);
            DialogResult rr = morefrm.ShowDialog();
            if (rr == DialogResult.OK)
            {
                // The flag is set before any values are copied. A second confirmation writes the
                // same "1" again.
                txtsmqh.Text = "1";
                qhcarcode = morefrm.carcode;
                txtsmqhcarcode.Text = morefrm.carcode;
                // The driver name goes only to its text box. morefrm.driver is stored in both
                // qhdriver and the driver id box.
                txtsmqhdriver.Text = morefrm.drivername;
                qhdriver = morefrm.driver;
                txtsmqhdriverid.Text = morefrm.driver;
                qhmobile = morefrm.mobile;
                txtsmqhmobile.Text = morefrm.mobile;
                qhmoney = morefrm.money;
                txtsmqhmoney.Text = morefrm.money;
                qhxfmoney = morefrm.xfmoney;
                txtsmqhxfmoney.Text = morefrm.xfmoney;
                qhqfmoney = morefrm.qfmoney;
                txtsmqhqfmoney.Text = morefrm.qfmoney;
                // The time is kept only in a field and no text box shows it, so it cannot be
                // edited on this form.
                qhtime = morefrm.time;
                qhremark = morefrm.remark;
                txtsmqhremark.Text = morefrm.remark;
            }
        }

        private void btnzx_Click(object sender, EventArgs e)
        {
            // This follows the same seed, show and copy-back pattern as the handler above, without
            // the driver, car or mobile values. The money box is named txtzzxxmoney.
            zxfrm morefrm = new zxfrm(id, txtcode.Text, txtzxname.Text, txtzzxxmoney.Text, txtzxxfmoney.Text, txtzxqfmoney.Text, txtzxremark.Text);
            DialogResult rr = morefrm.ShowDialog();
            if (rr == DialogResult.OK)
            {
                txtzx.Text = "1";
                zxname = morefrm.name;
                txtzxname.Text = morefrm.name;
                zxmoney = morefrm.money;
                txtzzxxmoney.Text = morefrm.money;
                zxxfmoney = morefrm.xfmoney;
                txtzxxfmoney.Text = morefrm.xfmoney;
                zxqfmoney = morefrm.qfmoney;
                txtzxqfmoney.Text = morefrm.qfmoney;
                // As in the first handler, zxtime gets no text box.
                zxtime = morefrm.time;
                zxremark = morefrm.remark;
                txtzxremark.Text = morefrm.remark;
            }
        }

        private void btnzj_Click(object sender, EventArgs e)
        {
            // This uses the same pattern with zjfrm, keeping its results in the zj fields and
            // boxes.
            zjfrm morefrm = new zjfrm(id, txtcode.Text, txtzjname.Text, txtzjmoney.Text, txtzjxfmoney.Text, txtzjqfmoney.Text, txtzjremark.Text);
            DialogResult rr = morefrm.ShowDialog();
            if (rr == DialogResult.OK)
            {
                txtzj.Text = "1";
                zjname = morefrm.name;
                txtzjname.Text = morefrm.name;
                zjmoney = morefrm.money;
                txtzjmoney.Text = morefrm.money;
                zjxfmoney = morefrm.xfmoney;
                txtzjxfmoney.Text = morefrm.xfmoney;
                zjqfmoney = morefrm.qfmoney;
                txtzjqfmoney.Text = morefrm.qfmoney;
                zjtime = morefrm.time;
                zjremark = morefrm.remark;
                txtzjremark.Text = morefrm.remark;
            }
        }

        private void btnzr_Click(object sender, EventArgs e)
        {
            // This uses the same pattern with zrfrm. Only OK overwrites the zr fields, and zrtime
            // again stays field-only.
            zrfrm morefrm = new zrfrm(id, txtcode.Text, txtzrname.Text, txtzrmoney.Text, txtzrxfmoney.Text, txtzrqfmoney.Text, txtzrremark.Text);
            DialogResult rr = morefrm.ShowDialog();
            if (rr == DialogResult.OK)
            {
                txtzr.Text = "1";
                zrname = morefrm.name;
                txtzrname.Text = morefrm.name;
                zrmoney = morefrm.money;
                txtzrmoney.Text = morefrm.money;
                zrxfmoney = morefrm.xfmoney;
                txtzrxfmoney.Text = morefrm.xfmoney;
                zrqfmoney = morefrm.qfmoney;
                txtzrqfmoney.Text = morefrm.qfmoney;
                zrtime = morefrm.time;
                zrremark = morefrm.remark;
                txtzrremark.Text = morefrm.remark;
            }
        }
    }
}
