/*
 * Loads and saves one repair station name in p_repairstation, where an id of 0 means a new row.
 * The Load handler fills the name box from the existing row. The save handler checks that the name
 * is not empty and not already used by another station. It then inserts or updates the row, raises
 * refreshData so the opener can reload, and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;
namespace TELRANIA
{
	/// <summary>
	/// 维修站设置.
	/// </summary>
	public partial class RepairstationFrm : Form
	{
		DataBaseConn con=new DataBaseConn();
		int id ;//维修站id，0为新增
		public RepairstationFrm(int id)
		{
			this.id=id;
			
			InitializeComponent();
		}
		
		void RepairstationFrm_Load(object sender, System.EventArgs e)
		{
			// When no row matches the id, the name box stays empty.
			DataTable dt=con.getDT("select * from  p_repairstation where repairstation_id=?",id);
			if(dt.Rows.Count!=0){
				txtname.Text=dt.Rows[0]["repairstation_name"].ToString();
			}
		}
		void Btn_saveClick(object sender, System.EventArgs e)
		{
			string name=txtname.Text.Trim();
			if(name==string.Empty){
				MessageBox.Show("维修站名称不能为空!");
				txtname.Focus();
				return;
			}
			// The duplicate check skips rows with id 0 and the row being edited, so saving a
			// station under its own current name passes.
			if(con.getDT("select repairstation_name from p_repairstation where repairstation_name=? and repairstation_id<>0 and repairstation_id<>?",name,id).Rows.Count>0){
				MessageBox.Show("此维修站已经存在!");
				txtname.Focus();
				return;
			}
			OleDbConnection objConn=new OleDbConnection(con.GetConnectionString());
			OleDbCommand cmd=new OleDbCommand(id==0?"insert into p_repairstation(repairstation_name)  values(?)":"update p_repairstation set repairstation_name=? where repairstation_id=?",objConn);
			// OleDb binds "?" placeholders by position and ignores parameter names, so the name
			// must be added before the id to match the update statement.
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
			// Setting DialogResult closes a modal dialog. refreshData has already been raised by
			// this point.
			this.DialogResult=DialogResult.OK;
		}
		public event EventHandler refreshData;

		void Btn_exitClick(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
