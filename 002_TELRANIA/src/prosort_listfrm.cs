/*
 * Maintains the p_prosort goods-type names in a grid. BindData reloads the table ordered by id.
 * The add, update and delete links, which the key handler also calls on Ctrl+N, Ctrl+E and Ctrl+D,
 * write through exec and then reload the grid. Add and update take the name from txtname, which a
 * row click fills, and first pass check, which refuses an empty name or a name another row already
 * holds.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// 货物类型设置：开单时按输入提示的货物名称（p_prosort）。
	/// 名称在上方输入框中填写，点选一行后修改或删除该行。
	/// </summary>
	public partial class prosort_listfrm : Form
	{
		public prosort_listfrm()
		{
			InitializeComponent();
			dv_grid.AutoGenerateColumns=false;
		}

		DataBaseConn con=new DataBaseConn();
		void prosort_listfrm_Load(object sender, EventArgs e)
		{
			BindData();
		}
		void BindData()
		{
			dv_grid.DataSource=con.getDT("select * from p_prosort order by prosort_id asc");
		}

		//添加
		void lb_add_LinkClicked(object sender, EventArgs e)
		{
			if(check(0)){
				exec("insert into p_prosort(prosort_name) values(?)",txtname.Text.Trim());
				MessageBox.Show("保存数据成功!");
				txtname.Text=string.Empty;
				BindData();
				//滚动条移到底部
				if (dv_grid.RowCount>1)
				{
					dv_grid.FirstDisplayedScrollingRowIndex  = dv_grid.RowCount - 1;
				}
			}
		}
		//修改
		void lb_update_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}
			// The first cell of the current row holds the id; int.Parse throws if that cell is not
			// an integer.
			int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
			// Passing the row's own id lets an unchanged name through, since only other rows count
			// as duplicates.
			if(check(id)){
				exec("update p_prosort set prosort_name=? where prosort_id=?",txtname.Text.Trim(),id);
				MessageBox.Show("保存数据成功!");
				BindData();
			}
		}
		//名称不能为空，也不能与其他行重名
		bool check(int id)
		{
			if(txtname.Text.Trim()==string.Empty){
				MessageBox.Show("货物类型不能为空!");
				txtname.Focus();
				return false;
			}
			// OleDb binds ? markers by position, so the name is added before the id. Add passes id
			// 0, so any row with that name and an id other than 0 blocks it.
			OleDbDataAdapter da=new OleDbDataAdapter("select prosort_id from p_prosort where prosort_name=? and prosort_id<>?",new OleDbConnection(con.GetConnectionString()));
			da.SelectCommand.Parameters.AddWithValue("?",txtname.Text.Trim());
			da.SelectCommand.Parameters.AddWithValue("?",id);
			DataTable dt=new DataTable();
			da.Fill(dt);
			if(dt.Rows.Count>0){
				MessageBox.Show("此货物类型已经存在!");
				txtname.Focus();
				return false;
			}
			return true;
		}

		//删除
		void lb_del_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}
			if( DialogResult.OK==MessageBox.Show("确认要删除此数据吗？","确认删除",MessageBoxButtons.OKCancel))
			{
				int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
				try
				{
					exec("delete from p_prosort where prosort_id=?",id);
					MessageBox.Show("删除成功!");
					txtname.Text=string.Empty;
					BindData();
				}
				catch
				{
					MessageBox.Show("删除数据出现错误");
				}
			}
		}
		/// <summary>
		/// Values fill the ? markers in the order given, as in the update: name first, then id.
		/// </summary>
		void exec(string sql,params object[] values)
		{
			OleDbConnection objConn=new OleDbConnection(con.GetConnectionString());
			OleDbCommand cmd=new OleDbCommand(sql,objConn);
			foreach(object v in values){
				cmd.Parameters.AddWithValue("?",v);
			}
			objConn.Open();
			cmd.ExecuteNonQuery();
			objConn.Close();
		}

		//点选一行，名称放入输入框
		void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(dv_grid.CurrentCell!=null){
				txtname.Text=Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);
			}
		}

		void prosort_listfrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			DialogResult=DialogResult.OK;
		}
		void prosort_listfrm_KeyDown(object sender, KeyEventArgs e)
		{
			// The handlers read neither sender nor e, so null arguments run the same path as a
			// click.
			if( (e.Control && e.KeyCode== Keys.N)   )
			{
				lb_add_LinkClicked(null,null);
				return;
			}
			if( (e.Control && e.KeyCode== Keys.E)   )
			{
				lb_update_LinkClicked(null,null);
				return;
			}
			if( (e.Control && e.KeyCode== Keys.D)   )
			{
				lb_del_LinkClicked(null,null);
				return;
			}
		}
	}
}
