/*
 * Saves a transfer shipment document from the form into the database and then prints it. saveprint
 * first moves itself onto the UI thread, then validates the document number, carrier, driver, grid
 * and sixteen amount boxes, and requires each of four amount groups to have a total equal to its
 * three parts. It then builds SQL text in the form's members sql1 to sql10 and their jsy, zx and
 * other variants, with one set of statements for a new document (code empty) and another for an
 * edited one. The pieces are joined, split on '|', and run one by one inside a single OleDb
 * transaction, which is committed before printing starts.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Data.OleDb;
using System.Reflection;


namespace TELRANIA
{
    public partial class ZzysFrm : Form
    {
        //保存并打印
        private void saveprint()
        {
            // When called from a worker thread, the whole method is re-run on the UI thread,
            // because it reads and changes form controls.
            if (this.InvokeRequired)//线程验证
            {
                // The lambda calls saveprint again. On the UI thread InvokeRequired is false, so
                // that second call runs the body instead of marshalling once more.
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    this.saveprint();
                });
                // Invoke blocks until the UI-thread call has finished. The return stops the body
                // from running a second time on the calling thread.
                this.Invoke(mi);
                return;
            }
            // These locals hold one grid row's cell text at a time. They are assigned only inside
            // the two row loops, each time just before they are used.
            string chitty;
            string chitty_pickmoneys;
            string chitty_dsmoneys;
            string zzf;
            string remark;
            // sqlcheck serves three purposes in turn: the duplicate-number query, then each ledger
            // existence query in edit mode, and at the end the whole joined batch before it is
            // split. Its value only means something right after it is assigned.
            string sqlcheck = "";
            //单号判断
            if (txtcode.Text == string.Empty)
            {
                // Every validation failure shows a message and returns before any connection is
                // opened. Nothing has been written when the user is sent back to the form.
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            // The duplicate check skips blank numbers and the number this form was opened with.
            // Without that, an edited document would always collide with its own row. When adding,
            // code is empty, so the last condition excludes nothing extra.
            sqlcheck = "select z_code from p_zzys where z_code='" + SqlText(txtcode.Text) + "' and z_code!=''  and z_code!='" + SqlText(code) + "'";
            // Only the row count of this result is used. The lookup goes through con.getDT,
            // separate from the connection and transaction opened further down, so it sees only
            // committed data.
            DataTable dtcheck = con.getDT(sqlcheck);
            if (dtcheck.Rows.Count > 0)
            {
                // With auto numbering on, a duplicate is not an error: a new number is fetched and
                // saving continues.
                if (cbauto.Checked)
                {
                    // The statements built later read txtcode.Text at the moment they are built.
                    // They therefore use whatever number the box holds after this call.
                    getcode();
                }
                else
                {
                    // With manual numbering the user has to change the number, and focus is put on
                    // the number box for that.
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }
            // The carrier id box holds "0" or nothing when no carrier has been picked from the
            // list.
            if (txtzcorpid.Text.Trim() == "0" || txtzcorpid.Text.Trim() == "")
            {
                // Only the id box is tested. Any text other than blank or "0" passes, and that
                // same text becomes zcorp and the finance_zcorp value of the carrier ledger rows.
                MessageBox.Show("请选择承运商！");
                return;
            }
            // The driver is optional. A name with id "0" means the typed name did not resolve to a
            // known driver, which is rejected.
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                // An empty driver name passes no matter what the id box holds. Whatever the id box
                // contains is then written to z_driver and to finance_driver of the driver ledger
                // rows.
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            // The count includes rows whose first cell is blank, and the save loops skip those
            // rows. This test only stops a grid that has no rows at all.
            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                // Like the checks above, this returns before zcorp and network are assigned. A
                // refused save leaves those members as they were.
                return;
            }
            // The carrier id is kept in the zcorp field and written into the document and carrier
            // ledger rows below.
            zcorp = txtzcorpid.Text;
            //金额
            string p;

            // Each amount box is normalised the same way: blank becomes "0" and thousands
            // separators are removed. The result can then be passed to decimal.Parse and written
            // unquoted-looking into the SQL text, e.g. "1,234.50" becomes "1234.50". Any other
            // non-numeric text, such as a lone ".", is refused with 金额格式不正确！.
            if (txtmoney.Text.Trim() == "")
            {
                // A blank box counts as zero. An untouched split therefore writes 0 to its
                // document column and, further down, produces no ledger row in add mode or a
                // delete in edit mode.
                p = "0";
            }
            else
            {
                // Only commas are stripped. Inner spaces or a currency sign stay in the text and
                // make TryParse fail below. A leading minus is accepted, so "-50" passes the
                // format check.
                p = txtmoney.Text.Trim().Replace(",","");
            }
            // s is the carrier cash part. It is written to z_xfmoney and feeds the zzysxf ledger
            // row.
            string s;
            if (txtxfmoney.Text.Trim() == "")
            {
                s = "0";
            }
            else
            {
                s = txtxfmoney.Text.Trim().Replace(",", "");
            }
            // h is the carrier on-arrival part. It is written to z_hfmoney and feeds the zzyshf
            // ledger row.
            string h;
            if (txthfmoney.Text.Trim() == "")
            {
                h = "0";
            }
            else
            {
                h = txthfmoney.Text.Trim().Replace(",", "");
            }
            // z is the carrier monthly part. It is written to z_monthmoney and feeds the zzysmonth
            // ledger row.
            string z;
            if (txtmonthmoney.Text.Trim() == "")
            {
                z = "0";
            }
            else
            {
                z = txtmonthmoney.Text.Trim().Replace(",", "");
            }
            // The next four values form the driver group. jsym is the total, stored in z_jsymoney,
            // and jsys, jsyh and jsyz are its parts, used for the zzyjsyxf, zzyjsyhf and
            // zzyjsymonth ledger rows.
            string jsym;
            if (txtjsymoney.Text.Trim() == "")
            {
                jsym = "0";
            }
            else
            {
                jsym = txtjsymoney.Text.Trim().Replace(",", "");
            }
            string jsys;
            if (txtjsyxfmoney.Text.Trim() == "")
            {
                jsys = "0";
            }
            else
            {
                jsys = txtjsyxfmoney.Text.Trim().Replace(",", "");
            }
            string jsyh;
            if (txtjsyhfmoney.Text.Trim() == "")
            {
                jsyh = "0";
            }
            else
            {
                jsyh = txtjsyhfmoney.Text.Trim().Replace(",", "");
            }
            string jsyz;
            if (txtjsymonthmoney.Text.Trim() == "")
            {
                jsyz = "0";
            }
            else
            {
                jsyz = txtjsymonthmoney.Text.Trim().Replace(",", "");
            }
            // The transfer-party group follows. zxm is the total, and zxs, zxh and zxz are the
            // parts used for the zzyszxxf, zzyszxhf and zzyszxmonth ledger rows, which are written
            // under the name in txtzxname.
            string zxm;
            if (txtzxmoney.Text.Trim() == "")
            {
                zxm = "0";
            }
            else
            {
                zxm = txtzxmoney.Text.Trim().Replace(",", "");
            }
            string zxs;
            if (txtzxxfmoney.Text.Trim() == "")
            {
                zxs = "0";
            }
            else
            {
                zxs = txtzxxfmoney.Text.Trim().Replace(",", "");
            }
            string zxh;
            if (txtzxhfmoney.Text.Trim() == "")
            {
                zxh = "0";
            }
            else
            {
                zxh = txtzxhfmoney.Text.Trim().Replace(",", "");
            }
            string zxz;
            if (txtzxmonthmoney.Text.Trim() == "")
            {
                zxz = "0";
            }
            else
            {
                zxz = txtzxmonthmoney.Text.Trim().Replace(",", "");
            }
            // The other-receipt group: otherm is the total, and others, otherh and otherz are the
            // parts used for the zzysotherxf, zzysotherhf and zzysothermonth ledger rows.
            string otherm;
            if (txtothermoney.Text.Trim() == "")
            {
                otherm = "0";
            }
            else
            {
                otherm = txtothermoney.Text.Trim().Replace(",", "");
            }
            string others;
            if (txtotherxfmoney.Text.Trim() == "")
            {
                others = "0";
            }
            else
            {
                others = txtotherxfmoney.Text.Trim().Replace(",", "");
            }
            string otherh;
            if (txtotherhfmoney.Text.Trim() == "")
            {
                otherh = "0";
            }
            else
            {
                otherh = txtotherhfmoney.Text.Trim().Replace(",", "");
            }
            string otherz;
            if (txtothermonthmoney.Text.Trim() == "")
            {
                otherz = "0";
            }
            else
            {
                otherz = txtothermonthmoney.Text.Trim().Replace(",", "");
            }
            // With nothing selected in the network list, "0" is used as the network.
            network = ddlfromnetwork.SelectedValue == null ? "0" : ddlfromnetwork.SelectedValue.ToString();
            // All sixteen values are checked before any decimal.Parse below, so those Parse calls
            // cannot fail on format. The first bad value stops the save with one shared message,
            // which does not say which box was wrong.
            decimal chk;
            foreach (string m in new string[] { p, s, h, z, jsym, jsys, jsyh, jsyz, zxm, zxs, zxh, zxz, otherm, others, otherh, otherz })
            {
                if (!decimal.TryParse(m, out chk))
                {
                    MessageBox.Show("金额格式不正确！");
                    return;
                }
            }
            //判断提交的支付明细和实际金额统计是否相等 
            string calculatetotal1, total1;
            // The total must equal cash plus on-arrival plus monthly. Both sides are formatted to
            // two decimals and compared as strings. For example, 100 against 40 + 60 + 0 gives
            // "100.00" on both sides and passes. 100 against 40 + 50 + 0 gives "90.00" and fails.
            calculatetotal1 = decimal.Parse(p).ToString("N2");
            // N2 rounds to two places and applies the culture's grouping to both sides alike. With
            // comma grouping, 1234 against 1000 + 234 + 0 gives "1,234.00" twice and passes.
            // Differences beyond the second decimal are lost: 10.004 against 10 + 0 + 0 shows
            // "10.00" on both sides and passes.
            total1 = (decimal.Parse(s) + decimal.Parse(h) + decimal.Parse(z)).ToString("N2");
            // string.Compare returns 0 only when the two formatted texts are identical.
            int result = string.Compare(calculatetotal1, total1);
            // Comparing the text of result with "0" works the same as testing result != 0.
            if (result.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            //判断驾驶员和中转金额明细新金额是否相等
            string calculatetotal2, total2;
            // The same rule applies to the driver amounts: total against cash + on-arrival +
            // monthly.
            calculatetotal2 = decimal.Parse(jsym).ToString("N2");
            // For example, jsym 500 with jsys 200, jsyh 0 and jsyz 300 gives "500.00" on both
            // sides and passes. The parts may be split in any way as long as they add up to the
            // total.
            total2 = (decimal.Parse(jsys) + decimal.Parse(jsyh) + decimal.Parse(jsyz)).ToString("N2");
            // All four group checks use the same message, so the user is not told which group is
            // out of balance. The first mismatch, taken in the order carrier, driver, transfer
            // party, other, stops the save.
            int result2 = string.Compare(calculatetotal2, total2);
            if (result2.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            //判断中转明细
            string calculatetotal3, total3;
            // The same rule applies to the transfer-party amounts.
            calculatetotal3 = decimal.Parse(zxm).ToString("N2");
            // For example, zxm 300 with zxs 100, zxh 100 and zxz 100 gives "300.00" against
            // "300.00" and passes.
            total3 = (decimal.Parse(zxs) + decimal.Parse(zxh) + decimal.Parse(zxz)).ToString("N2");
            int result3 = string.Compare(calculatetotal3, total3);
            if (result3.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            //判断收款转账明细
            string calculatetotal4, total4;
            // The same rule applies to the other-receipt amounts.
            calculatetotal4 = decimal.Parse(otherm).ToString("N2");
            // A group left entirely blank passes, because 0 equals 0 + 0 + 0. Such a group
            // produces no ledger rows in add mode and delete statements in edit mode.
            total4 = (decimal.Parse(others) + decimal.Parse(otherh) + decimal.Parse(otherz)).ToString("N2");
            int result4 = string.Compare(calculatetotal4, total4);
            if (result4.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            //事务处理开始
            objConn = new OleDbConnection(con.GetConnectionString());
            // Every statement below runs through this one command, so all of them share the
            // transaction started on it.
            OleDbCommand myCmd = new OleDbCommand();
            // objConn has just been given a new connection, so the state test below finds it
            // closed and Open runs.
            myCmd.Connection = objConn;
            // The check and Open sit before the try, so a failure to open raises out of saveprint
            // without reaching the catch below.
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // The transaction is assigned to the command because OleDb refuses to execute a
            // command without it while its connection has a local transaction pending.
            myCmd.Transaction = objConn.BeginTransaction();
            try
            {
                // The save button stays disabled while the batch is built and run, and is
                // re-enabled only after a successful commit.
                btn_save.Enabled = false;
                // Every piece starts empty, so a save tried again after a failure runs none of the
                // failed attempt's statements.
                sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = sql9 = sql10 = sql4jsy = sql5jsy = sql6jsy = sql4zx = sql5zx = sql6zx = sql4other = sql5other = sql6other = "";
                // An empty code means a new document. Otherwise code holds the number of the
                // document being edited.
                if (code == "")//添加
                {
                    // In add mode, each filled grid row adds four kinds of statement: a line
                    // insert to sql2, a waybill state update to sql3 and a tracking insert to
                    // sql9. When needed it also adds finance state updates to sql7.
                    for (int rowindex = 0; rowindex < dv_grid.Rows.Count; rowindex++)
                    {
                        // Grid rows whose first cell is blank are ignored, so only filled rows
                        // become document lines.
                        if (dv_grid[0, rowindex].Value.ToString() != "")
                        {
                            // Missing cells default to "0". This includes the remark, which is
                            // then stored as "0".
                            chitty = dv_grid.Rows[rowindex].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_code"].Value.ToString();
                            // The pickup and collection amounts are read only to decide the
                            // finance updates below. They are not stored on the document line.
                            chitty_pickmoneys = dv_grid.Rows[rowindex].Cells["chitty_pickmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_pickmoney"].Value.ToString();
                            chitty_dsmoneys = dv_grid.Rows[rowindex].Cells["chitty_dsmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_dsmoney"].Value.ToString();
                            // The transfer fee and remark are stored on the line as quoted text
                            // passed through SqlText, without any numeric check on the fee.
                            zzf = dv_grid.Rows[rowindex].Cells["item_zzfmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["item_zzfmoney"].Value.ToString();
                            remark = dv_grid.Rows[rowindex].Cells["item_remark"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["item_remark"].Value.ToString();
                            //插入明细表//更改运单中转状态//更改客户提成状态
                            sql2 += @"insert into p_zzysitem(item_code,item_chitty,item_zzfmoney,item_remark) 
 values('" + SqlText(txtcode.Text.Trim()) + "','" + SqlText(chitty) + "','" + SqlText(zzf) + "','" + SqlText(remark) + "')|";
                            // Each waybill on the document has its transfer state set to 2.
                            sql3 = sql3 + @"update p_chitty set chitty_zzysstate=2 where chitty_code='" + SqlText(chitty) + "'|";
                            //插入订单跟踪表
                            sql9 += @"insert into p_ordertrance(ot_chitty,ot_sort,ot_code,ot_time,ot_content,ot_network,ot_oper) 
values('" + SqlText(chitty) + "','zzys','" + SqlText(txtcode.Text) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已经中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                            // The grid text is parsed here without an earlier check. Text that is
                            // not a number throws, and the exception lands in the catch below,
                            // which rolls back and reports failure.
                            if (decimal.Parse(chitty_pickmoneys) != 0)
                            {
                                // In add mode sql7 collects these finance updates for every row.
                                // Edit mode puts the same updates in sql5 and uses sql7 for the
                                // carrier cash ledger row instead.
                                sql7 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chitty) + "' and finance_sort='orderpick'|";
                            }
                            if (decimal.Parse(chitty_dsmoneys) != 0)
                            {
                                sql7 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chitty) + "' and finance_sort='orderds'|";
                            }
                        }
                    }

                    //对账单插入
                    sql1 = @"insert into p_zzys(z_code,z_time,z_zcorp,z_ztel,z_zadd,z_money,z_xfmoney,z_hfmoney,z_monthmoney,z_network,z_oper,z_remark,z_carcode,z_driver,z_jsymoney,z_jsyxfmoney,z_jsyhfmoney,z_jsymonthmoney,z_zxname,z_zxmoney,z_zxxfmoney,z_zxhfmoney,z_zxmonthmoney,z_othermoney,z_otherxfmoney,z_otherhfmoney,z_othermonthmoney) 
 values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(zcorp) + "','" + SqlText(txttel.Text) + "','" + SqlText(txtadd.Text) + "','" + p + "','" + s + "','" + h + "','" + z + "','" + ddlfromnetwork.SelectedValue.ToString() + "','" + SqlText(txtoper.Text) + "','" + SqlText(txtremark.Text) + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','" + jsym + "','" + jsys + "','" + jsyh + "','" + jsyz + "','" + SqlText(txtzxname.Text) + "','" + zxm + "','" + zxs + "','" + zxh + "','" + zxz +"','" + otherm + "','" + others + "','" + otherh + "','" + otherz + "')|";
                    //往来账插入
                    if (decimal.Parse(s) != 0)
                    {
                        // Ledger rows are written only for non-zero amounts, so a zero split
                        // leaves no row. A cash row is written with finance_cashmoney equal to the
                        // amount and the billing user and time already filled, matching the note
                        // that cash is settled at dispatch.
                        sql4 = @"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','" + SqlText(zcorp) + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + s + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + s + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                    }
                    // The on-arrival and monthly carrier rows carry no cash or billing fields and
                    // get different finance_state values from the cash row.
                    if (decimal.Parse(h) != 0)
                    {
                        // On-arrival carrier rows get finance_state '1', the cash row above gets
                        // '3', and the monthly row below gets '2'. All three use finance_anction
                        // '2' and the document number as finance_code.
                        sql5 = @"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(zcorp) + "','zzyshf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + h + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                    }
                    if (decimal.Parse(z) != 0)
                    {
                        // The carrier cash and on-arrival rows take the network chosen in the
                        // list. This monthly row takes Login.Mainnetwork instead.
                        sql6 = @"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(zcorp) + "','zzysmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + z + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "')|";
                    }
                    //驾驶员往来账插入
                    if (decimal.Parse(jsys) != 0)
                    {
                        // Driver ledger rows are keyed by car code and driver id instead of a
                        // carrier id.
                        sql4jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsyxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsys + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "')|";
                    }
                    // In add mode the driver rows get finance_state '2' for cash and monthly and
                    // '1' for on-arrival, and all three take Login.Mainnetwork as their network.
                    if (decimal.Parse(jsyh) != 0)
                    {
                        sql5jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsyhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsyh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + Login.Mainnetwork + "')|";
                    }
                    if (decimal.Parse(jsyz) != 0)
                    {
                        sql6jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsymonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsyz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "')|";
                    }
                    //中转往来账
                    if (decimal.Parse(zxs) != 0)
                    {
                        // Transfer-party rows are keyed by the transfer party name in
                        // finance_name. The cash row again carries the cash and billing fields.
                        sql4zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','" + SqlText(txtzxname.Text) +"','zzyszxxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + zxs + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + Login.Mainnetwork + "','"+zxs+"','"+Login.MainUname+"','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                    }
                    // The transfer-party cash row gets state '3', on-arrival gets '1' and monthly
                    // gets '2'. All three use Login.Mainnetwork in add mode.
                    if (decimal.Parse(zxh) != 0)
                    {
                        sql5zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzxname.Text)+ "','zzyszxhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + zxh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + Login.Mainnetwork + "')|";
                    }
                    if (decimal.Parse(zxz) != 0)
                    {
                        sql6zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzxname.Text) +"','zzyszxmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + zxz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "')|";
                    }
                    //收款转账往来账
                    //收款往来账插入
                    if (decimal.Parse(others) != 0)
                    {
                        // Other-receipt rows carry no party at all, only the document number and
                        // sort.
                        sql4other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','zzysotherxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + others + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + Login.Mainnetwork + "','" + others + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                    }
                    // Other-receipt rows use the same state pattern: cash '3' with its amount
                    // repeated in finance_cashmoney, on-arrival '1' and monthly '2'.
                    if (decimal.Parse(otherh) != 0)
                    {
                        sql5other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','zzysotherhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + otherh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + Login.Mainnetwork + "')|";
                    }
                    if (decimal.Parse(otherz) != 0)
                    {
                        sql6other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','zzysothermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + otherz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "')|";
                    }
                    // Add mode builds no statement in sql8. It is emptied because it is still
                    // joined into the batch below.
                    sql8 = "";
                }
                else//修改
                {
                    //更改运单中转状态
                    sql1 = "update p_chitty set chitty_zzysstate='1' where chitty_code in(select item_chitty from p_zzysitem where item_code='" + SqlText(code) + "')|";
                    //更改往来账状态
                    sql2 = "update p_finance set finance_state=1 where finance_code IN (select item_chitty from p_zzysitem where item_code='" + SqlText(code) + "') and (finance_sort='orderpick' or finance_sort='orderds')|";
                    //删除明细
                    sql3 = "delete  from p_ordertrance where ot_sort='zzys' and ot_code='" + SqlText(code) + "';delete  from p_zzysitem  where item_code='" + SqlText(code) + "'|";

                        // In edit mode, the lines are rebuilt from the grid after the old lines
                        // and tracking rows are deleted by sql3. A waybill on the grid gets a
                        // fresh line, state 2 and a new tracking entry.
                        for (int rowindex = 0; rowindex < dv_grid.Rows.Count; rowindex++)
                        {
                            // Edit mode gives the same members different roles. sql4 collects the
                            // line inserts, sql5 the waybill state and finance updates, and sql10
                            // the tracking inserts. sql1 to sql3 hold the resets and deletes built
                            // above.
                            if (dv_grid[0, rowindex].Value.ToString() != "")
                            {
                                // The new lines and tracking rows are written under txtcode.Text.
                                // The resets and deletes above are keyed on code, the number the
                                // form was opened with.
                                chitty = dv_grid.Rows[rowindex].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_code"].Value.ToString();
                                zzf = dv_grid.Rows[rowindex].Cells["item_zzfmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["item_zzfmoney"].Value.ToString();
                                remark = dv_grid.Rows[rowindex].Cells["item_remark"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["item_remark"].Value.ToString();
                                //插入明细表//更改运单中转状态//更改客户提成状态
                                sql4 +=  @"insert into p_zzysitem(item_code,item_chitty,item_zzfmoney,item_remark) 
 values('" + SqlText(txtcode.Text.Trim()) + "','" + SqlText(chitty) + "','" + SqlText(zzf) + "','" + SqlText(remark) + "')|";
                                // This runs after sql1 has reset every waybill of the old document
                                // to 1, so only waybills still on the grid end at 2.
                                sql5 = sql5 + @"update p_chitty set chitty_zzysstate=2 where chitty_code='" + SqlText(chitty) + "'|";
                                // As in add mode, its pickup and collection rows go back to state -1 after sql2
                                // reset them.
                                chitty_pickmoneys = dv_grid.Rows[rowindex].Cells["chitty_pickmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_pickmoney"].Value.ToString();
                                chitty_dsmoneys = dv_grid.Rows[rowindex].Cells["chitty_dsmoney"].Value == null ? "0" : dv_grid.Rows[rowindex].Cells["chitty_dsmoney"].Value.ToString();
                                if (decimal.Parse(chitty_pickmoneys) != 0)
                                {
                                    sql5 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chitty) + "' and finance_sort='orderpick'|";
                                }
                                if (decimal.Parse(chitty_dsmoneys) != 0)
                                {
                                    sql5 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chitty) + "' and finance_sort='orderds'|";
                                }
                                //更改订单跟踪表
                                sql10 += @"insert into p_ordertrance(ot_chitty,ot_sort,ot_code,ot_time,ot_content,ot_network,ot_oper) 
values('" + SqlText(chitty) + "','zzys','" + SqlText(txtcode.Text) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已经中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                            }
                        }
                        //对账单更改
                        sql6 = @"update p_zzys set z_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',z_network='" + network + "',z_zcorp='" + SqlText(zcorp) + "',z_ztel='" + SqlText(txttel.Text) + "',z_zadd='" + SqlText(txtadd.Text) + "',z_money='" + p + "',z_xfmoney='" + s + "',z_hfmoney='" + h + "',z_monthmoney='" + z + "',z_zxname='" + SqlText(txtzxname.Text) + "',z_zxmoney='" + zxm + "',z_zxxfmoney='" + zxs + "',z_zxhfmoney='" + zxh + "',z_zxmonthmoney='" + zxz + "',z_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',z_driver='" + SqlText(txtdriverid.Text.Trim()) + "',z_mobile='" + SqlText(txtmobile.Text) + "',z_jsymoney='" + jsym + "',z_jsyxfmoney='" + jsys + "',z_jsyhfmoney='" + jsyh + "',z_jsymonthmoney='" + jsyz + "',z_othermoney='" + otherm + "',z_otherxfmoney='" + others + "',z_otherhfmoney='" + otherh + "',z_othermonthmoney='" + otherz +"',z_remark='" + SqlText(txtremark.Text.Trim()) + "',z_oper='" + Login.MainUname + "' where z_code='" + SqlText(code)  + "'|";
                        //往来账更改    
                        if (decimal.Parse(s) != 0)
                        {
                            // Existence checks like this run through con.getDT, outside the
                            // transaction, before any statement of this batch has run. They see
                            // the ledger as it was before the save.
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysxf'";
                            // When the row exists, only network, carrier, time, amount, operator
                            // and the cash and billing fields change. finance_state and
                            // finance_opertime keep their stored values.
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                // An existing cash row is updated in place, and its cash amount
                                // and billing time follow the new figures.
                                sql7 = @"update p_finance set finance_network='" + network + "',finance_zcorp='" + SqlText(txtzcorpid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + s + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + s + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysxf'";
                            }
                            else
                            {
                                // A new carrier cash row gets state '3' and the selected network.
                                // Its billing time comes from txttime, while finance_opertime
                                // takes the current clock.
                                sql7=@"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','" + SqlText(txtzcorpid.Text.Trim()) + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + s + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + s + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                            }
                        }
                        else
                        {
                            // A zero amount removes any ledger row of that sort for this document
                            // number, so clearing a split also clears its entry.
                            sql7 = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysxf'";
                        }
                        // Each remaining split follows the same pattern: non-zero updates the
                        // existing row or inserts one, and zero deletes it.
                        if (decimal.Parse(h) != 0)
                        {
                            // The existence query and the statement it chooses both use the number
                            // now in txtcode. The query decides between update and insert for this
                            // one sort only.
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyshf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                // The on-arrival update leaves finance_state untouched, so the
                                // stored row keeps whatever state it already has.
                                sql8 = @"update p_finance set finance_network='" + network + "',finance_zcorp='" + SqlText(txtzcorpid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + h + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyshf'";
                            }
                            else
                            {
                                // An inserted carrier on-arrival row starts at state '1' with the
                                // selected network.
                                sql8 = @"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzcorpid.Text.Trim()) + "','zzyshf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + h + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql8 = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyshf'";
                        }
                        if (decimal.Parse(z) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysmonth'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql9 = @"update p_finance set finance_network='" + network + "',finance_zcorp='" + SqlText(txtzcorpid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + z + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysmonth'";
                            }
                            else
                            {
                                // An inserted carrier monthly row in edit mode gets state '1' and
                                // the selected network.
                                sql9 = @"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzcorpid.Text.Trim()) + "','zzysmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + z + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql9 = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysmonth'";
                        }
                        //往来账更改  中转往来账  
                        if (decimal.Parse(zxs) != 0)
                        {
                            // Transfer-party rows are matched only by document number and sort,
                            // not by name. An existing row is therefore updated with the name now
                            // in txtzxname.
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxxf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql4zx = @"update p_finance set finance_network='" + network + "',finance_name='" + SqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxs+ "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + zxs + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxxf'";
                            }
                            else
                            {
                                sql4zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','" + SqlText(txtzxname.Text) + "','zzyszxxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text) + "','" + zxs + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + zxs + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                            }
                        }
                        else
                        {
                            sql4zx= "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxxf'";
                        }
                        if (decimal.Parse(zxh) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxhf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                // This update rewrites name, time, amount, operator and network.
                                // The row's state and cash fields stay as stored.
                                sql5zx = @"update p_finance set finance_network='" + network + "',finance_name='" + SqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxh + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxhf'";
                            }
                            else
                            {
                                sql5zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzxname.Text) + "','zzyszxhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text) + "','" + zxh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql5zx = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxhf'";
                        }
                        if (decimal.Parse(zxz) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxmonth'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql6zx = @"update p_finance set finance_network='" + network + "',finance_name='" + SqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxz + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxmonth'";
                            }
                            else
                            {
                                // An inserted transfer-party monthly row starts at state '2', and
                                // the on-arrival insert above starts at '1'.
                                sql6zx = @"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtzxname.Text) + "','zzyszxmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text) + "','" + zxz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql6zx = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyszxmonth'";
                        }
                        if (decimal.Parse(jsys) != 0)
                        {

                            // Driver rows are also found by number and sort. An update rewrites
                            // car code and driver id, so changing either on the form moves the
                            // stored row to the new values.
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyxf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql4jsy = @"update p_finance set finance_network='" + network + "',finance_carcode='" + SqlText(txtcarcode.Text) + "',finance_driver='" + SqlText(txtdriverid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + jsys + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + jsys + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyxf'";
                            }
                            else
                            {
                                // An inserted driver cash row in edit mode gets state '3' and
                                // fills finance_cashmoney, finance_billman and finance_billtime
                                // with the amount, the user and the txttime value.
                                sql4jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsyxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsys + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + jsys + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                            }
                        }
                        else
                        {
                            sql4jsy = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyxf'";
                        }   
                        if (decimal.Parse(jsyh) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyhf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql5jsy = @"update p_finance set finance_network='" + network + "',finance_carcode='" + SqlText(txtcarcode.Text) + "',finance_driver='" + SqlText(txtdriverid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + jsyh + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyhf'";
                            }
                            else
                            {
                                // A new driver on-arrival row starts at state '1' and uses the
                                // selected network.
                                sql5jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsyhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsyh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql5jsy = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsyhf'";
                        }
                        if (decimal.Parse(jsyz) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsymonth'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql6jsy = @"update p_finance set finance_network='" + network + "',finance_carcode='" + SqlText(txtcarcode.Text) + "',finance_driver='" + SqlText(txtdriverid.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + jsyz + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsymonth'";
                            }
                            else
                            {
                                // A new driver monthly row starts at state '2' and uses the
                                // selected network.
                                sql6jsy = @"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','zzyjsymonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + jsyz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql6jsy = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzyjsymonth'";
                        }

                        //往来账更改  收款转账往来账  
                        if (decimal.Parse(others) != 0)
                        {
                            // Other-receipt rows have no party column. An update therefore touches
                            // only network, time, amounts, operator and the billing fields.
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherxf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql4other = @"update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + others + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + others + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherxf'";
                            }
                            else
                            {
                                sql4other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime) 
values('2','zzysotherxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text) + "','" + others + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + others + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";//现付在发车的时候结算账款
                            }
                        }
                        else
                        {
                            sql4other = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherxf'";
                        }
                        if (decimal.Parse(otherh) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherhf'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql5other = @"update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + otherh + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherhf'";
                            }
                            else
                            {
                                // A new other-receipt on-arrival row starts at state '1'.
                                sql5other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','zzysotherhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + otherh + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql5other = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysotherhf'";
                        }
                        if (decimal.Parse(otherz) != 0)
                        {
                            sqlcheck = "select finance_id from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysothermonth'";
                            if (con.getDT(sqlcheck).Rows.Count > 0)
                            {
                                sql6other = @"update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + otherz + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysothermonth'";
                            }
                            else
                            {
                                // A new other-receipt monthly row starts at state '2'.
                                sql6other = @"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) 
values('2','zzysothermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + otherz + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                            }
                        }
                        else
                        {
                            sql6other = "delete from p_finance where finance_code='" + SqlText(txtcode.Text) + "' and finance_sort='zzysothermonth'";
                        }
                }
                // The order of this concatenation is the execution order. In edit mode, sql1
                // resets the old waybill states before sql5 sets the kept ones to 2. A waybill
                // taken off the grid therefore ends at 1, and one still on it ends at 2. sql2 and
                // sql5 do the same for the pickup and collection rows, with 1 and -1. Empty pieces
                // add nothing.
                sqlcheck = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7 + sql8 + sql9 +  sql4jsy + sql5jsy + sql6jsy + sql4zx+ sql5zx+ sql6zx+ sql4other + sql5other + sql6other + sql10;
                // Each statement is built with a trailing '|'. Splitting on it turns the joined
                // text back into separate commands.
                string[] sqls = sqlcheck.Split('|');
                // Pieces run in the joined order. An exception stops the loop, so later statements
                // never run and the catch rolls back those already executed.
                foreach (string sql in sqls)
                {
                    myCmd.CommandText = sql;
                    // A trailing '|' leaves an empty last piece, and pieces of one character or
                    // less are skipped rather than sent as a command.
                    if (sql.Length > 1)
                    {
                        // The affected-row count is ignored. An update or delete that matches no
                        // row is not treated as an error.
                        myCmd.ExecuteNonQuery();
                    }
                }
                // Nothing is committed until every statement has run. The document, its lines, the
                // waybill states, the tracking rows and the ledger rows are therefore written
                // together or not at all.
                myCmd.Transaction.Commit();
                // The method's own database work ends here, and the connection is closed before
                // the success message and printing.
                objConn.Close();

                // The message appears before printing, so the user is told the data is saved even
                // if printing then fails.
                MessageBox.Show("操作成功!");
                btn_save.Enabled = true;
                // Printing happens only after the commit and only when at least one printer is
                // installed. Without one, the saved data stays committed and only a message is
                // shown.
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    // An exception thrown by print or by the view handler is caught by the catch
                    // below, even though the commit has already happened.
                    print(1);
                    // The view handler is called directly with null sender and arguments after
                    // printing.
                    tm_view_Click(null, null);
                }
                else
                {
                    // The no-printer path returns here, with the save button already re-enabled
                    // above.
                    MessageBox.Show("没有找到打印机!");
                    return;
                }
            }
            catch
            {
                // Any exception while building or running the batch ends here; a batch not yet
                // committed is rolled back and the save button works again.
                if (myCmd.Transaction.Connection != null)
                {
                    // After a commit the transaction's Connection is null. A failure during
                    // printing therefore skips Rollback, and the data stays saved even though the
                    // failure message below is shown.
                    myCmd.Transaction.Rollback();
                }
                // This can run on a connection already closed after the commit, and closing a
                // closed connection does nothing.
                objConn.Close();
                MessageBox.Show("操作失败!");
                btn_save.Enabled = true;
                // The return skips the final re-enable, which has just been done above.
                return;
            }
            // This line is reached only after a successful commit with a printer present, because
            // the other paths have already returned.
            btn_save.Enabled = true;
        }

    }
}
