/*
 * Saves the delivery form as one batch of SQL run inside a single OleDb transaction. save first
 * checks the number, vehicle, driver, grid and the twelve amount fields, stopping at the first
 * problem with a message box. It then fills the form's shared string fields sql1–sql9,
 * sqlzx4–sqlzx6 and sqlother4–sqlother6 with statements, taking the new-delivery path when the
 * field code is empty and the edit path otherwise. It joins them in a fixed order, splits on '|'
 * and executes the pieces one by one. After a commit it reports success and calls tm_view_Click,
 * and an exception inside the try rolls the batch back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Forms;
namespace TELRANIA
{
    public partial class DeliverFrm : Form
    {
        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal by doubling each apostrophe, so ab'c
        /// becomes ab''c, and null gives an empty string. Form text, the branch value, code and
        /// waybill codes go through it before being spliced in. The amount strings skip it because
        /// only strings that parsed as decimals reach the SQL.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Validation comes first, and each failed check returns after a message, so nothing
        /// touches the database until every check passes. The local sql first serves as a scratch
        /// query for the duplicate and p_finance lookups, and only at the end holds the joined
        /// batch.
        /// </summary>
        private void save()
        {String sql;
            // Nearly every step reads or changes controls, so a call from another thread is re-run
            // synchronously on the UI thread through Invoke, and the outer call returns at once.
            if (this.InvokeRequired)
            {
               this.Invoke(new MethodInvoker(delegate
                {
                    save();
                }));
                return;
            }
            sql = "";
            
            // The number is required before the duplicate lookup. It is tested here untrimmed,
            // while the lookup and all statements use the trimmed text.
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("派送单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Looks for another delivery already using the typed number. Rows with an empty d_code
            // and the row whose number is in code are excluded, so re-saving an edited delivery
            // under its own number is no clash. Editing D1 and keeping D1 finds nothing, while
            // typing D2 when D2 already exists finds one row.
            sql = "select d_code from p_deliver where d_code='"+ QuoteSqlText(txtcode.Text.Trim()) +"' and d_code!=''  and d_code!='"+QuoteSqlText(code)+"'";
            DataTable dtbm1 = con.getDT(sql);
            if (dtbm1.Rows.Count > 0)
            {
                // With automatic numbering checked, a clash is not an error: getcode is called and
                // the save carries on without running the lookup again.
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
            // txtcarid stays "0" when no vehicle was matched, so the two checks split the cases.
            // Nothing typed gives the required message, and a typed plate with no match gives the
            // not-found message.
            if (txtcarcode.Text.Trim()==string.Empty && txtcarid.Text=="0")
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }
            // The driver name is required. As with the vehicle, a txtdriverid of "0" means the
            // typed name matched no driver. The id, not the name, is what the statements store in
            // d_driver and finance_driver.
            if (txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            // Only checks that the grid has rows at all. Rows whose first cell is empty are
            // skipped when statements are built, so they add nothing to the delivery.
            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }
            string network,chittyid;
            // The branch comes from the drop-down's SelectedValue, quoted for SQL, or "0" when
            // nothing is selected. It is written to the header, the finance rows and the tracking
            // rows.
            network = ddlnetwork.SelectedValue==null ?"0":QuoteSqlText(ddlnetwork.SelectedValue.ToString());
            // There are three groups of four amounts, each a total followed by three parts (xf,
            // hf, month): the main charge, the zx group and the other group. Each total must equal
            // the sum of its three parts, which is checked below.
            string money, xfmoney, hfmoney, monthmoney, zxmoney, zxxfmoney, zxhfmoney, zxmonthmoney, othermoney, otherxfmoney, otherhfmoney, othermonthmoney;
            // All twelve fields are normalised the same way: blank becomes "0", otherwise the
            // trimmed text with thousands commas removed, so "1,250.5" becomes "1250.5". These
            // strings go into the SQL exactly as they are.
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",","");
            }
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            {
                xfmoney = txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (txthfmoney.Text.Trim() == "")
            {
                hfmoney = "0";
            }
            else
            {
                hfmoney = txthfmoney.Text.Trim().Replace(",", "");
            }
            if (txtmonthmoney.Text.Trim() == "")
            {
                monthmoney = "0";
            }
            else
            {
                monthmoney = txtmonthmoney.Text.Trim().Replace(",", "");
            }
            if (txtzxmoney.Text.Trim() == "")
            {
                zxmoney = "0";
            }
            else
            {
                zxmoney = txtzxmoney.Text.Trim().Replace(",", "");
            }
            if (txtzxxfmoney.Text.Trim() == "")
            {
                zxxfmoney = "0";
            }
            else
            {
                zxxfmoney = txtzxxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtzxhfmoney.Text.Trim() == "")
            {
                zxhfmoney = "0";
            }
            else
            {
                zxhfmoney = txtzxhfmoney.Text.Trim().Replace(",", "");
            }
            if (txtzxmonthmoney.Text.Trim() == "")
            {
                zxmonthmoney = "0";
            }
            else
            {
                zxmonthmoney = txtzxmonthmoney.Text.Trim().Replace(",", "");
            }
            if (txtothermoney.Text.Trim() == "")
            {
                othermoney = "0";
            }
            else
            {
                othermoney = txtothermoney.Text.Trim().Replace(",", "");
            }
            if (txtotherxfmoney.Text.Trim() == "")
            {
                otherxfmoney = "0";
            }
            else
            {
                otherxfmoney = txtotherxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtotherhfmoney.Text.Trim() == "")
            {
                otherhfmoney = "0";
            }
            else
            {
                otherhfmoney = txtotherhfmoney.Text.Trim().Replace(",", "");
            }
            if (txtothermonthmoney.Text.Trim() == "")
            {
                othermonthmoney = "0";
            }
            else
            {
                othermonthmoney = txtothermonthmoney.Text.Trim().Replace(",", "");
            }
            decimal chk;
            // All twelve strings must parse as decimals before any decimal.Parse call below runs,
            // so those calls cannot fail on format. A single bad field stops the save with one
            // message.
            foreach (string m in new string[] { money, xfmoney, hfmoney, monthmoney, zxmoney, zxxfmoney, zxhfmoney, zxmonthmoney, othermoney, otherxfmoney, otherhfmoney, othermonthmoney })
            {
                if (!decimal.TryParse(m, out chk))
                {
                    MessageBox.Show("金额格式不正确！");
                    return;
                }
            }
            string total, totaldec;
            // The total and the sum of its parts are compared as "N2" strings, so both are rounded
            // to two places first. A total of 100 with parts 50, 30 and 20 gives "100.00" on both
            // sides and passes. Parts 50, 30 and 10 give "90.00" and stop the save. Compare
            // returns 0 only for equal strings.
            total = decimal.Parse(money).ToString("N2");
            totaldec = (decimal.Parse(xfmoney) + decimal.Parse(hfmoney) + decimal.Parse(monthmoney)).ToString("N2");
            int top ;
            top = string.Compare(total,totaldec);
            if (top.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            string zxtotal, zxtotaldec;
           
            // Same rule for the zx group: its total must match the sum of its three parts to two
            // decimals.
            zxtotal = decimal.Parse(zxmoney).ToString("N2");
            zxtotaldec = (decimal.Parse(zxxfmoney) + decimal.Parse(zxhfmoney) + decimal.Parse(zxmonthmoney)).ToString("N2");
            int top1;
            top1 = string.Compare(zxtotal, zxtotaldec);
            if (top1.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string othertotal, othertotaldec;
            
            // Same rule again for the other group.
            othertotal = decimal.Parse(othermoney).ToString("N2");
            othertotaldec = (decimal.Parse(otherxfmoney) + decimal.Parse(otherhfmoney) + decimal.Parse(othermonthmoney)).ToString("N2");
            int top2;
            top2= string.Compare(othertotal, othertotaldec);
            if (top2.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            DateTime time;
            string time1;
            time = DateTime.Now;
            time1 = time.ToString("yyyy-MM-dd HH:mm");
            // A fresh connection is opened from con's connection string and one transaction is
            // started on it, so every statement of the batch commits or rolls back together. Open
            // and BeginTransaction sit before the try, so a failure there does not reach the catch
            // below.
            objConn = new OleDbConnection(con.GetConnectionString());

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            //链接数据库
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            //开始一个事物保证更新的完成性
            cmd.Transaction = objConn.BeginTransaction();

            // From here any exception lands in the catch, whether it comes from building
            // statements, running the p_finance lookups or executing the batch. The catch rolls
            // back and re-enables the save button.
            try
            {
                //设置保存按钮为失效
                btn_save.Enabled = false;
                //----------------------------新增----------------------
                //清空拆分表
                sql1 = ""; sql2 = ""; sql3 = ""; sql4 = ""; sql5 = ""; sql6 = ""; sql7 = ""; sql8 = ""; sql9 = ""; sqlzx4 = ""; sqlzx5 = ""; sqlzx6 = ""; sqlother4 = ""; sqlother5 = ""; sqlother6 = ""; 
                // An empty code means a new delivery, and everything is inserted. Otherwise the
                // existing delivery numbered code is rewritten.
                if (code == "")
                {
                    
                    // For each grid row with a non-empty first cell, the chitty_code cell gives
                    // the waybill, or "0" when it is null. Three statements are appended, each
                    // ending with '|'. The first is an item row linking the typed delivery number
                    // to the waybill. The second sets chitty_deliverstate to '2' on that waybill.
                    // The third is a tracking row of sort 'deliver', stamped with the form's time,
                    // the branch and the logged-in user.
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittyid = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : QuoteSqlText(dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql2 += "insert into p_deliveritem(item_code,item_chitty)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + chittyid + "')|";
                            sql3 += "update p_chitty set chitty_deliverstate='2' where chitty_code='" + chittyid + "'|";
                            sql7 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chittyid + "','deliver','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','正在派送中','" + network + "','"+Login .MainUname+"')|";
                        }
                    }

                    // The header stores all twelve amounts as the normalised strings, the driver
                    // id rather than the name, and Login.MainUname as operator. d_time comes from
                    // the form's time picker, not the clock.
                    sql1 = "insert into p_deliver(d_code,d_time,d_carcode,d_driver,d_mobile,d_money,d_xfmoney,d_hfmoney,d_monthmoney,d_zxname,d_zxmoney,d_zxxfmoney,d_zxhfmoney,d_zxmonthmoney,d_othermoney,d_otherxfmoney,d_otherhfmoney,d_othermonthmoney,d_network,d_remark,d_oper)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','" + QuoteSqlText(txtmobile.Text.Trim()) + "','" + money + "','" + xfmoney + "','" + hfmoney + "','" + monthmoney + "','"+QuoteSqlText(txtzxname.Text)+"','" + zxmoney + "','" + zxxfmoney + "','" + zxhfmoney + "','" + zxmonthmoney + "','" + othermoney + "','" + otherxfmoney + "','" + otherhfmoney + "','" + othermonthmoney + "','" + network + "','" + QuoteSqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')|";
                    // A finance row is written only for a part that is not zero, so "0" or "0.00"
                    // writes none. The three parts differ in finance_sort (deliverxf, deliverhf,
                    // delivermonth) and finance_state ('3', '1', '2'). Only the xf row also fills
                    // finance_cashmoney, finance_billman and finance_billtime. finance_opertime
                    // takes the current clock, and finance_time the form's time.
                    if (decimal.Parse(xfmoney) != 0)
                    {
                        sql4 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
                        + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','deliverxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" +network +"','"+xfmoney+"'"+",'"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
                    }
                    if (decimal.Parse(hfmoney) != 0)
                    {
                        sql5 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                        + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','deliverhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + hfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                    }
                    if (decimal.Parse(monthmoney) != 0)
                    {
                        sql6 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                        + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text) + "','delivermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + monthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                    }

                    // The zx parts follow the same pattern, but they identify the payee by
                    // finance_name from txtzxname instead of vehicle and driver. Their sorts are
                    // deliverzxxf, deliverzxhf and deliverzxmonth.
                    if (decimal.Parse(zxxfmoney) != 0)
                    {
                        sqlzx4 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
                        + QuoteSqlText(txtzxname.Text) + "','deliverzxxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + zxxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + zxxfmoney + "'" + ",'" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                    }
                    if (decimal.Parse(zxhfmoney) != 0)
                    {
                        sqlzx5 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                        + QuoteSqlText(txtzxname.Text) + "','deliverzxhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + zxhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                    }
                    if (decimal.Parse(zxmonthmoney) != 0)
                    {
                        sqlzx6 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                        + QuoteSqlText(txtzxname.Text) + "','deliverzxmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + zxmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                    }
                    // The other parts carry no vehicle, driver or name. Their sorts are
                    // deliverotherxf, deliverotherhf and deliverothermonth.
                    if (decimal.Parse(otherxfmoney) != 0)
                    {
                        sqlother4 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','deliverotherxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + otherxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + otherxfmoney + "'" + ",'" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                    }
                    if (decimal.Parse(otherhfmoney) != 0)
                    {
                        sqlother5 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverotherhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + otherhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                    }
                    if (decimal.Parse(othermonthmoney) != 0)
                    {
                        sqlother6 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverothermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + othermonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                    }
                }
                else
                {
                    // Edit path. Every waybill listed under the old number code is first set back
                    // to state '1', and its item rows are deleted. The current grid rows are then
                    // reinserted and set to '2'. Because sql1 runs before sql4 in the joined
                    // batch, a waybill still in the grid ends at '2', and one removed from the
                    // grid stays at '1'.
                    sql1 = "update p_chitty set chitty_deliverstate='1' where chitty_code in (select item_chitty from p_deliveritem where item_code='"+QuoteSqlText(code)+"')|";
                    sql2 = "delete  from p_deliveritem   where item_code='"+QuoteSqlText(code)+"'|";
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittyid = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : QuoteSqlText(dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql3 += "insert into p_deliveritem(item_code,item_chitty)  values('" + QuoteSqlText(txtcode.Text.Trim()) + "','" + chittyid + "')|";
                            sql4 += "update p_chitty set chitty_deliverstate='2' where chitty_code='" + chittyid + "'|";
                            // Tracking is updated rather than inserted here. The statement changes
                            // the existing 'deliver' row of each waybill in the grid, and touches
                            // nothing for a waybill that has no such row.
                            sql9 += "update p_ordertrance set ot_time='"+ txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',ot_content='正在派送中',ot_network='"+network+"',ot_oper='"+Login.MainUname+"' where ot_chitty='"+chittyid+"' and ot_sort='deliver'|";
                        }
                    }

                    // The header is found by the number in code. Its operator comes from txtoper,
                    // whereas the new path uses Login.MainUname.
                    sql5 = "update p_deliver set d_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',d_network='" + network + "',d_carcode='" + QuoteSqlText(txtcarcode.Text.Trim()) + "',d_driver='" + QuoteSqlText(txtdriverid.Text.Trim()) + "',d_mobile='" + QuoteSqlText(txtmobile.Text.Trim()) + "',d_money='" + money + "',d_xfmoney='" + xfmoney + "' ,d_hfmoney='" + hfmoney + "',d_monthmoney='" + monthmoney + "',d_zxname='"+QuoteSqlText(txtzxname.Text)+"',d_zxmoney='" + zxmoney + "',d_zxxfmoney='" + zxxfmoney + "' ,d_zxhfmoney='" + zxhfmoney + "',d_zxmonthmoney='" + zxmonthmoney + "',d_othermoney='" + othermoney + "',d_otherxfmoney='" + otherxfmoney + "' ,d_otherhfmoney='" + otherhfmoney + "',d_othermonthmoney='" + othermonthmoney + "',d_oper='" + QuoteSqlText(txtoper.Text) + "',d_remark='" + QuoteSqlText(txtremark.Text.Trim()) + "' where d_code='" + QuoteSqlText(code) + "'|";
                    // Each of the nine parts is reconciled against p_finance by finance_code (the
                    // typed number, untrimmed) and its finance_sort. A non-zero amount updates the
                    // existing row, or inserts one if the lookup finds none, and a zero amount
                    // deletes the row. The lookups run through con.getDT while the batch is only
                    // being built, so they see the rows as they were before this save.
                    if (decimal.Parse(xfmoney)!= 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            // An update of the xf row also rewrites the cash amount, bill time and
                            // bill man, matching what the insert fills. The hf and month updates
                            // set only network, vehicle, driver, time, amount and operator. In
                            // every update finance_opertime and finance_state keep their stored
                            // values.
                            sql6 = "update p_finance set finance_network='" + network + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + xfmoney + "',finance_billtime='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',finance_billman='"+Login.MainUname+ "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                        }
                        else
                        {
                            sql6 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
                           + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','deliverxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + xfmoney + "'" + ",'" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        sql6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverxf'";
                    }
                    if (decimal.Parse(hfmoney) !=0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                        DataTable dtbl = con.getDT(sql);
                        if (dtbl.Rows.Count > 0)
                        {
                            sql7 = "update p_finance set finance_network='" + network + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='" + hfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                        }
                        else
                        {
                            sql7 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                            + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','deliverhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + hfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                        }
                    }
                    else
                    {
                        sql7 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverhf'";
                    }
                    if (decimal.Parse(monthmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            sql8 = "update p_finance set finance_network='" + network + "',finance_carcode='" + QuoteSqlText(txtcarcode.Text) + "',finance_driver='" + QuoteSqlText(txtdriverid.Text) + "',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='" + monthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                        }
                        else
                        {
                            sql8 = "insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                            + QuoteSqlText(txtcarcode.Text.Trim()) + "','" + QuoteSqlText(txtdriverid.Text.Trim()) + "','delivermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text.Trim()) + "','" + monthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                        }
                    }
                    else
                    {
                        sql8 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='delivermonth'";
                    }
                    if (decimal.Parse(zxxfmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            // For the zx parts the update changes finance_name instead of vehicle
                            // and driver. The cash and bill fields are again rewritten only for
                            // xf.
                            sqlzx4 = "update p_finance set finance_network='" + network + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxxfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + zxxfmoney + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                        }
                        else
                        {
                            sqlzx4 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
                        + QuoteSqlText(txtzxname.Text) + "','deliverzxxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + zxxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + zxxfmoney + "'" + ",'" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        sqlzx4 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxxf'";
                    }
                    if (decimal.Parse(zxhfmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                        DataTable dtbl = con.getDT(sql);
                        if (dtbl.Rows.Count > 0)
                        {
                            sqlzx5 = "update p_finance set finance_network='" + network + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxhfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                        }
                        else
                        {
                            sqlzx5 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                            + QuoteSqlText(txtzxname.Text) + "','deliverzxhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + zxhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                        }
                    }
                    else
                    {
                        sqlzx5 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxhf'";
                    }
                    if (decimal.Parse(zxmonthmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            sqlzx6 = "update p_finance set finance_network='" + network + "',finance_name='" + QuoteSqlText(txtzxname.Text) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + zxmonthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                        }
                        else
                        {
                            sqlzx6 = "insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
                            + QuoteSqlText(txtzxname.Text) + "','deliverzxmonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + zxmonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                        }
                    }
                    else
                    {
                        sqlzx6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverzxmonth'";
                    }

                    if (decimal.Parse(otherxfmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            // The other parts' updates change only network, time, amount and
                            // operator, plus the cash and bill fields for xf.
                            sqlother4 = "update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + otherxfmoney + "',finance_oper='" + Login.MainUname + "',finance_cashmoney='" + otherxfmoney + "',finance_billtime='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',finance_billman='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                        }
                        else
                        {
                            sqlother4 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','deliverotherxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + otherxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','3','" + network + "','" + otherxfmoney + "'" + ",'" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')|";
                        }
                    }
                    else
                    {
                        sqlother4 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherxf'";
                    }
                    if (decimal.Parse(otherhfmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                        DataTable dtbl = con.getDT(sql);
                        if (dtbl.Rows.Count > 0)
                        {
                            sqlother5 = "update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + otherhfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                        }
                        else
                        {
                            sqlother5 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverotherhf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + otherhfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + network + "')|";
                        }
                    }
                    else
                    {
                        sqlother5 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverotherhf'";
                    }
                    if (decimal.Parse(othermonthmoney) != 0)
                    {
                        sql = "select finance_id from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                        DataTable dtbm = con.getDT(sql);
                        if (dtbm.Rows.Count > 0)
                        {
                            sqlother6 = "update p_finance set finance_network='" + network + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_money='" + othermonthmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                        }
                        else
                        {
                            sqlother6 = "insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','deliverothermonth','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + QuoteSqlText(txtcode.Text) + "','" + othermonthmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + network + "')|";
                        }
                    }
                    else
                    {
                        sqlother6 = "delete from p_finance where finance_code='" + QuoteSqlText(txtcode.Text) + "' and finance_sort='deliverothermonth'";
                    }
                }
                //重新组织sql
                sql = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7 + sql8 + sqlzx4 + sqlzx5 + sqlzx6 + sqlother4 + sqlother5 + sqlother6 + sql9;
                
                // Splitting on '|' leaves an empty piece after the final separator. The Length > 1
                // check skips that piece and any other empty one, so only real statements run,
                // each on the transaction's command.
                String[] _sArray = sql.Split('|');
                //执行这个查询 
                foreach (string i in _sArray)
                {
                    cmd.CommandText = i;
                    if (i.Length>1)
                    {
                        cmd.ExecuteNonQuery();
                    }
                    
                }

                // The commit makes the whole batch permanent. Only then is the connection closed,
                // success shown, the button re-enabled and tm_view_Click called with null
                // arguments.
                cmd.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                btn_save.Enabled = true;
                tm_view_Click(null,null);
            }
            catch
            {
                // After a commit or rollback, an OleDbTransaction no longer has a connection. So
                // the check rolls back only while the transaction is still open; a failure raised
                // by tm_view_Click after the commit, for example, skips the rollback. The
                // connection is then closed and the button turned back on so the user can try
                // again.
                if (cmd.Transaction.Connection != null) { cmd.Transaction.Rollback(); }
                objConn.Close();
                MessageBox.Show("操作失败!");
                btn_save.Enabled = true;
            }  
        }
    }
}
