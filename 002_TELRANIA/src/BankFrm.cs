/*
 * Edits one settlement-account row in p_bank. Load fills in the name for the given id, and Save
 * validates it, rejects duplicates, inserts or updates, raises refreshData and closes the dialog
 * with OK.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;
namespace TELRANIA
{
	/// <summary>
	/// 结算账户设置.
	/// </summary>
	public partial class BankFrm : Form
	{
		DataBaseConn con=new DataBaseConn();
		int id ;//结算账户id，0为新增
		public BankFrm(int id)
		{
			this.id=id;
			
			InitializeComponent();
		}
		
		void BankFrm_Load(object sender, System.EventArgs e)
		{
			DataTable dt=con.getDT("select * from  p_bank where bank_id=?",id);
			if(dt.Rows.Count!=0){
				txtname.Text=dt.Rows[0]["bank_name"].ToString();
			}
		}
		void Btn_saveClick(object sender, System.EventArgs e)
		{
			string name=txtname.Text.Trim();
			if(name==string.Empty){
				MessageBox.Show("结算账户名称不能为空!");
				txtname.Focus();
				return;
			}
			// The duplicate check skips bank_id 0 and the row being edited, so saving an unchanged
			// name passes.
			if(con.getDT("select bank_name from p_bank where bank_name=? and bank_id<>0 and bank_id<>?",name,id).Rows.Count>0){
				MessageBox.Show("此结算账户已经存在!");
				txtname.Focus();
				return;
			}
			OleDbConnection objConn=new OleDbConnection(con.GetConnectionString());
			OleDbCommand cmd=new OleDbCommand(id==0?"insert into p_bank(bank_name)  values(?)":"update p_bank set bank_name=? where bank_id=?",objConn);
			// The name is added before the id to match the order of the ? placeholders in the
			// update statement.
			cmd.Parameters.AddWithValue("?",name);
			if(id!=0){
				cmd.Parameters.AddWithValue("?",id);
			}
			objConn.Open();
			cmd.ExecuteNonQuery();
			objConn.Close();
			MessageBox.Show("保存数据成功!");
			//保存后刷新父窗体
			if (refreshData != null)
				refreshData(this, EventArgs.Empty);
			// refreshData fires before DialogResult is set, so the parent reloads while this
			// dialog is still open.
			this.DialogResult=DialogResult.OK;
		}
		public event EventHandler refreshData;

		void Btn_exitClick(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
