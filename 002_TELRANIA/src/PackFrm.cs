/*
 * Edits one row of p_pack, chosen by the constructor's id, and fills the name box from it on load.
 * Saving rejects an empty box or a name held by another nonzero id, then inserts when id is 0 or
 * updates otherwise. It then raises refreshData and either clears the form for another entry or
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;
namespace TELRANIA
{
	/// <summary>
	/// 包装类型设置.
	/// </summary>
	public partial class PackFrm : Form
	{
		string sql="";
		DataBaseConn con=new DataBaseConn();
		int id ;//包装名称id）
		public PackFrm(int id)
		{	
			this.id=id;
			
			InitializeComponent();
		}
		
		void PackFrm_Load(object sender, System.EventArgs e)
		{
			getdata();
		}
		private void getdata(){
			sql="select * from  p_pack where pack_id="+id;
			DataTable dt=con.getDT(sql);
			if(dt.Rows.Count!=0){
				txtname.Text=dt.Rows[0]["pack_name"].ToString();
				
			}
		}
		void Btn_savePackClick(object sender, System.EventArgs e)
		{
			if(txtname.Text==string.Empty){
				MessageBox.Show("包装类型名称不能为空!");
				txtname.Focus();
				return;
			}
			// Doubling single quotes keeps the name inside the SQL string literal, so a'b becomes
			// a''b.
			string name=txtname.Text.Trim().Replace("'","''");
			// Excluding the current id lets an edited row keep its unchanged name.
			sql="select pack_name from p_pack where pack_name='"+name+"' and pack_id<>0 and pack_id<>"+id;
			DataTable dt=con.getDT(sql);
			if(dt.Rows.Count>0){
				MessageBox.Show("此包装类型已经存在!");
				txtname.Focus();
				return;
			}
			if(id==0){
				sql="insert into p_pack(pack_name)  values('"+name+"')";
			}else{
				sql="update p_pack set pack_name='"+name+"' where pack_id="+id;
			}
			con.getExec(sql);
			MessageBox.Show("保存数据成功!");
			//保存后重新加载窗体
			OnRefreshData();
			if(cb.Checked){
				
				// Resetting id to 0 makes the next save insert a new row instead of updating this
				// one.
				id=0;
				txtname.Text=string.Empty;
			}else{
				Close();
			}
			
			
			
			
		}
		public event EventHandler refreshData;
		
		//刷新父窗体数据
		public void OnRefreshData()
		{
			if (refreshData != null)
				refreshData(this, EventArgs.Empty);
		}
		
		void Btn_exitClick(object sender, System.EventArgs e)
		{
			Close();
		}
		void packFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close, including through the exit button, reports OK to the caller.
			this.DialogResult=DialogResult.OK;
		}
	}
}
