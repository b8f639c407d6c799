/*
 * Checks an edit form, then writes one shipment header, its waybill items and its money rows to
 * the database in a single OleDb transaction. save first tests the code, carrier, driver, grid and
 * sixteen amount boxes, and stops with a message box before any connection opens if a test fails.
 * It then fills the sqlN fields with pipe-separated SQL text. It takes an insert path when
 * this.code is empty and a rewrite path when this.code holds the code of the record being edited.
 * The fields are joined, split on the pipe and executed in order on one transaction, and
 * tm_view_Click runs after the commit.
 */
using FastReport.Data;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TELRANIA
{
	public partial class ZzysFrm : Form
	{
		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL literal by doubling each single
		/// quote, so the quote is read as data instead of closing the literal. A null input returns
		/// null, which string concatenation then treats as empty text.
		/// </summary>
		private static string SqlText(string value)
		{
			// Example: a'b becomes a''b, while text with no quote comes back with the same
			// characters.
			return (value == null) ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Checks the form, builds the batch and runs it. It reads and writes the shared fields
		/// code, zcorp, network, con, objConn, sql, and sql1 to sql10 with their jsy, zx and other
		/// variants, so their values after a call are those of the last save. Every early return
		/// shows a message and leaves the database untouched.
		/// </summary>
		private void save()
		{
			// When called from a thread other than the form's, the whole save runs again on the
			// owning thread through a synchronous Invoke. This call returns once that run ends, so
			// the controls are read only on the thread that owns them.
			if (base.InvokeRequired)
			{
				MethodInvoker method = new MethodInvoker(delegate()
				{
					this.save();
				});
				base.Invoke(method);
				return;
			}
			// Declared here because both the insert loop and the edit loop reuse them for the
			// current row's waybill code and item amount.
			string chittys = "";
			string fysl = "";
			// Only an exactly empty box stops here. A code made of spaces passes this test,
			// although most statements later write the trimmed text.
			if (this.txtcode.Text == string.Empty)
			{
				MessageBox.Show("单号不能为空！");
				this.txtcode.Focus();
				return;
			}
			// Looks for another header that already uses the entered code. The z_code!='' term and
			// the z_code!=this.code term leave out blank codes and the record being edited, so
			// re-saving record A1 under code A1 finds nothing. On a new record this.code is empty,
			// so the second term repeats the first, and any existing A1 counts as a duplicate.
			string str = "select z_code from p_zzys where z_code='" + SqlText(this.txtcode.Text) + "' and z_code!=''  and z_code!='" + SqlText(this.code) + "'";
			if (this.con.getDT(str).Rows.Count > 0)
			{
				// With automatic numbering on, getcode is called and the save goes on with
				// whatever code it leaves in the box. The duplicate query does not run again. With
				// it off, the user must change the code before saving.
				if (this.cbauto.Checked)
				{
					this.getcode();
				}
				else
				{
					MessageBox.Show("单号有重复，请重新填写!");
					this.txtcode.Focus();
					return;
				}
			}
			// The carrier box holds an id. An id of 0 or a blank box means no carrier was chosen,
			// and the save stops.
			if (this.txtzcorpid.Text.Trim() == "0" || this.txtzcorpid.Text.Trim() == "")
			{
				MessageBox.Show("请选择承运商！");
				return;
			}
			// A driver name typed without a matching id (the id box still shows 0) is refused. An
			// empty name is allowed whatever the id box holds.
			if (this.txtdriver.Text.Trim() != string.Empty && this.txtdriverid.Text == "0")
			{
				MessageBox.Show("没有找到此驾驶员！");
				return;
			}
			// Only the number of grid rows is checked here. Rows whose first cell is empty are
			// skipped later, so a grid made only of such rows passes this test but adds no items.
			if (this.dv_grid.Rows.Count < 1)
			{
				MessageBox.Show("请选择运单!");
				return;
			}
			// The carrier id is copied into zcorp, which the new-shipment header and its carrier
			// finance rows read.
			this.zcorp = this.txtzcorpid.Text;
			string text;
			// A blank amount counts as 0, and thousands separators are stripped, so "1,234.50"
			// becomes "1234.50". The cleaned text is both parsed below and written into the SQL as
			// it is. Text that still is not a number, such as a lone ".", is refused with
			// 金额格式不正确！ before the transaction opens.
			if (this.txtmoney.Text.Trim() == "")
			{
				text = "0";
			}
			else
			{
				text = this.txtmoney.Text.Trim().Replace(",", "");
			}
			// The sixteen cleaned amounts form four groups of four. text to text4 come from the
			// carrier boxes, text5 to text8 from the jsy boxes, text9 to text12 from the zx boxes
			// and text13 to text16 from the other boxes. In each group the first value is a total
			// and the next three are its xf, hf and month parts.
			string text2;
			if (this.txtxfmoney.Text.Trim() == "")
			{
				text2 = "0";
			}
			else
			{
				text2 = this.txtxfmoney.Text.Trim().Replace(",", "");
			}
			string text3;
			if (this.txthfmoney.Text.Trim() == "")
			{
				text3 = "0";
			}
			else
			{
				text3 = this.txthfmoney.Text.Trim().Replace(",", "");
			}
			string text4;
			if (this.txtmonthmoney.Text.Trim() == "")
			{
				text4 = "0";
			}
			else
			{
				text4 = this.txtmonthmoney.Text.Trim().Replace(",", "");
			}
			string text5;
			if (this.txtjsymoney.Text.Trim() == "")
			{
				text5 = "0";
			}
			else
			{
				text5 = this.txtjsymoney.Text.Trim().Replace(",", "");
			}
			string text6;
			if (this.txtjsyxfmoney.Text.Trim() == "")
			{
				text6 = "0";
			}
			else
			{
				text6 = this.txtjsyxfmoney.Text.Trim().Replace(",", "");
			}
			string text7;
			if (this.txtjsyhfmoney.Text.Trim() == "")
			{
				text7 = "0";
			}
			else
			{
				text7 = this.txtjsyhfmoney.Text.Trim().Replace(",", "");
			}
			string text8;
			if (this.txtjsymonthmoney.Text.Trim() == "")
			{
				text8 = "0";
			}
			else
			{
				text8 = this.txtjsymonthmoney.Text.Trim().Replace(",", "");
			}
			string text9;
			if (this.txtzxmoney.Text.Trim() == "")
			{
				text9 = "0";
			}
			else
			{
				text9 = this.txtzxmoney.Text.Trim().Replace(",", "");
			}
			string text10;
			if (this.txtzxxfmoney.Text.Trim() == "")
			{
				text10 = "0";
			}
			else
			{
				text10 = this.txtzxxfmoney.Text.Trim().Replace(",", "");
			}
			string text11;
			if (this.txtzxhfmoney.Text.Trim() == "")
			{
				text11 = "0";
			}
			else
			{
				text11 = this.txtzxhfmoney.Text.Trim().Replace(",", "");
			}
			string text12;
			if (this.txtzxmonthmoney.Text.Trim() == "")
			{
				text12 = "0";
			}
			else
			{
				text12 = this.txtzxmonthmoney.Text.Trim().Replace(",", "");
			}
			string text13;
			if (this.txtothermoney.Text.Trim() == "")
			{
				text13 = "0";
			}
			else
			{
				text13 = this.txtothermoney.Text.Trim().Replace(",", "");
			}
			string text14;
			if (this.txtotherxfmoney.Text.Trim() == "")
			{
				text14 = "0";
			}
			else
			{
				text14 = this.txtotherxfmoney.Text.Trim().Replace(",", "");
			}
			string text15;
			if (this.txtotherhfmoney.Text.Trim() == "")
			{
				text15 = "0";
			}
			else
			{
				text15 = this.txtotherhfmoney.Text.Trim().Replace(",", "");
			}
			string text16;
			if (this.txtothermonthmoney.Text.Trim() == "")
			{
				text16 = "0";
			}
			else
			{
				text16 = this.txtothermonthmoney.Text.Trim().Replace(",", "");
			}
			// With nothing selected in the network list, network becomes "0". network feeds every
			// edit-path statement that sets a network and some new-shipment finance rows. The new
			// header reads SelectedValue itself.
			this.network = ((this.ddlfromnetwork.SelectedValue == null) ? "0" : this.ddlfromnetwork.SelectedValue.ToString());
			decimal chk;
			// Fields are tested in group order. The first one that fails stops the save, so later
			// bad fields are not reported in the same attempt.
			foreach (string m in new string[] { text, text2, text3, text4, text5, text6, text7, text8, text9, text10, text11, text12, text13, text14, text15, text16 })
			{
				if (!decimal.TryParse(m, out chk))
				{
					MessageBox.Show("金额格式不正确！");
					return;
				}
			}
			// Each group's total must equal the sum of its three parts. Both sides are formatted
			// with N2 and compared as text, so they match when they round to the same two
			// decimals. Example: a total of 100 with parts 60, 30 and 10 gives "100.00" on both
			// sides, and 10.004 against 10 + 0 + 0 also passes as "10.00".
			string text17 = decimal.Parse(text).ToString("N2");
			string text18 = (decimal.Parse(text2) + decimal.Parse(text3) + decimal.Parse(text4)).ToString("N2");
			// string.Compare returns 0 only for equal text. Any other result means the group is
			// out of balance, and the save stops without opening a connection.
			if (string.Compare(text17, text18).ToString() != "0")
			{
				MessageBox.Show("支付金额不相等!");
			}
			else
			{
				// Same test for the jsy group: text5 against text6 + text7 + text8.
				text17 = decimal.Parse(text5).ToString("N2");
				text18 = (decimal.Parse(text6) + decimal.Parse(text7) + decimal.Parse(text8)).ToString("N2");
				if (string.Compare(text17, text18).ToString() != "0")
				{
					MessageBox.Show("支付金额不相等!");
				}
				else
				{
					// Same test for the zx group: text9 against text10 + text11 + text12.
					text17 = decimal.Parse(text9).ToString("N2");
					text18 = (decimal.Parse(text10) + decimal.Parse(text11) + decimal.Parse(text12)).ToString("N2");
					if (string.Compare(text17, text18).ToString() != "0")
					{
						MessageBox.Show("支付金额不相等!");
					}
					else
					{
						// Same test for the other group: text13 against its three parts. Passing
						// it is the last check before the database is touched.
						text17 = decimal.Parse(text13).ToString("N2");
						text18 = (decimal.Parse(text14) + decimal.Parse(text15) + decimal.Parse(text16)).ToString("N2");
						if (string.Compare(text17, text18).ToString() != "0")
						{
							MessageBox.Show("支付金额不相等!");
						}
						else
						{
							// A new connection is built for each save from the connection string
							// that con supplies. It is kept in objConn so that the success path
							// and the catch can both close it.
							this.objConn = new OleDbConnection(this.con.GetConnectionString());
							OleDbCommand oleDbCommand = new OleDbCommand();
							oleDbCommand.Connection = this.objConn;
							// A freshly built OleDbConnection starts closed, so this opens it on
							// every save.
							if (this.objConn.State != ConnectionState.Open)
							{
								this.objConn.Open();
							}
							// The transaction starts before the try. An exception from Open or
							// BeginTransaction therefore leaves save without the rollback and
							// failure message below, and the save button is still enabled because
							// it has not yet been disabled.
							oleDbCommand.Transaction = this.objConn.BeginTransaction();
							try
							{
								// Disabled while the batch is built and run. It is turned back on
								// in both the success path and the catch.
								this.btn_save.Enabled = false;
								// Every piece starts empty, so a save tried again after a failure
								// runs none of the failed attempt's statements.
								this.sql1 = this.sql2 = this.sql3 = this.sql4 = this.sql5 = this.sql6 = this.sql7 = this.sql8 = this.sql9 = this.sql10 = this.sql4jsy = this.sql5jsy = this.sql6jsy = this.sql4zx = this.sql5zx = this.sql6zx = this.sql4other = this.sql5other = this.sql6other = "";
								// An empty code marks a new shipment. Any other value is the code
								// the form was opened with, and it selects the rewrite path.
								if (this.code == "")
								{
									// Every grid row is visited. Each row with a value in its
									// first cell adds its own item, waybill state, tracking row
									// and finance marks, so two rows with the same waybill code
									// add two of each.
									for (int i = 0; i < this.dv_grid.Rows.Count; i++)
									{
										// A row counts only when its first cell is non-empty. A
										// null in that cell throws here, and the catch reports the
										// failure.
										if (this.dv_grid[0, i].Value.ToString() != "")
										{
											// A missing cell value becomes "0", so a row without a
											// waybill code still adds statements for waybill 0.
											chittys = ((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
											// The pickup and collection amounts are read only to
											// decide the -1 finance marks below; they are not
											// stored on the item.
											string str2 = (this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value.ToString();
											string str3 = (this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value.ToString();
											fysl = ((this.dv_grid.Rows[i].Cells["item_zzfmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["item_zzfmoney"].Value.ToString());
											// The remark also falls back to "0", not to empty
											// text, when its cell is null.
											string str4 = (this.dv_grid.Rows[i].Cells["item_remark"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["item_remark"].Value.ToString();
											// sql2, sql3 and sql9 are only appended to on this
											// path. They were emptied when the save began.
											string sql = this.sql2;
											// Each item links the entered code, trimmed, to one
											// waybill and keeps the grid's item amount and remark
											// as escaped text.
											this.sql2 = sql + "insert into p_zzysitem(item_code,item_chitty,item_zzfmoney,item_remark)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + SqlText(chittys) + "','" + SqlText(fysl) + "','" + SqlText(str4) + "')|";
											// State 2 marks the waybill as linked to a shipment.
											// The edit path first puts the old links back to 1
											// before setting the new ones to 2.
											this.sql3 += "update p_chitty set chitty_zzysstate=2 where chitty_code='" + SqlText(chittys) + "'|";
											string sql2 = this.sql9;
											// The tracking row is stamped with the current clock,
											// the login network and user name, the literal sort
											// zzys, and the entered code as typed. The item rows
											// use the trimmed code instead.
											this.sql9 = sql2 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_code,ot_time,ot_content,ot_network,ot_oper)  values('" + SqlText(chittys) + "','zzys','" + SqlText(this.txtcode.Text) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已经中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
											// A non-zero pickup amount adds to sql7 a statement
											// marking that waybill's 'orderpick' finance row as
											// state -1, and a non-zero collection amount one for
											// its 'orderds' row.
											if (decimal.Parse(str2) != 0m)
											{
												this.sql7 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chittys) + "' and finance_sort='orderpick'|";
											}
											// As with the pickup amount, cell text that
											// decimal.Parse cannot read throws, and the save ends
											// in the catch.
											if (decimal.Parse(str3) != 0m)
											{
												this.sql7 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chittys) + "' and finance_sort='orderds'|";
											}
										}
									}
									// Builds the header row from the form, with all sixteen
									// amounts written as the cleaned text. The network column is
									// read straight from SelectedValue, so an empty network list
									// throws here and the save fails, instead of using the "0"
									// held in network. This insert writes no z_mobile; only the
									// edit path's header update sets it. The time comes from
									// txttime and the operator from txtoper.
									this.sql1 = string.Concat(new string[]
									{
										"insert into p_zzys(z_code,z_time,z_zcorp,z_ztel,z_zadd,z_money,z_xfmoney,z_hfmoney,z_monthmoney,z_network,z_oper,z_remark,z_carcode,z_driver,z_jsymoney,z_jsyxfmoney,z_jsyhfmoney,z_jsymonthmoney,z_zxname,z_zxmoney,z_zxxfmoney,z_zxhfmoney,z_zxmonthmoney,z_othermoney,z_otherxfmoney,z_otherhfmoney,z_othermonthmoney)  values('",
										SqlText(this.txtcode.Text.Trim()),
										"','",
										this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
										"','",
										SqlText(this.zcorp),
										"','",
										SqlText(this.txttel.Text),
										"','",
										SqlText(this.txtadd.Text),
										"','",
										text,
										"','",
										text2,
										"','",
										text3,
										"','",
										text4,
										"','",
										this.ddlfromnetwork.SelectedValue.ToString(),
										"','",
										SqlText(this.txtoper.Text),
										"','",
										SqlText(this.txtremark.Text),
										"','",
										SqlText(this.txtcarcode.Text.Trim()),
										"','",
										SqlText(this.txtdriverid.Text.Trim()),
										"','",
										text5,
										"','",
										text6,
										"','",
										text7,
										"','",
										text8,
										"','",
										SqlText(this.txtzxname.Text),
										"','",
										text9,
										"','",
										text10,
										"','",
										text11,
										"','",
										text12,
										"','",
										text13,
										"','",
										text14,
										"','",
										text15,
										"','",
										text16,
										"')|"
									});
									// Carrier finance rows are written only for parts that are
									// non-zero. The xf row (sort zzysxf) has state 3 and also
									// fills the cash amount, bill maker and bill time. It uses the
									// current clock for both the operation time and the bill time.
									if (decimal.Parse(text2) != 0m)
									{
										this.sql4 = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','",
											SqlText(this.zcorp),
											"','zzysxf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text2,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','3','",
											this.network,
											"','",
											text2,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"')|"
										});
									}
									// The hf row (sort zzyshf) has state 1 and, like the xf row,
									// takes its network from network.
									if (decimal.Parse(text3) != 0m)
									{
										this.sql5 = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.zcorp),
											"','zzyshf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text3,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','1','",
											this.network,
											"')|"
										});
									}
									// The month row (sort zzysmonth) has state 2 and takes its
									// network from the login network instead of network. The jsy,
									// zx and other rows below do the same.
									if (decimal.Parse(text4) != 0m)
									{
										this.sql6 = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.zcorp),
											"','zzysmonth','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text4,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','2','",
											Login.Mainnetwork,
											"')|"
										});
									}
									// The jsy rows carry the car code and driver id in place of a
									// carrier. On this path their xf and month rows have state 2
									// and their hf row state 1, and none of them fills the cash or
									// bill columns.
									if (decimal.Parse(text6) != 0m)
									{
										this.sql4jsy = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.txtcarcode.Text.Trim()),
											"','",
											SqlText(this.txtdriverid.Text.Trim()),
											"','zzyjsyxf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text6,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','2','",
											Login.Mainnetwork,
											"')|"
										});
									}
									if (decimal.Parse(text7) != 0m)
									{
										this.sql5jsy = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.txtcarcode.Text.Trim()),
											"','",
											SqlText(this.txtdriverid.Text.Trim()),
											"','zzyjsyhf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text7,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','1','",
											Login.Mainnetwork,
											"')|"
										});
									}
									if (decimal.Parse(text8) != 0m)
									{
										this.sql6jsy = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.txtcarcode.Text.Trim()),
											"','",
											SqlText(this.txtdriverid.Text.Trim()),
											"','zzyjsymonth','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text8,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','2','",
											Login.Mainnetwork,
											"')|"
										});
									}
									// The zx rows name their party through finance_name, taken
									// from txtzxname. The xf row has state 3 and fills the cash
									// and bill columns, like the carrier xf row.
									if (decimal.Parse(text10) != 0m)
									{
										this.sql4zx = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','",
											SqlText(this.txtzxname.Text),
											"','zzyszxxf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text10,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','3','",
											Login.Mainnetwork,
											"','",
											text10,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"')|"
										});
									}
									if (decimal.Parse(text11) != 0m)
									{
										this.sql5zx = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.txtzxname.Text),
											"','zzyszxhf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text11,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','1','",
											Login.Mainnetwork,
											"')|"
										});
									}
									if (decimal.Parse(text12) != 0m)
									{
										this.sql6zx = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
											SqlText(this.txtzxname.Text),
											"','zzyszxmonth','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text12,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','2','",
											Login.Mainnetwork,
											"')|"
										});
									}
									// The other rows have no party column at all, so only the
									// sort, times, code and amount tell them apart. xf has state 3
									// with cash and bill columns, hf has state 1 and month has
									// state 2.
									if (decimal.Parse(text14) != 0m)
									{
										this.sql4other = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','zzysotherxf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text14,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','3','",
											Login.Mainnetwork,
											"','",
											text14,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"')|"
										});
									}
									if (decimal.Parse(text15) != 0m)
									{
										this.sql5other = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','zzysotherhf','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text15,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','1','",
											Login.Mainnetwork,
											"')|"
										});
									}
									if (decimal.Parse(text16) != 0m)
									{
										this.sql6other = string.Concat(new string[]
										{
											"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','zzysothermonth','",
											this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
											"','",
											SqlText(this.txtcode.Text.Trim()),
											"','",
											text16,
											"','",
											Login.MainUname,
											"','",
											DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
											"','2','",
											Login.Mainnetwork,
											"')|"
										});
									}
									// sql8 stays empty on this path, so it adds nothing to the
									// batch.
									this.sql8 = "";
								}
								else
								{
									// Rewrite path: instead of comparing old and new items, it
									// undoes every link of the edited shipment and then rebuilds
									// the links from the grid. This first step puts every waybill
									// currently linked under this.code back to state 1.
									this.sql1 = "update p_chitty set chitty_zzysstate='1' where chitty_code in(select item_chitty from p_zzysitem where item_code='" + SqlText(this.code) + "')|";
									// Also reset to state 1 the pickup and collection finance
									// rows of the waybills previously linked to this shipment,
									// before the grid is re-read.
									this.sql2 = "update p_finance set finance_state=1 where finance_code IN (select item_chitty from p_zzysitem where item_code='" + SqlText(this.code) + "') and (finance_sort='orderpick' or finance_sort='orderds')|";
									// Deletes the old tracking rows and items. The two deletes are
									// joined by a semicolon, not a pipe, so they stay in one
									// command text. They must run after sql1 and sql2, whose
									// subqueries find the old waybills through these same item
									// rows; run first, those updates would match nothing.
									this.sql3 = string.Concat(new string[]
									{
										"delete  from p_ordertrance where ot_sort='zzys' and ot_code='",
										SqlText(this.code),
										"';delete  from p_zzysitem  where item_code='",
										SqlText(this.code),
										"'|"
									});
									// Reads the grid the same way as the new-shipment loop, with
									// the same "0" defaults. It appends items to sql4, waybill
									// states and finance marks to sql5, and tracking rows to
									// sql10, because sql1 to sql3 already hold the undo steps.
									for (int i = 0; i < this.dv_grid.Rows.Count; i++)
									{
										if (this.dv_grid[0, i].Value.ToString() != "")
										{
											chittys = ((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
											fysl = ((this.dv_grid.Rows[i].Cells["item_zzfmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["item_zzfmoney"].Value.ToString());
											string str5 = (this.dv_grid.Rows[i].Cells["item_remark"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["item_remark"].Value.ToString();
											string str6 = (this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value.ToString();
											string str7 = (this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value.ToString();
											string sql3 = this.sql4;
											// Items are written under the trimmed code from the
											// code box, not under this.code.
											this.sql4 = sql3 + "insert into p_zzysitem(item_code,item_chitty,item_zzfmoney,item_remark)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + SqlText(chittys) + "','" + SqlText(fysl) + "','" + SqlText(str5) + "')|";
											this.sql5 += "update p_chitty set chitty_zzysstate=2 where chitty_code='" + SqlText(chittys) + "'|";
											// As on a new shipment, its pickup and collection rows go
											// back to state -1 after sql2 reset them.
											if (decimal.Parse(str6) != 0m)
											{
												this.sql5 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chittys) + "' and finance_sort='orderpick'|";
											}
											if (decimal.Parse(str7) != 0m)
											{
												this.sql5 += "update p_finance set finance_state=-1 where finance_code='" + SqlText(chittys) + "' and finance_sort='orderds'|";
											}
											string sql4 = this.sql10;
											// Stamped like the new-path tracking rows, with the
											// current clock and the untrimmed code. sql10 is the
											// last field in the batch, so these rows are inserted
											// after everything else.
											this.sql10 = sql4 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_code,ot_time,ot_content,ot_network,ot_oper)  values('" + SqlText(chittys) + "','zzys','" + SqlText(this.txtcode.Text) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已经中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
										}
									}
									// Updates the header row found by this.code. z_oper is set to
									// the logged-in user name, not to txtoper. Unlike the insert,
									// this update also writes z_mobile.
									this.sql6 = string.Concat(new string[]
									{
										"update p_zzys set z_time='",
										this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
										"',z_network='",
										this.network,
										"',z_zcorp='",
										SqlText(this.zcorp),
										"',z_ztel='",
										SqlText(this.txttel.Text),
										"',z_zadd='",
										SqlText(this.txtadd.Text),
										"',z_money='",
										text,
										"',z_xfmoney='",
										text2,
										"',z_hfmoney='",
										text3,
										"',z_monthmoney='",
										text4,
										"',z_zxname='",
										SqlText(this.txtzxname.Text),
										"',z_zxmoney='",
										text9,
										"',z_zxxfmoney='",
										text10,
										"',z_zxhfmoney='",
										text11,
										"',z_zxmonthmoney='",
										text12,
										"',z_carcode='",
										SqlText(this.txtcarcode.Text.Trim()),
										"',z_driver='",
										SqlText(this.txtdriverid.Text.Trim()),
										"',z_mobile='",
										SqlText(this.txtmobile.Text),
										"',z_jsymoney='",
										text5,
										"',z_jsyxfmoney='",
										text6,
										"',z_jsyhfmoney='",
										text7,
										"',z_jsymonthmoney='",
										text8,
										"',z_othermoney='",
										text13,
										"',z_otherxfmoney='",
										text14,
										"',z_otherhfmoney='",
										text15,
										"',z_othermonthmoney='",
										text16,
										"',z_remark='",
										SqlText(this.txtremark.Text.Trim()),
										"',z_oper='",
										Login.MainUname,
										"' where z_code='",
										SqlText(this.code),
										"'|"
									});
									// Each of the twelve finance parts follows one pattern. A
									// non-zero part updates its existing row or inserts a new one,
									// and a zero part deletes any row of that sort. Example:
									// carrier xf changing from 50 to 80 updates the row to 80,
									// from 50 to 0 deletes it, and from 0 to 20 inserts one.
									if (decimal.Parse(text2) != 0m)
									{
										// The existence lookup runs through con.getDT, not through
										// the open transaction's command, and matches on the code
										// box text. The rows it finds are therefore those stored
										// under the entered code.
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysxf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											// On this path the bill time is taken from txttime, in
											// the update and in the insert alike. The carrier is
											// read from txtzcorpid rather than from zcorp.
											this.sql7 = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_zcorp='",
												SqlText(this.txtzcorpid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text2,
												"',finance_oper='",
												Login.MainUname,
												"',finance_cashmoney='",
												text2,
												"',finance_billtime='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"',finance_billman='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzysxf'"
											});
										}
										else
										{
											this.sql7 = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','",
												SqlText(this.txtzcorpid.Text.Trim()),
												"','zzysxf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text2,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','3','",
												this.network,
												"','",
												text2,
												"','",
												Login.MainUname,
												"','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"')|"
											});
										}
									}
									else
									{
										// A carrier xf part cleared to zero leaves no finance row
										// of sort zzysxf for this code.
										this.sql7 = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysxf'";
									}
									// The carrier hf part follows the same update, insert or
									// delete pattern. Its update changes only network, carrier,
									// time, amount and operator.
									if (decimal.Parse(text3) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyshf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql8 = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_zcorp='",
												SqlText(this.txtzcorpid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text3,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyshf'"
											});
										}
										else
										{
											this.sql8 = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtzcorpid.Text.Trim()),
												"','zzyshf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text3,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','1','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql8 = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyshf'";
									}
									// The carrier month part follows the same pattern with sort
									// zzysmonth. A row inserted on this path gets state 1.
									if (decimal.Parse(text4) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysmonth'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql9 = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_zcorp='",
												SqlText(this.txtzcorpid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text4,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzysmonth'"
											});
										}
										else
										{
											this.sql9 = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtzcorpid.Text.Trim()),
												"','zzysmonth','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text4,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','1','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql9 = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysmonth'";
									}
									// The zx xf part follows the pattern with sort zzyszxxf,
									// matching on code and sort and rewriting the name from
									// txtzxname. Both its update and its insert fill the cash and
									// bill columns.
									if (decimal.Parse(text10) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxxf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql4zx = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_name='",
												SqlText(this.txtzxname.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text10,
												"',finance_oper='",
												Login.MainUname,
												"',finance_cashmoney='",
												text10,
												"',finance_billtime='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"',finance_billman='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyszxxf'"
											});
										}
										else
										{
											this.sql4zx = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','",
												SqlText(this.txtzxname.Text),
												"','zzyszxxf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text10,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','3','",
												this.network,
												"','",
												text10,
												"','",
												Login.MainUname,
												"','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"')|"
											});
										}
									}
									else
									{
										this.sql4zx = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxxf'";
									}
									// The zx hf part, with sort zzyszxhf. Its update changes
									// network, name, time, amount and operator.
									if (decimal.Parse(text11) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxhf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql5zx = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_name='",
												SqlText(this.txtzxname.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text11,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyszxhf'"
											});
										}
										else
										{
											this.sql5zx = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtzxname.Text),
												"','zzyszxhf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text11,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','1','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql5zx = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxhf'";
									}
									// The zx month part, with sort zzyszxmonth. A row inserted
									// here gets state 2.
									if (decimal.Parse(text12) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxmonth'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql6zx = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_name='",
												SqlText(this.txtzxname.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text12,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyszxmonth'"
											});
										}
										else
										{
											this.sql6zx = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtzxname.Text),
												"','zzyszxmonth','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text12,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','2','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql6zx = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyszxmonth'";
									}
									// The jsy xf part, with sort zzyjsyxf. The update rewrites car
									// code and driver id from the untrimmed boxes, while the
									// insert writes the trimmed ones with state 3 and fills the
									// cash and bill columns.
									if (decimal.Parse(text6) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsyxf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql4jsy = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_carcode='",
												SqlText(this.txtcarcode.Text),
												"',finance_driver='",
												SqlText(this.txtdriverid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text6,
												"',finance_oper='",
												Login.MainUname,
												"',finance_cashmoney='",
												text6,
												"',finance_billtime='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"',finance_billman='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyjsyxf'"
											});
										}
										else
										{
											this.sql4jsy = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','",
												SqlText(this.txtcarcode.Text.Trim()),
												"','",
												SqlText(this.txtdriverid.Text.Trim()),
												"','zzyjsyxf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text6,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','3','",
												this.network,
												"','",
												text6,
												"','",
												Login.MainUname,
												"','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"')|"
											});
										}
									}
									else
									{
										this.sql4jsy = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsyxf'";
									}
									// The jsy hf part, with sort zzyjsyhf. A row inserted here
									// gets state 1.
									if (decimal.Parse(text7) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsyhf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql5jsy = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_carcode='",
												SqlText(this.txtcarcode.Text),
												"',finance_driver='",
												SqlText(this.txtdriverid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text7,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyjsyhf'"
											});
										}
										else
										{
											this.sql5jsy = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtcarcode.Text.Trim()),
												"','",
												SqlText(this.txtdriverid.Text.Trim()),
												"','zzyjsyhf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text7,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','1','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql5jsy = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsyhf'";
									}
									// The jsy month part, with sort zzyjsymonth. A row inserted
									// here gets state 2.
									if (decimal.Parse(text8) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsymonth'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql6jsy = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_carcode='",
												SqlText(this.txtcarcode.Text),
												"',finance_driver='",
												SqlText(this.txtdriverid.Text),
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text8,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzyjsymonth'"
											});
										}
										else
										{
											this.sql6jsy = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','",
												SqlText(this.txtcarcode.Text.Trim()),
												"','",
												SqlText(this.txtdriverid.Text.Trim()),
												"','zzyjsymonth','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text.Trim()),
												"','",
												text8,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','2','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql6jsy = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzyjsymonth'";
									}
									// The other xf part, with sort zzysotherxf. With no party
									// column, only network, time, amount, operator and the cash
									// and bill columns change.
									if (decimal.Parse(text14) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysotherxf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql4other = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text14,
												"',finance_oper='",
												Login.MainUname,
												"',finance_cashmoney='",
												text14,
												"',finance_billtime='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"',finance_billman='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzysotherxf'"
											});
										}
										else
										{
											this.sql4other = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','zzysotherxf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text14,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','3','",
												this.network,
												"','",
												text14,
												"','",
												Login.MainUname,
												"','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"')|"
											});
										}
									}
									else
									{
										this.sql4other = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysotherxf'";
									}
									// The other hf part, with sort zzysotherhf. A row inserted
									// here gets state 1.
									if (decimal.Parse(text15) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysotherhf'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql5other = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text15,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzysotherhf'"
											});
										}
										else
										{
											this.sql5other = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','zzysotherhf','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text15,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','1','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql5other = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysotherhf'";
									}
									// The other month part, with sort zzysothermonth. A row
									// inserted here gets state 2.
									if (decimal.Parse(text16) != 0m)
									{
										str = "select finance_id from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysothermonth'";
										if (this.con.getDT(str).Rows.Count > 0)
										{
											this.sql6other = string.Concat(new string[]
											{
												"update p_finance set finance_network='",
												this.network,
												"',finance_time='",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"' ,finance_money='",
												text16,
												"',finance_oper='",
												Login.MainUname,
												"' where finance_code='",
												SqlText(this.txtcode.Text),
												"' and finance_sort='zzysothermonth'"
											});
										}
										else
										{
											this.sql6other = string.Concat(new string[]
											{
												"insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','zzysothermonth','",
												this.txttime.Value.ToString("yyyy-MM-dd HH:mm"),
												"','",
												SqlText(this.txtcode.Text),
												"','",
												text16,
												"','",
												Login.MainUname,
												"','",
												DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
												"','2','",
												this.network,
												"')|"
											});
										}
									}
									else
									{
										this.sql6other = "delete from p_finance where finance_code='" + SqlText(this.txtcode.Text) + "' and finance_sort='zzysothermonth'";
									}
								}
								// The batch runs in this fixed field order whichever branch built
								// it, and some fields mean different things on each path. For a
								// new shipment, sql1 is the header insert, sql2 the waybill items,
								// sql3 the waybill states, sql7 the waybills' -1 finance marks, sql9
								// the tracking rows, and sql4–sql6 the carrier finance rows. For an
								// edit, sql1–sql3 undo the old links, sql4 and sql5 re-add items,
								// states and -1 marks, sql6 updates the
								// header, sql7–sql9 hold the carrier finance rows and sql10 the
								// tracking rows. Reordering this list changes which statements run
								// before which.
								this.sql = string.Concat(new string[]
								{
									this.sql1,
									this.sql2,
									this.sql3,
									this.sql4,
									this.sql5,
									this.sql6,
									this.sql7,
									this.sql8,
									this.sql9,
									this.sql4jsy,
									this.sql5jsy,
									this.sql6jsy,
									this.sql4zx,
									this.sql5zx,
									this.sql6zx,
									this.sql4other,
									this.sql5other,
									this.sql6other,
									this.sql10
								});
								// Splits the joined batch on the pipe into command texts. Example:
								// "A|B|" gives "A", "B" and an empty string.
								string[] array = this.sql.Split(new char[]
								{
									'|'
								});
								// The pieces run one by one, in order, on the same command and
								// transaction. A later statement sees the effects of earlier ones,
								// and a failure in any piece sends control to the catch with
								// nothing committed.
								foreach (string commandText in array)
								{
									oleDbCommand.CommandText = commandText;
									// Pieces of zero or one character are skipped. This drops the
									// empty string left after each trailing pipe and the pieces
									// from empty fields.
									if (commandText.Length > 1)
									{
										oleDbCommand.ExecuteNonQuery();
									}
								}
								// Commit makes the whole batch permanent at once. Until this point
								// every change stays inside the transaction and can still be
								// rolled back.
								oleDbCommand.Transaction.Commit();
								this.objConn.Close();
								MessageBox.Show("操作成功!");
								this.btn_save.Enabled = true;
								// After the commit and the success message, tm_view_Click is
								// called with a null sender and null arguments.
								this.tm_view_Click(null, null);
							}
							catch
							{
								// Any exception while building or running the batch ends here. The
								// batch is rolled back, the user sees only a generic failure
								// message, and the save button works again.
								if (oleDbCommand.Transaction.Connection != null)
								{
									// Once Commit has run, Transaction.Connection is null. An
									// exception from a step after the commit therefore skips the
									// rollback but still shows the failure message.
									oleDbCommand.Transaction.Rollback();
								}
								this.objConn.Close();
								MessageBox.Show("操作失败!");
								this.btn_save.Enabled = true;
								return;
							}
							// Reached only after a successful batch, because the catch returns.
							this.btn_save.Enabled = true;
						}
					}
				}
			}
		}
	}
}
