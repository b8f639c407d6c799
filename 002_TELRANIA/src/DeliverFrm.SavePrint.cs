/*
 * Saves a delivery record from the form's fields and its grid of selected waybills, then prints
 * it. It checks the inputs, then builds a batch of SQL statements joined by '|' in the sqlN
 * fields. The batch runs inside one OleDb transaction. An empty `code` means a new delivery, and
 * the batch inserts rows. A non-empty `code` means an existing delivery is edited: its waybill
 * links are rebuilt, and each finance row is updated, inserted or deleted to match the amounts.
 * After a commit it prints when a printer is installed and refreshes the view through
 * tm_view_Click.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Reflection;
namespace TELRANIA
{
    public partial class DeliverFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Any failed check shows a message and returns before a connection is opened. Nothing is
        /// written until every check has passed.
        /// </summary>
        private void saveprint()
        {
            // Callers on a worker thread are sent to the UI thread through a synchronous Invoke,
            // which runs the whole method there. The early return stops the body from also running
            // on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    saveprint();
                });
                return;
            }
            // Holds the chitty_code of the grid row being processed inside the loops below.
            string cc = "";
            // The delivery code is required. An empty box moves focus back to it so the user can
            // type one.
            if (txtcode.Text==string.Empty)
            {
                MessageBox.Show("派送单号不能为空！");
                txtcode.Focus();
                return;
            }

            // Looks for another delivery with the same code. Deliveries with an empty d_code are
            // skipped, and so is the one whose code is in `code`. When editing without changing
            // the code, the record's own row is not counted as a duplicate. For a new delivery
            // `code` is empty, and that clause then only repeats the non-empty test.
            string sql = "select d_code from p_deliver where d_code='" + QuoteSqlText(txtcode.Text.Trim()) + "' and d_code!=''  and d_code!='" + QuoteSqlText(code) + "'";
            DataTable DT = con.getDT(sql);
            if (DT.Rows.Count > 0)
            {
                // With the auto box checked, a duplicate does not stop the save: getcode() is
                // called and the method goes on. Unchecked, the user must enter another code.
                if (cbauto.Checked == true)
                {
                    getcode();
                }
                else
                {
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }

            }
            // A txtcarid of "0" is taken to mean no vehicle has been resolved. An empty plate and
            // an unknown plate get different messages.
            if (txtcarcode.Text.Trim() == string.Empty && txtcarid.Text == "0")
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }

            // A plate was typed but txtcarid is still "0", so the lookup did not find it.
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }

            // Unlike the plate check, an empty driver name is rejected whatever txtdriverid holds.
            if (txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }

            // The driver name is filled in but txtdriverid is "0", so no matching driver was
            // found.
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }

            // At least one grid row is needed. Rows whose first cell is empty are skipped later,
            // though, so this count alone does not prove any waybill will be linked.
            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }
            // With no network selected the network is stored as "0". This value goes into
            // p_deliver, p_finance and p_ordertrance alike.
            var strnetwork = ddlnetwork.SelectedValue == null ? "0" :ddlnetwork .SelectedValue.ToString();

            // Three groups of four amounts: the main group, the zx group and the other group. In
            // each group the first value is a total, and the xf, hf and month values are its
            // parts.
            string strmoney,strxfmoney,strhfmoney,strmonthmoney,strzxmoney,strzxxfmoney,strzxhfmoney,strzxmonthmoney,strothermoney,strotherxfmoney,strotherhfmoney,strothermonthmoney;

            // Each amount is normalised the same way. A blank box becomes "0", and thousands
            // separators are removed, so "1,234.50" becomes "1234.50". These strings are later
            // pasted into the SQL as they are.
            if (txtmoney.Text.Trim() == "")
            {
                strmoney = "0";
            }
            else
            {
                strmoney = txtmoney.Text.Trim().Replace(",", ""); 
            }

            if (txtxfmoney.Text.Trim() == "")
            {
                strxfmoney = "0";
            }
            else
            {
                strxfmoney = txtxfmoney.Text.Trim().Replace(",", "");
            }

            if (txthfmoney.Text.Trim() == "")
            {
                strhfmoney = "0";
            }
            else
            {
                strhfmoney = txthfmoney.Text.Trim().Replace(",", "");
            }

            if (txtmonthmoney.Text.Trim() == "")
            {
                strmonthmoney = "0";
            }
            else
            {
                strmonthmoney = txtmonthmoney.Text.Trim().Replace(",", "");
            }

            if (txtzxmoney.Text.Trim() == "")
            {
                strzxmoney = "0";
            }
            else
            {
                strzxmoney = txtzxmoney.Text.Trim().Replace(",", "");
            }

            if (txtzxxfmoney.Text.Trim() == "")
            {
                strzxxfmoney = "0";
            }
            else
            {
                strzxxfmoney = txtzxxfmoney.Text.Trim().Replace(",", "");
            }

            if (txtzxhfmoney.Text.Trim() == "")
            {
                strzxhfmoney = "0";
            }
            else
            {
                strzxhfmoney = txtzxhfmoney.Text.Trim().Replace(",", "");
            }

            if (txtzxmonthmoney.Text.Trim() == "")
            {
                strzxmonthmoney = "0";
            }
            else
            {
                strzxmonthmoney = txtzxmonthmoney.Text.Trim().Replace(",", "");
            }

            if (txtothermoney.Text.Trim() == "")
            {
                strothermoney = "0";
            }
            else
            {
                strothermoney = txtothermoney.Text.Trim().Replace(",", "");
            }

            if (txtotherxfmoney.Text.Trim() == "")
            {
                strotherxfmoney = "0";
            }
            else
            {
                strotherxfmoney = txtotherxfmoney.Text.Trim().Replace(",", "");
            }

            if (txtotherhfmoney.Text.Trim() == "")
            {
                strotherhfmoney = "0";
            }
            else
            {
                strotherhfmoney = txtotherhfmoney.Text.Trim().Replace(",", "");
            }

            if (txtothermonthmoney.Text.Trim() == "")
            {
                strothermonthmoney = "0";
            }
            else
            {
                strothermonthmoney = txtothermonthmoney.Text.Trim().Replace(",", "");
            }

            // Every amount must parse as a decimal before any sum is taken. One bad value such as
            // "12a" stops the save with a single message, so the decimal.Parse calls below cannot
            // throw.
            decimal chk;
            foreach (string m in new string[] { strmoney, strxfmoney, strhfmoney, strmonthmoney, strzxmoney, strzxxfmoney, strzxhfmoney, strzxmonthmoney, strothermoney, strotherxfmoney, strotherhfmoney, strothermonthmoney })
            {
                if (!decimal.TryParse(m, out chk))
                {
                    MessageBox.Show("金额格式不正确！");
                    return;
                }
            }
            // Checks that the main total equals xf + hf + month. Both sides are formatted with N2
            // and compared as strings. For example, total 100 with parts 30, 50 and 20 gives
            // "100.00" on both sides and passes. Parts 30 and 50 alone give "80.00", and the save
            // stops.
            string strzmoney = (decimal.Parse(strmoney)).ToString("N2"); string strymoney = (decimal.Parse(strxfmoney) + decimal.Parse(strhfmoney) + decimal.Parse(strmonthmoney)).ToString("N2"); int icmp = string.Compare(strzmoney, strymoney);
            if (icmp.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            // The same rule for the zx group: its total must equal the sum of its three parts.
            string strzxmoney1 = (decimal.Parse(strzxmoney)).ToString("N2"); string strzxmoney2 = (decimal.Parse(strzxxfmoney) + decimal.Parse(strzxhfmoney) + decimal.Parse(strzxmonthmoney)).ToString("N2"); int icmpzx = string.Compare(strzxmoney1, strzxmoney2);
            if (icmpzx.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            // The same rule for the other group. All three groups must balance before the database
            // is touched.
            string strothermoney1 = (decimal.Parse(strothermoney)).ToString("N2"); string strothermoney2 = (decimal.Parse(strotherxfmoney) + decimal.Parse(strotherhfmoney) + decimal.Parse(strothermonthmoney)).ToString("N2"); int icmpother = string.Compare(strothermoney1, strothermoney2);
            if (icmpother.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            // The time is read once and reused as the operation time in some finance rows. Others
            // call DateTime.Now again. The business time always comes from txttime, formatted as
            // "yyyy-MM-dd HH:mm".
            DateTime d = System.DateTime.Now;
            // A new connection is stored in the objConn field, and every statement in the batch
            // runs on it. The existence lookups in the edit branch go through con.getDT, not
            // through this connection.
            objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
                objConn.Open();
            // The transaction starts before the try block. The catch can therefore always reach
            // objCmd.Transaction to roll back.
            objCmd.Transaction = objConn.BeginTransaction();

            try
            {
                // Saving is disabled while the batch is built and run, so it is not started twice.
                btn_save.Enabled = false;

                // The statement fields must be cleared first. Several of them are built with += in
                // the loops, so text left from an earlier save would otherwise run again.
                sql1 = "";
                sql2 = "";
                sql3 = "";
                sql4 = "";
                sql5 = "";
                sql6 = "";
                sql7 = "";
                sql8 = "";
                sql9 = "";

                sqlzx4 = "";
                sqlzx5 = "";
                sqlzx6 = "";

                sqlother4 = "";
                sqlother5 = "";
                sqlother6 = "";
                // An empty `code` means a new delivery. Only inserts and state updates are built,
                // and no earlier finance rows are looked for.
                if (code == "")
                {
                    // Each grid row with a non-empty first cell adds three statements: a link row
                    // in p_deliveritem, a chitty_deliverstate of '2' on the waybill, and a
                    // tracking entry in p_ordertrance.
                    for (var i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            // A null chitty_code is stored as "0", not skipped.
                            cc = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            // Each statement ends with '|' so the whole batch can later be split
                            // back into single commands.
                            this.sql2 += "insert into p_deliveritem(item_code,item_chitty)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + QuoteSqlText(cc) + "')|";
                            sql3 += "update p_chitty set chitty_deliverstate='2' where chitty_code='" + QuoteSqlText(cc) + "'|";
                            // The tracking row uses ot_sort 'deliver' and is timed by txttime. The
                            // edit branch later finds the same row by that sort value.
                            this.sql7 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + QuoteSqlText(cc) + "','deliver','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','正在派送中','" + strnetwork + "','" + Login.MainUname + "')|";
                        }
                    }
                    // The delivery header is inserted in sql1, so it runs first in the batch. It
                    // stores the driver id from txtdriverid, not the driver's name, and all twelve
                    // amounts as normalised strings.
                    this.sql1 = "insert into p_deliver(d_code,d_time,d_carcode,d_driver,d_mobile,d_money,d_xfmoney,d_hfmoney,d_monthmoney,d_zxname,d_zxmoney,d_zxxfmoney,d_zxhfmoney,d_zxmonthmoney,d_othermoney,d_otherxfmoney,d_otherhfmoney,d_othermonthmoney,d_network,d_remark,d_oper)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','" + QuoteSqlText(txtmobile.Text.Trim()) + "','" + strmoney + "','" + strxfmoney + "','" + strhfmoney + "','" + strmonthmoney + "','" + QuoteSqlText(txtzxname.Text) + "','" + strzxmoney + "','" + strzxxfmoney + "','" + strzxhfmoney + "','" + strzxmonthmoney + "','" + strothermoney + "','" + strotherxfmoney + "','" + strotherhfmoney + "','" + strothermonthmoney + "','" + strnetwork + "','" + QuoteSqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')|";

                    // A finance row is written only for a non-zero amount. When all nine parts are
                    // zero, the delivery gets no finance rows.
                    if (decimal.Parse(strxfmoney) != 0)
                    {
                        // The xf rows of each group get state '3' and also carry
                        // finance_cashmoney, finance_billman and finance_billtime. Cash money
                        // equals the amount, and bill time equals txttime.
                        sql4 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','deliverxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strxfmoney + "','" + Login.MainUname + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','" + strxfmoney + "','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                    }

                    // The hf rows of each group get finance_state '1' and carry no cash or bill
                    // columns.
                    if (decimal.Parse(strhfmoney) != 0)
                    {
                        sql5 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','deliverhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strhfmoney + "','" + Login.MainUname + "','" + d.ToString("yyyy-MM-dd HH:mm") + "','1','" + strnetwork + "')|";
                    }
                    // The month rows of each group get finance_state '2'.
                    if (decimal.Parse(strmonthmoney) != 0)
                    {
                        sql6 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','delivermonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + strnetwork + "')|";
                    }
                    // The zx rows record the name from txtzxname in finance_name instead of a
                    // vehicle and driver. Otherwise they follow the same xf, hf and month pattern.
                    if (decimal.Parse(strzxxfmoney) != 0)
                    {
                        sqlzx4 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strzxxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','" + strzxxfmoney + "','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                    }

                    if (decimal.Parse(strzxhfmoney) != 0)
                    {
                        sqlzx5 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strzxhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + strnetwork + "')|";
                    }
                    if (decimal.Parse(strzxmonthmoney) != 0)
                    {
                        sqlzx6 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxmonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strzxmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + strnetwork + "')|";
                    }

                    // The other rows have neither a vehicle, a driver nor a name. Only the sort
                    // value, the amounts and the times tell them apart.
                    if (decimal.Parse(strotherxfmoney) != 0)
                    {
                        sqlother4 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','deliverotherxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','"+strotherxfmoney+"','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','"+strotherxfmoney+"','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                    }

                    if (decimal.Parse(strotherhfmoney) != 0)
                    {
                        sqlother5 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverotherhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strotherhfmoney + "','" + Login.MainUname + "','" + d.ToString("yyyy-MM-dd HH:mm") +  "','1','" + strnetwork + "')|";
                    }

                    if (decimal.Parse(strothermonthmoney) != 0)
                    {
                        sqlother6 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverothermonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strothermonthmoney + "','" + Login.MainUname + "','" + d.ToString("yyyy-MM-dd HH:mm") +  "','2','" + strnetwork + "')|";
                    }
                }
                else
                {
                    // Editing starts by giving every waybill currently linked to this delivery a
                    // chitty_deliverstate of '1'. This must run before sql2 deletes the links,
                    // because the subquery reads them. Waybills dropped from the grid therefore
                    // keep '1'.
                    sql1 = "update p_chitty set chitty_deliverstate='1' where chitty_code in (select item_chitty from p_deliveritem where item_code='" + QuoteSqlText(code) + "')|";
                    // All old links are removed. sql3 then inserts a new set from the grid under
                    // the code now in txtcode, which may differ from `code`.
                    sql2 = "delete  from p_deliveritem   where item_code='" + QuoteSqlText(code) + "'|";

                    // The same row filter as in the new branch. Here the links go into sql3, the
                    // state updates into sql4, and the tracking changes into sql9, which the batch
                    // runs last.
                    for (var i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            cc = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            this.sql3 +="insert into p_deliveritem(item_code,item_chitty)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + QuoteSqlText(cc) + "')|";
                            sql4 += "update p_chitty set chitty_deliverstate='2' where chitty_code='" + QuoteSqlText(cc) + "'|";
                            // Existing tracking rows of sort 'deliver' are updated, not inserted.
                            // A waybill newly added while editing only gets its tracking row
                            // changed if such a row already exists.
                            this.sql9+="update p_ordertrance set ot_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在派送中',ot_network='" + strnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + QuoteSqlText(cc) + "' and ot_sort='deliver'|";
                        }
                    }

                    // The header row is found by the old `code`, but d_code itself is not changed
                    // here. Here d_oper comes from txtoper, while the new branch uses
                    // Login.MainUname.
                    this.sql5="update p_deliver set d_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',d_network='" + strnetwork + "',d_carcode='" + QuoteSqlText(txtcarcode.Text.Trim()) + "',d_driver='" + QuoteSqlText(txtdriverid.Text.Trim()) + "',d_mobile='" + QuoteSqlText(txtmobile.Text.Trim()) + "',d_money='" + strmoney + "',d_xfmoney='" + strxfmoney + "',d_hfmoney='" + strhfmoney + "',d_monthmoney='" + strmonthmoney + "',d_zxname='" + QuoteSqlText(txtzxname.Text) + "',d_zxmoney='" + strzxmoney + "',d_zxxfmoney='" + strzxxfmoney + "',d_zxhfmoney='" + strzxhfmoney + "',d_zxmonthmoney='" + strzxmonthmoney + "',d_othermoney='" + strothermoney + "',d_otherxfmoney='" + strotherxfmoney + "',d_otherhfmoney='" + strotherhfmoney + "',d_othermonthmoney='" + strothermonthmoney + "',d_oper='" + QuoteSqlText(txtoper.Text) + "',d_remark='" + QuoteSqlText(txtremark.Text.Trim()) + "' where d_code='"+QuoteSqlText(code)+"'|";

                    // For each of the nine finance sorts, edit mode reconciles the stored rows
                    // with the form. If the amount is non-zero, an existing row with this code and
                    // sort is updated, or a new one is inserted. If the amount is zero, any such
                    // row is deleted.
                    if (decimal.Parse(strxfmoney) != 0)
                    {
                        // This existence lookup runs through con.getDT, outside the open
                        // transaction. It matches on the untrimmed txtcode.Text.
                        string xfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                        if (con.getDT(xfsql).Rows.Count > 0)
                        {
                            // An update of an xf row also refreshes its cash money, bill man and
                            // bill time. finance_opertime and finance_state are left as they were.
                            sql6 = "update p_finance set finance_network='" + strnetwork + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strxfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + strxfmoney + "',finance_billtime='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                        }
                        else
                        {
                            sql6 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','deliverxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','" + strxfmoney + "','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        // Deleting on a zero amount keeps p_finance in step with the form. For
                        // example, clearing an xf amount of 50 to 0 removes the old deliverxf row.
                        sql6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                    }

                    // The hf sort follows the same update, insert or delete pattern, with state
                    // '1' on insert and no cash or bill columns.
                    if (decimal.Parse(strhfmoney) != 0)
                    {
                        string hfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                        if (con.getDT(hfsql).Rows.Count > 0)
                        {
                            sql7 = "update p_finance set finance_network='" + strnetwork + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strhfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                        }
                        else
                        {
                            sql7 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','deliverhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sql7 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                    }

                    if (decimal.Parse(strmonthmoney) != 0)
                    {
                        string monthsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                        if (con.getDT(monthsql).Rows.Count > 0)
                        {
                            sql8 = "update p_finance set finance_network='" + strnetwork + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strmonthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                        }
                        else
                        {
                            sql8 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','delivermonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + strmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sql8 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                    }

                    // The zx sorts change finance_name instead of vehicle and driver when an
                    // existing row is updated.
                    if (decimal.Parse(strzxxfmoney) != 0)
                    {
                        string zxxfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                        if (con.getDT(zxxfsql).Rows.Count > 0)
                        {
                            sqlzx4 = "update p_finance set finance_network='" + strnetwork + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strzxxfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + strzxxfmoney + "',finance_billtime='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                        }
                        else
                        {
                            sqlzx4 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strzxxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','" + strzxxfmoney + "','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        sqlzx4 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                    }

                    if (decimal.Parse(strzxhfmoney) != 0)
                    {
                        string zxhfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                        if (con.getDT(zxhfsql).Rows.Count > 0)
                        {
                            sqlzx5 = "update p_finance set finance_network='" + strnetwork + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strzxhfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                        }
                        else
                        {
                            sqlzx5 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strzxhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sqlzx5 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                    }

                    if (decimal.Parse(strzxmonthmoney) != 0)
                    {
                        string zxmonthsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                        if (con.getDT(zxmonthsql).Rows.Count > 0)
                        {
                            sqlzx6 = "update p_finance set finance_network='" + strnetwork + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strzxmonthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                        }
                        else
                        {
                            sqlzx6 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + QuoteSqlText(txtzxname.Text) + "','deliverzxmonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strzxmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sqlzx6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                    }

                    // The other sorts update only the network, the time, the amount and the
                    // operator, plus the cash and bill columns for xf.
                    if (decimal.Parse(strotherxfmoney) != 0)
                    {
                        string otherxfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                        if (con.getDT(otherxfsql).Rows.Count > 0)
                        {
                            sqlother4 = "update p_finance set finance_network='" + strnetwork + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strotherxfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + strotherxfmoney + "',finance_billtime='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                        }
                        else
                        {
                            sqlother4 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','deliverotherxf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strotherxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + strnetwork + "','" + strotherxfmoney + "','" + Login.MainUname + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        sqlother4 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                    }

                    if (decimal.Parse(strotherhfmoney) != 0)
                    {
                        string otherhfsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                        if (con.getDT(otherhfsql).Rows.Count > 0)
                        {
                            sqlother5 = "update p_finance set finance_network='" + strnetwork + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strotherhfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                        }
                        else
                        {
                            sqlother5 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverotherhf','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strotherhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sqlother5 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                    }

                    if (decimal.Parse(strothermonthmoney) != 0)
                    {
                        string othermonthsql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                        if (con.getDT(othermonthsql).Rows.Count > 0)
                        {
                            sqlother6 = "update p_finance set finance_network='" + strnetwork + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + strothermonthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                        }
                        else
                        {
                            sqlother6 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverothermonth','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + strothermonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + strnetwork + "')|";
                        }
                    }
                    else
                    {
                        sqlother6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                    }
                }

                // Concatenation fixes the run order. In the new branch that is the header, links,
                // states, finance rows, then tracking in sql7. In the edit branch it is state
                // reset, link delete, new links, new states, header update, finance rows, then
                // tracking updates in sql9.
                sql = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7 + sql8 + sqlzx4 + sqlzx5 + sqlzx6 + sqlother4 + sqlother5 + sqlother6 + sql9;


                // Splitting on '|' restores the separate commands. A trailing '|' leaves an empty
                // last piece.
                string[] sqlall = sql.Split('|');
                foreach (string s in sqlall)
                {
                    objCmd.CommandText = s;
                    // Pieces of length 0 or 1 are skipped, such as the empty piece after the final
                    // separator. Every longer piece runs as its own command in the shared
                    // transaction.
                    if (s.Length > 1) objCmd.ExecuteNonQuery();
                }
                // Nothing is stored until this commit. A failure in any statement before it leads
                // to the catch and a rollback of the whole batch.
                objCmd.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                // Printing happens only after the commit, so a missing printer or a print failure
                // cannot undo the saved delivery.
                int intPrinterCount;
                intPrinterCount = PrinterSettings.InstalledPrinters.Count;
                // With no installed printers the method returns here, after a successful save,
                // without printing or calling tm_view_Click.
                if (intPrinterCount == 0)
                {
                    MessageBox.Show("没有找到打印机!");
                    return;
                }
                else
                {
                    // Prints with argument 1 once at least one printer is present.
                    print(1);
                }
                // Called directly with null sender and arguments to reload the view after saving.
                tm_view_Click(null, null);
            }
            catch
            {
                // After a commit, Transaction.Connection is null. An exception thrown after the
                // commit, for example during printing, therefore skips the rollback and leaves the
                // saved data in place.
                if (objCmd.Transaction.Connection != null) { objCmd.Transaction.Rollback(); }
                objConn.Close();
                MessageBox.Show("操作失败!");
                // The save button is enabled again so the user can retry after a failure.
                btn_save.Enabled = true;
                return;
            }
            // Reached only when the try block finishes without returning, that is, after printing
            // and the refresh.
            btn_save.Enabled = true;
        }
    }
}
