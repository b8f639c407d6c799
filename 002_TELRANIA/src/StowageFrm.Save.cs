/*
 * Validates the stowage form, turns its amounts and selected waybills into SQL text, and writes
 * everything to the database in one OleDb transaction, either creating a new stowage or rewriting
 * an existing one. save checks the input first (code, networks, vehicle, driver, amounts), then
 * builds many SQL strings held in fields that the partial class shares (sql1 to sql10, the per-fee
 * amounts, network ids). It joins those strings, splits them on '|', and runs each piece on one
 * command bound to the transaction. The branch taken depends on the field code: empty means a new
 * stowage, otherwise it holds the stowage's original code. After a commit it can send an SMS, then
 * refreshes the view through tm_view_Click.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Xml.Serialization;
using System.Management;
using System.Linq;
namespace TELRANIA
{
	public partial class StowageFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. O'Neil becomes
		/// O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			// A null value passes through as null; when concatenated into the SQL text it adds
			// nothing, so the literal becomes ''.
			return (value == null) ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Entry point for saving. Every early return before the transaction starts leaves the
		/// database untouched; from the point the save button is disabled, each exit path enables
		/// it again.
		/// </summary>
		private void save()
		{
			// When called off the UI thread, the call is re-posted to the UI thread with Invoke
			// and this invocation returns at once, so the controls below are only read on the
			// thread that owns them.
			if(this.InvokeRequired){
				this.Invoke((MethodInvoker)delegate{
				            save();
				});
				return;
			}
			// The untrimmed text is tested here, so a code of only spaces passes this check and is
			// trimmed to empty in the SQL below.
			if(txtcode.Text==string.Empty)
			{
				MessageBox.Show("单号不能为空！");
				txtcode.Focus();
				return;
			}
			// Looks for another stowage already using the typed code. Blank codes and the code
			// being edited are excluded, so re-saving an existing stowage under its own code does
			// not count as a duplicate; for a new stowage code is empty and that last condition
			// matches nothing extra.
			string sqlstr = "select s_code from p_stowage where s_code='"+SqlText(txtcode.Text.Trim())+"' and s_code!=''  and s_code!='"+SqlText(code)+"'";
			DataTable dt = con.getDT(sqlstr);
			
			if(dt.Rows.Count>0)
			{
				// With automatic numbering ticked, a clash is resolved by calling getcode and
				// carrying on instead of stopping the save.
				if(cbauto.Checked){
					getcode();
				}else{
					MessageBox.Show("单号有重复，请重新填写!");
					txtcode.Focus();
					return;
				}
			}
			// A combo box with no selection yields "0", so the network ids are never null. Only
			// the destination is required below; the origin and outsourcing networks may stay "0".
			tonetwork = ddltonetwork.SelectedValue==null?"0":ddltonetwork.SelectedValue.ToString();
			fromnetwork = ddlfromnetwork.SelectedValue==null?"0":ddlfromnetwork.SelectedValue.ToString();
			wxnetwork = ddlwxnetwork.SelectedValue==null?"0":ddlwxnetwork.SelectedValue.ToString();
			if(tonetwork=="" || tonetwork=="0"){
				MessageBox.Show("请选择到站网点!");
				return;
			}
			if(dv_grid.Rows.Count<1)
			{
				MessageBox.Show("请选择运单!");
				return;
			}
			// txtcarid holds "0" when no vehicle record matched. The two checks split that case
			// into a blank plate and a plate typed but not found.
			if(txtcarcode.Text.Trim()==string.Empty && txtcarid.Text=="0")
			{
				MessageBox.Show("车牌号不能为空！");
				return;
			}
			if(txtcarcode.Text.Trim()!=string.Empty && txtcarid.Text=="0")
			{
				MessageBox.Show("没有找到此车牌号！");
				return;
			}
			// Same split for the driver: a blank name, then a name typed while txtdriverid is
			// still "0".
			if(txtdriver.Text.Trim()==string.Empty)
			{
				MessageBox.Show("驾驶员不能为空！");
				return;
			}
			if(txtdriver.Text.Trim()!=string.Empty && txtdriverid.Text=="0")
			{
				MessageBox.Show("没有找到此驾驶员！");
				return;
			}
			// Each amount box is normalised the same way: blank becomes "0" and thousands
			// separators are removed, e.g. "1,234.50" becomes "1234.50". The first five are
			// locals; the zx, wx and other amounts are written to form fields.
			string money;
			if(txtmoney.Text.Trim()==""){
				money = "0";
			}else{
				money = txtmoney.Text.Trim().Replace(",","");
			}
			string xfmoney;
			if(txtxfmoney.Text.Trim()==""){
				xfmoney = "0";
			}else{
				xfmoney = txtxfmoney.Text.Trim().Replace(",","");
			}
			string dfmoney;
			if(txtdfmoney.Text.Trim()==""){
				dfmoney = "0";
			}else{
				dfmoney = txtdfmoney.Text.Trim().Replace(",","");
			}
			string hfmoney;
			if(txthfmoney.Text.Trim()==""){
				hfmoney = "0";
			}else{
				hfmoney = txthfmoney.Text.Trim().Replace(",","");
			}
			string monthmoney;
			if(txtmonthmoney.Text.Trim()==""){
				monthmoney = "0";
			}else{
				monthmoney = txtmonthmoney.Text.Trim().Replace(",","");
			}
			
			// The handling fee group (zx): total plus four payment parts, normalised the same way.
			if(txtzxmoney.Text.Trim()==""){
				zxmoney = "0";
			}else{
				zxmoney = txtzxmoney.Text.Trim().Replace(",","");
			}
			if(txtzxxfmoney.Text.Trim()==""){
				zxxfmoney = "0";
			}else{
				zxxfmoney = txtzxxfmoney.Text.Trim().Replace(",","");
			}
			if(txtzxdfmoney.Text.Trim()==""){
				zxdfmoney = "0";
			}else{
				zxdfmoney = txtzxdfmoney.Text.Trim().Replace(",","");
			}
			if(txtzxhfmoney.Text.Trim()==""){
				zxhfmoney = "0";
			}else{
				zxhfmoney = txtzxhfmoney.Text.Trim().Replace(",","");
			}
			if(txtzxmonthmoney.Text.Trim()==""){
				zxmonthmoney = "0";
			}else{
				zxmonthmoney = txtzxmonthmoney.Text.Trim().Replace(",","");
			}
			// The outsourcing group (wx), whose rows are later tied to the network chosen in
			// ddlwxnetwork.
			if(txtwxmoney.Text.Trim()==""){
				wxmoney = "0";
			}else{
				wxmoney = txtwxmoney.Text.Trim().Replace(",","");
			}
			if(txtwxxfmoney.Text.Trim()==""){
				wxxfmoney = "0";
			}else{
				wxxfmoney = txtwxxfmoney.Text.Trim().Replace(",","");
			}
			if(txtwxdfmoney.Text.Trim()==""){
				wxdfmoney = "0";
			}else{
				wxdfmoney = txtwxdfmoney.Text.Trim().Replace(",","");
			}
			if(txtwxhfmoney.Text.Trim()==""){
				wxhfmoney = "0";
			}else{
				wxhfmoney = txtwxhfmoney.Text.Trim().Replace(",","");
			}
			if(txtwxmonthmoney.Text.Trim()==""){
				wxmonthmoney = "0";
			}else{
				wxmonthmoney = txtwxmonthmoney.Text.Trim().Replace(",","");
			}
			// The remaining group (other), which carries neither a name nor a partner network in
			// its finance rows.
			if(txtothermoney.Text.Trim()==""){
				othermoney = "0";
			}else{
				othermoney = txtothermoney.Text.Trim().Replace(",","");
			}
			if(txtotherxfmoney.Text.Trim()==""){
				otherxfmoney = "0";
			}else{
				otherxfmoney = txtotherxfmoney.Text.Trim().Replace(",","");
			}
			if(txtotherdfmoney.Text.Trim()==""){
				otherdfmoney = "0";
			}else{
				otherdfmoney = txtotherdfmoney.Text.Trim().Replace(",","");
			}
			if(txtotherhfmoney.Text.Trim()==""){
				otherhfmoney = "0";
			}else{
				otherhfmoney = txtotherhfmoney.Text.Trim().Replace(",","");
			}
			if(txtothermonthmoney.Text.Trim()==""){
				othermonthmoney = "0";
			}else{
				othermonthmoney = txtothermonthmoney.Text.Trim().Replace(",","");
			}
			// The radio button choice is stored as s_sort ("2" when rbfb is checked, otherwise
			// "1") and also decides below whether every waybill takes the form's destination or
			// its own.
			string fk;
			if(rbfb.Checked)
			{
				fk = "2";
			}else{
				fk = "1";
			}
			// All twenty amounts must parse as decimals before any of them is used. This is what
			// lets the decimal.Parse calls further down run without a format failure; a single bad
			// box, e.g. "12a", stops the save with no database work.
			decimal chk;
			foreach (string m in new string[]{money,xfmoney,dfmoney,hfmoney,monthmoney,zxmoney,zxxfmoney,zxdfmoney,zxhfmoney,zxmonthmoney,wxmoney,wxxfmoney,wxdfmoney,wxhfmoney,wxmonthmoney,othermoney,otherxfmoney,otherdfmoney,otherhfmoney,othermonthmoney})
			{
				if (!decimal.TryParse(m, out chk))
				{
					MessageBox.Show("金额格式不正确！");
					return;
				}
			}
			// The freight total must equal the sum of its four payment parts. Both sides are
			// formatted with two decimals and compared as text, e.g. total 100 and parts 60, 40,
			// 0, 0 give "100.00" on both sides. Because N2 rounds, 10.004 against 10.00 also
			// counts as equal.
			string moneytext = decimal.Parse(money).ToString("N2");
			string paysum = (decimal.Parse(xfmoney)+decimal.Parse(dfmoney)+decimal.Parse(hfmoney)+decimal.Parse(monthmoney)).ToString("N2");
			int cmp =string.Compare(moneytext,paysum);
			if(cmp.ToString()!="0")
			{
				MessageBox.Show("支付金额不相等!");
				return;
			}
			// Same check for the handling fee total against its four parts.
			string zxtext = decimal.Parse(zxmoney).ToString("N2");
			string zxsum = (decimal.Parse(zxxfmoney)+decimal.Parse(zxdfmoney)+decimal.Parse(zxhfmoney)+decimal.Parse(zxmonthmoney)).ToString("N2");
			int zxcmp =string.Compare(zxtext,zxsum);
			
			if(zxcmp.ToString()!="0")
			{
				MessageBox.Show("装卸费用与支付金额不相等!");
				return;
			}
			// Same check for the outsourcing total against its four parts.
			string wxtext = decimal.Parse(wxmoney).ToString("N2");
			string wxsum = (decimal.Parse(wxxfmoney)+decimal.Parse(wxdfmoney)+decimal.Parse(wxhfmoney)+decimal.Parse(wxmonthmoney)).ToString("N2");
			int wxcmp =string.Compare(wxtext,wxsum);
			if(wxcmp.ToString()!="0")
			{
				MessageBox.Show("外协费用与支付金额不相等!");
				return;
			}
			// Same check for the other fee total against its four parts.
			string othertext = decimal.Parse(othermoney).ToString("N2");
			string othersum = (decimal.Parse(otherxfmoney)+decimal.Parse(otherdfmoney)+decimal.Parse(otherhfmoney)+decimal.Parse(othermonthmoney)).ToString("N2");
			int othercmp =string.Compare(othertext,othersum);
			if(othercmp.ToString()!="0")
			{
				MessageBox.Show("其他费用与支付金额不相等!");
				return;
			}
			// The current clock time is what goes into s_time on the stowage record; finance and
			// trace rows use the date picker txttime instead.
			string time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
			// Reads the first cell of the first grid row; the grid was checked above to have at
			// least one row.
			string beginnetwork = dv_grid[0,0].Value.ToString();
			// A fresh connection is opened and a transaction started on it. Every statement built
			// below runs on objCmd inside this transaction, so a failure can undo the whole save.
			objConn = new OleDbConnection(con.GetConnectionString());
			System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
			objCmd.Connection = objConn;
			if (objConn.State != ConnectionState.Open)
				objConn.Open();
			objCmd.Transaction = objConn.BeginTransaction();
			// The statement fields are reset before building. sql3, sql4 and sql9 grow by
			// appending in the loops below, so without this reset the text from a previous save
			// would run again.
			sql1="";
			sql2="";
			sql3="";
			sql4="";
			sql5="";
			sql6="";
			sql7="";
			sql5zx="";
			sql6zx="";
			sql7zx="";
			sql8zx="";
			sql5wx="";
			sql6wx="";
			sql7wx="";
			sql8wx="";
			sql5other="";
			sql6other="";
			sql7other="";
			sql8other="";
			sql8="";
			sql9="";
			sql10="";
			// Disabled for the whole database write so a second click cannot start another save
			// while this one is running.
			btn_save.Enabled = false;
			try{
				// An empty code means this form holds a new stowage; otherwise code is the
				// original code of the record being edited.
				if(code==""){

					// Grid rows whose first cell is empty are skipped; every other row is one
					// waybill placed on this stowage.
					for(int i=0;i<dv_grid.Rows.Count;i++)
					{
						if(dv_grid[0,i].Value.ToString()!="")
						{
							// A waybill cell with no value is written as "0".
							chittycode = dv_grid.Rows[i].Cells["chitty_code"].Value==null?"0":dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
							string ttonetwork;
							// With rbfb checked all waybills go to the form's destination network;
							// otherwise each waybill keeps the destination stored in its own row.
							if(rbfb.Checked)
							{
								ttonetwork = tonetwork;
							}else{
								ttonetwork = dv_grid.Rows[i].Cells["chitty_tonetwork"].Value==null?"0":dv_grid.Rows[i].Cells["chitty_tonetwork"].Value.ToString();
							}
							sql1="";
							// For each waybill: an item row linking it to this stowage, an update
							// that moves the waybill to the origin and current network and sets
							// its state to 1, and a trace entry marking it as departed.
							sql4=sql4+"insert into p_stowageitem(item_code,item_chitty,item_tonetwork)  values('"+SqlText(txtcode.Text.Trim())+"','"+SqlText(chittycode)+"','"+ttonetwork+"')|";
							sql3=sql3+"update p_chitty set chitty_beginnetwork='"+fromnetwork+"',chitty_currentnetwork='"+ttonetwork+"',chitty_currentstate=1 where chitty_code='"+SqlText(chittycode)+"'|";
							sql9=sql9+"insert into p_ordertrance(ot_chitty,ot_code,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('"+SqlText(chittycode)+"','"+SqlText(txtcode.Text)+"','stowage','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','已发车','"+fromnetwork+"','"+Login.MainUname+"')";
						}
					}
					// The stowage header row with all amounts, names and networks; s_oper records
					// the logged-in user from Login.MainUname.
					sql2="insert into p_stowage(s_sort,s_code,s_time,s_fromnetwork,s_tonetwork,s_towaynetwork,s_towaynetworkname,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_dfmoney,s_hfmoney,s_monthmoney,s_zxname,s_zxmoney,s_zxxfmoney,s_zxdfmoney,s_zxhfmoney,s_zxmonthmoney,s_wxnetwork,s_wxmoney,s_wxxfmoney,s_wxdfmoney,s_wxhfmoney,s_wxmonthmoney,s_othermoney,s_otherxfmoney,s_otherdfmoney,s_otherhfmoney,s_othermonthmoney,s_remark,s_oper)  values('"
						+fk+"','"+SqlText(txtcode.Text)+"','"+time+"','"
						+fromnetwork+"','"+tonetwork+"','"+SqlText(txtwaynetworkid.Text)+"','"+SqlText(txtwaynetwork.Text)+"','"+SqlText(txtcarcode.Text.Trim())+"','"
						+SqlText(txtdriverid.Text.Trim())+"','"+SqlText(txtmobile.Text.Trim())+"','"
						+money+"','"+xfmoney+"','"+dfmoney+"','"+hfmoney+"','"+monthmoney+"','"
						+SqlText(txtzxname.Text)+"','"+zxmoney+"','"+zxxfmoney+"','"+zxdfmoney+"','"+zxhfmoney+"','"+zxmonthmoney+"','"
						+wxnetwork+"','"+wxmoney+"','"+wxxfmoney+"','"+wxdfmoney+"','"+wxhfmoney+"','"+wxmonthmoney+"','"
						+othermoney+"','"+otherxfmoney+"','"+otherdfmoney+"','"+otherhfmoney+"','"+othermonthmoney+"','"
						+SqlText(txtremark.Text)+"','"+Login.MainUname+"')|";
					// A finance row is only created for a payment part that is not zero. Every row
					// uses finance_anction '2' and the stowage code. The xf part is stored with
					// state '3' and also fills the cash, bill person and bill time columns; df and
					// hf use '1', month uses '2'. The df rows are booked to the destination
					// network, the others to the origin.
					if(decimal.Parse(xfmoney)!=0)
					{
						sql5="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
							+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagexf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+xfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+xfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
					}
					if(decimal.Parse(dfmoney)!=0)
					{
						sql6="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagedf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+dfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
					}
					if(decimal.Parse(hfmoney)!=0)
					{
						sql7="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagehf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+hfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
					}
					if(decimal.Parse(monthmoney)!=0)
					{
						sql8="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagemonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+monthmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
					}
					// Handling fee rows follow the same pattern but identify the payee by
					// finance_name from txtzxname instead of vehicle and driver.
					if(decimal.Parse(zxxfmoney)!=0)
					{
						sql5zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxxf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+zxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
					}
					if(decimal.Parse(zxdfmoney)!=0)
					{
						sql6zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxdf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxdfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
					}
					if(decimal.Parse(zxhfmoney)!=0)
					{
						sql7zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxhf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxhfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
					}
					if(decimal.Parse(zxmonthmoney)!=0)
					{
						sql8zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxmonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxmonthmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
					}
					// Outsourcing rows store the partner network in finance_tonetwork in place of
					// a name or vehicle.
					if(decimal.Parse(wxxfmoney)!=0)
					{
						sql5wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
							+wxnetwork+"','stowagewxxf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+wxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
					}
					if(decimal.Parse(wxdfmoney)!=0)
					{
						sql6wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+ wxnetwork+"','stowagewxdf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxdfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
					}
					if(decimal.Parse(wxhfmoney)!=0)
					{
						sql7wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+ wxnetwork+"','stowagewxhf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxhfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
					}
					if(decimal.Parse(wxmonthmoney)!=0)
					{
						sql8wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+ wxnetwork+"','stowagewxmonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxmonthmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
					}
					// Other fee rows carry only the sort, amounts, state and network.
					if(decimal.Parse(otherxfmoney)!=0)
					{
						sql5other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','stowageotherxf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+otherxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
					}
					if(decimal.Parse(otherdfmoney)!=0)
					{
						sql6other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageotherdf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherdfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
					}
					if(decimal.Parse(otherhfmoney)!=0)
					{
						sql7other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageotherhf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherhfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
					}
					if(decimal.Parse(othermonthmoney)!=0)
					{
						sql8other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageothermonth','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+othermonthmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
					}
				}else{
					// Editing is refused once any waybill of this stowage has item_arstate 2; the
					// message shows how many by running the same query again. The transaction is
					// rolled back and the connection closed before returning, since nothing has
					// been written yet.
					string sqlarrived = "select item_id from p_stowageitem where item_code='"+SqlText(code)+"' and item_arstate=2";
					DataTable dt1 = con.getDT(sqlarrived);
					if(dt1.Rows.Count>0)
					{
						MessageBox.Show("有"+con.getDT(sqlarrived).Rows.Count.ToString()+"票已到货，不能修改！");
						objCmd.Transaction.Rollback();
						objConn.Close();
						btn_save.Enabled = true;
						return;
					}
					// An edit rebuilds the item list: the old trace rows (matched by the code now
					// in the text box) and the old item rows (matched by the original code) are
					// deleted first, then the loop below inserts them again from the grid.
					sql1="delete from p_ordertrance where ot_code='"+SqlText(txtcode.Text)+"';delete p_stowageitem from p_stowageitem   where item_code='"+SqlText(code)+"'|";
					for(int i=0;i<dv_grid.Rows.Count;i++)
					{
						if(dv_grid[0,i].Value.ToString()!="")
						{
							chittycode = dv_grid.Rows[i].Cells["chitty_code"].Value==null?"0":dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
							string ttonetwork;
							if(rbfb.Checked)
							{
								ttonetwork = tonetwork;
							}else{
								ttonetwork = dv_grid.Rows[i].Cells["chitty_tonetwork"].Value==null?"0":dv_grid.Rows[i].Cells["chitty_tonetwork"].Value.ToString();
							}
							sql4=sql4+"insert into p_stowageitem(item_code,item_chitty,item_tonetwork)  values('"+SqlText(txtcode.Text)+"','"+SqlText(chittycode)+"','"+ttonetwork+"')|";
							sql3=sql3+"update p_chitty set chitty_beginnetwork='"+fromnetwork+"',chitty_currentnetwork='"+ttonetwork+"',chitty_currentstate=1 where chitty_code='"+SqlText(chittycode)+"'|";
							
							sql9=sql9+"insert into p_ordertrance(ot_chitty,ot_code,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('"+SqlText(chittycode)+"','"+SqlText(txtcode.Text)+"','stowage','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','已发车','"+fromnetwork+"','"+Login.MainUname+"')";
						}
					}
					// The header is updated in place, located by the original code; s_code is not
					// in the SET list, so this statement leaves the stored code unchanged.
					sql2="update p_stowage set s_time='"+time+"',s_sort='"+fk+"',s_fromnetwork='"+fromnetwork+"',s_tonetwork='"+tonetwork+"',s_towaynetwork='"+SqlText(txtwaynetworkid.Text.Trim())+"',s_towaynetworkname='"+SqlText(txtwaynetwork.Text.Trim())+"',s_carcode='"+SqlText(txtcarcode.Text.Trim())+"',s_driver='"+SqlText(txtdriverid.Text.Trim())+"',s_mobile='"+SqlText(txtmobile.Text.Trim())+"',s_money='"+money+"',s_xfmoney='"+xfmoney+"',s_dfmoney='"+dfmoney+"',s_hfmoney='"+hfmoney+"',s_monthmoney='"+monthmoney+"',s_zxname='"+SqlText(txtzxname.Text)+"',s_zxmoney='"+zxmoney+"',s_zxxfmoney='"+zxxfmoney+"',s_zxdfmoney='"+zxdfmoney+"',s_zxhfmoney='"+zxhfmoney+"',s_zxmonthmoney='"+zxmonthmoney+"',s_wxnetwork='"+wxnetwork+"',s_wxmoney='"+wxmoney+"',s_wxxfmoney='"+wxxfmoney+"',s_wxdfmoney='"+wxdfmoney+"',s_wxhfmoney='"+wxhfmoney+"',s_wxmonthmoney='"+wxmonthmoney+"',s_othermoney='"+othermoney+"',s_otherxfmoney='"+otherxfmoney+"',s_otherdfmoney='"+otherdfmoney+"',s_otherhfmoney='"+otherhfmoney+"',s_othermonthmoney='"+othermonthmoney+"',s_remark='"+SqlText(txtremark.Text)+"',s_oper='"+ Login.MainUname +"' where s_code='"+SqlText(code)+"'|";
					// Each finance part is reconciled the same way while editing. A nonzero amount
					// updates the existing row of that sort if the lookup through con.getDT finds
					// one, or inserts a new row stamped with the current time as finance_opertime;
					// a zero amount deletes any row of that sort. E.g. changing xf from 50 to 0
					// removes the stowagexf row, while changing it from 0 to 50 creates one.
					if(decimal.Parse(xfmoney)!=0)
					{
						sql5="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagexf'";
						if(con.getDT(sql5).Rows.Count>0)
						{
							sql5="update p_finance set finance_network='"+fromnetwork+"',finance_carcode='"+SqlText(txtcarcode.Text)+"',finance_driver='"+SqlText(txtdriverid.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+xfmoney+"',finance_oper='"+Login.MainUname+"',finance_cashmoney='"+xfmoney+"',finance_billtime='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',finance_billman='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagexf'";
						}else{
							sql5="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
								+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagexf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+xfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+xfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
						}
					}else{
						sql5="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagexf'";
					}
					// Arrival payment part, still booked to the destination network on update as
					// on insert.
					if(decimal.Parse(dfmoney)!=0)
					{
						sql6="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagedf'";
						if(con.getDT(sql6).Rows.Count>0)
						{
							sql6="update p_finance set finance_network='"+tonetwork+"',finance_carcode='"+SqlText(txtcarcode.Text)+"',finance_driver='"+SqlText(txtdriverid.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+dfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagedf'";
						}else{
							sql6="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
								+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagedf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+dfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
						}
					}else{
						sql6="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagedf'";
					}
					// Return payment part, booked to the origin network.
					if(decimal.Parse(hfmoney)!=0)
					{
						sql7="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagehf'";
						if(con.getDT(sql7).Rows.Count>0)
						{
							sql7="update p_finance set finance_network='"+fromnetwork+"',finance_carcode='"+SqlText(txtcarcode.Text)+"',finance_driver='"+SqlText(txtdriverid.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+hfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagehf'";
						}else{
							sql7="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
								+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagehf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+hfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
						}
					}else{
						sql7="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagehf'";
					}
					// Monthly payment part, stored with state '2' when inserted.
					if(decimal.Parse(monthmoney)!=0)
					{
						sql8="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagemonth'";
						if(con.getDT(sql8).Rows.Count>0)
						{
							sql8="update p_finance set finance_network='"+fromnetwork+"',finance_carcode='"+SqlText(txtcarcode.Text)+"',finance_driver='"+SqlText(txtdriverid.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+monthmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagemonth'";
						}else{
							sql8="insert into p_finance(finance_anction,finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
								+SqlText(txtcarcode.Text.Trim())+"','"+SqlText(txtdriverid.Text.Trim())+"','stowagemonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text.Trim())+"','"+monthmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
						}
					}else{
						sql8="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagemonth'";
					}
					// Handling fee parts are reconciled with the same select, update, insert or
					// delete steps, also rewriting finance_name on update.
					if(decimal.Parse(zxxfmoney)!=0)
					{
						sql5zx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxxf'";
						if(con.getDT(sql5zx).Rows.Count>0)
						{
							sql5zx="update p_finance set finance_network='"+fromnetwork+"',finance_name='"+SqlText(txtzxname.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+zxxfmoney+"',finance_oper='"+Login.MainUname+"',finance_cashmoney='"+zxxfmoney+"',finance_billtime='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',finance_billman='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxxf'";
						}else{
							sql5zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxxf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxxfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+zxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";

						}
					}else{
						sql5zx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxxf'";
					}
					if(decimal.Parse(zxdfmoney)!=0)
					{
						sql6zx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxdf'";
						if(con.getDT(sql6zx).Rows.Count>0)
						{
							sql6zx="update p_finance set finance_network='"+tonetwork+"',finance_name='"+SqlText(txtzxname.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+zxdfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxdf'";
						}else{
							sql6zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxdf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxdfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";

						}
					}else{
						sql6zx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxdf'";
					}
					if(decimal.Parse(zxhfmoney)!=0)
					{
						sql7zx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxhf'";
						if(con.getDT(sql7zx).Rows.Count>0)
						{
							sql7zx="update p_finance set finance_network='"+fromnetwork+"',finance_name='"+SqlText(txtzxname.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+zxhfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxhf'";
						}else{
							sql7zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxhf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxhfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";

						}
					}else{
						sql7zx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxhf'";
					}
					if(decimal.Parse(zxmonthmoney)!=0)
					{
						sql8zx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxmonth'";
						if(con.getDT(sql8zx).Rows.Count>0)
						{
							sql8zx="update p_finance set finance_network='"+fromnetwork+"',finance_name='"+SqlText(txtzxname.Text)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+zxmonthmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxmonth'";
						}else{
							sql8zx="insert into p_finance(finance_anction,finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+SqlText(txtzxname.Text)+"','stowagezxmonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+zxmonthmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";

						}
					}else{
						sql8zx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagezxmonth'";
					}
					// Outsourcing parts also rewrite finance_tonetwork on update, so a change of
					// partner network moves the existing rows.
					if(decimal.Parse(wxxfmoney)!=0)
					{
						sql5wx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxxf'";
						if(con.getDT(sql5wx).Rows.Count>0)
						{
							sql5wx="update p_finance set finance_network='"+fromnetwork+"',finance_tonetwork='"+wxnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+wxxfmoney+"',finance_oper='"+Login.MainUname+"',finance_cashmoney='"+wxxfmoney+"',finance_billtime='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',finance_billman='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxxf'";
						}else{
							sql5wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','"
								+wxnetwork+"','stowagewxxf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxxfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+wxxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";

						}
					}else{
						sql5wx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxxf'";
					}
					if(decimal.Parse(wxdfmoney)!=0)
					{
						sql6wx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxdf'";
						if(con.getDT(sql6wx).Rows.Count>0)
						{
							sql6wx="update p_finance set finance_network='"+tonetwork+"',finance_tonetwork='"+wxnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+wxdfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxdf'";
						}else{
							sql6wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+wxnetwork+"','stowagewxdf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxdfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
						}
					}else{
						sql6wx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxdf'";
					}
					if(decimal.Parse(wxhfmoney)!=0)
					{
						sql7wx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxhf'";
						if(con.getDT(sql7wx).Rows.Count>0)
						{
							sql7wx="update p_finance set finance_network='"+fromnetwork+"',finance_tonetwork='"+wxnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+wxhfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxhf'";
						}else{
							sql7wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+wxnetwork+"','stowagewxhf','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxhfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";

						}
					}else{
						sql7wx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxhf'";
					}
					if(decimal.Parse(wxmonthmoney)!=0)
					{
						sql8wx="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxmonth'";
						if(con.getDT(sql8wx).Rows.Count>0)
						{
							sql8wx="update p_finance set finance_network='"+fromnetwork+"',finance_tonetwork='"+wxnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+wxmonthmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxmonth'";
						}else{
							sql8wx="insert into p_finance(finance_anction,finance_tonetwork,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','"
							+wxnetwork+"','stowagewxmonth','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+wxmonthmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";

						}
					}else{
						sql8wx="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowagewxmonth'";
					}
					// Other fee parts are reconciled last, with no name or partner network to
					// maintain.
					if(decimal.Parse(otherxfmoney)!=0)
					{
						sql5other="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherxf'";
						if(con.getDT(sql5other).Rows.Count>0)
						{
							sql5other="update p_finance set finance_network='"+fromnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+otherxfmoney+"',finance_oper='"+Login.MainUname+"',finance_cashmoney='"+otherxfmoney+"',finance_billtime='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"',finance_billman='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherxf'";
						}else{
							sql5other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network,finance_cashmoney,finance_billman,finance_billtime)  values('2','stowageotherxf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherxfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','3','"+fromnetwork+"','"+otherxfmoney+"','"+Login.MainUname+"','"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"')|";
						}
					}else{
						sql5other="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherxf'";
					}
					if(decimal.Parse(otherdfmoney)!=0)
					{
						sql6other="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherdf'";
						if(con.getDT(sql6other).Rows.Count>0)
						{
							sql6other="update p_finance set finance_network='"+tonetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+otherdfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherdf'";
						}else{
							sql6other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageotherdf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherdfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+tonetwork+"')|";
						}
					}else{
						sql6other="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherdf'";
					}
					if(decimal.Parse(otherhfmoney)!=0)
					{
						sql7other="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherhf'";
						if(con.getDT(sql7other).Rows.Count>0)
						{
							sql7other="update p_finance set finance_network='"+fromnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+otherhfmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherhf'";
						}else{
							sql7other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageotherhf','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+otherhfmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','1','"+fromnetwork+"')|";
						}
					}else{
						sql7other="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageotherhf'";
					}
					if(decimal.Parse(othermonthmoney)!=0)
					{
						sql8other="select finance_id from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageothermonth'";
						if(con.getDT(sql8other).Rows.Count>0)
						{
							sql8other="update p_finance set finance_network='"+fromnetwork+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_money='"+othermonthmoney+"',finance_oper='"+Login.MainUname+"' where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageothermonth'";
						}else{
							sql8other="insert into p_finance(finance_anction,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','stowageothermonth','"
							+txttime.Value.ToString("yyyy-MM-dd HH:mm")+"','"+SqlText(txtcode.Text)+"','"+othermonthmoney+"','"+Login.MainUname+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','2','"+fromnetwork+"')|";
						}
					}else{
						sql8other="delete from p_finance where finance_code='"+SqlText(txtcode.Text)+"' and finance_sort='stowageothermonth'";
					}
				}
				// The order of concatenation is the order of execution: deletes first, then the
				// header, waybill updates, items, all finance statements, then sql8 and the trace
				// inserts. sql10 is always empty at this point.
				string e = sql1+sql2+sql3+sql4+sql5+sql6+sql7+sql5zx+sql6zx+sql7zx+sql8zx+sql5wx+sql6wx+sql7wx+sql8wx+sql5other+sql6other+sql7other+sql8other+sql8+sql9+sql10;
				string[] es;
				es= e.Split('|');
				// Each '|' separated piece runs as one command; pieces of length 0 or 1, such as
				// the empty one after a trailing '|', are skipped.
				foreach(string s in es)
				{
					objCmd.CommandText = s;
					if(s.Length>1)
						objCmd.ExecuteNonQuery();
				}
				// Commit makes the whole save visible at once; the connection is closed before any
				// follow-up work.
				objCmd.Transaction.Commit();
				objConn.Close();
				// The SMS is only sent after the commit succeeded, so a failed save never notifies
				// anyone.
				if(cbsms.Checked)
				{
					send();
				}
				MessageBox.Show("操作成功!");
				btn_save.Enabled = true;
				// Reloads the view with null arguments, as if the view menu item had been clicked.
				tm_view_Click(null,null);
			}catch{
				if(objCmd.Transaction.Connection!=null){objCmd.Transaction.Rollback();}
				objConn.Close();
				MessageBox.Show("操作失败!");
				btn_save.Enabled = true;
				return;
			}
			// Reached only if the try block finishes without returning; the button is enabled
			// again either way.
			btn_save.Enabled = true;
		}
	}
}
