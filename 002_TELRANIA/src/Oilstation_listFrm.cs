/*
 * Shows p_oilstation rows in a grid and opens OilstationFrm as a modal dialog to add or edit one,
 * rebinding the grid when that dialog raises refreshData. Deleting asks for confirmation, refuses
 * when p_oil still references the station, and otherwise deletes and rebinds. Ctrl+N, Ctrl+E and
 * Ctrl+D reach the same handlers as the toolbar links because the designer sets KeyPreview, and
 * double-clicking a cell opens the edit dialog.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// 加油站管理.
	/// </summary>
	public partial class Oilstation_listFrm : Form
	{
		public Oilstation_listFrm()
		{
			InitializeComponent();
			// Only the designer's two columns are shown, bound through DataPropertyName, so any
			// extra columns from select * stay out of the grid.
			dv_grid.AutoGenerateColumns=false;
		}

		DataBaseConn con=new DataBaseConn();
		void Oilstation_listFrm_Load(object sender, EventArgs e)
		{
			BindData();
		}
		void BindData()
		{
			// Ordering by id ascending is what lets ff_refreshData2 scroll to the last row after
			// an add.
			dv_grid.DataSource=con.getDT("select * from p_oilstation order by oilstation_id asc");
		}

		//添加
		void lb_add_LinkClicked(object sender, EventArgs e)
		{
			OilstationFrm f2=new OilstationFrm(0);
			f2.refreshData+=new EventHandler(ff_refreshData2);
			f2.ShowDialog();
		}
		void ff_refreshData2(object sender, EventArgs e)
		{
			BindData();
			//滚动条移到底部
			if (dv_grid.RowCount>1)
			{
				// Example: with 5 rows this makes row index 4 the first one displayed, bringing
				// the end of the list into view.
				dv_grid.FirstDisplayedScrollingRowIndex  = dv_grid.RowCount - 1;
			}
		}
		//修改
		void lb_update_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}
			// Cells[0] is the hidden oilstation_id column; its value is turned into a string for
			// int.Parse.
			int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
			OilstationFrm f2=new OilstationFrm(id);
			f2.refreshData+=new EventHandler(ff_refreshData);
			f2.ShowDialog();
		}
		void ff_refreshData(object sender, EventArgs e)
		{
			BindData();
		}

		//删除
		void lb_del_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}
			if( DialogResult.OK==MessageBox.Show("确认要删除此数据吗？","确认删除",MessageBoxButtons.OKCancel))
			{
				// The id is read only after confirmation, from whichever row is current at that
				// moment.
				int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
				try
				{
					//已有加油记录的加油站不能删除
					if(exec("select count(*) from p_oil where o_oilstation=?",id)>0){
						MessageBox.Show("已发生业务，不能删除！");
						return;
					}
					exec("delete from p_oilstation where oilstation_id=?",id);
					MessageBox.Show("删除成功!");
					BindData();
				}
				catch
				{
					MessageBox.Show("删除数据出现错误");
				}
			}
		}
		//执行一条带参数的语句，查询时返回第一个值
		int exec(string sql,int id)
		{
			OleDbConnection objConn=new OleDbConnection(con.GetConnectionString());
			OleDbCommand cmd=new OleDbCommand(sql,objConn);
			cmd.Parameters.AddWithValue("?",id);
			objConn.Open();
			try
			{
				// Statements that begin with lowercase select return the first cell of the result
				// as an int (a count of 3 gives 3); all others return the number of affected rows.
				return sql.StartsWith("select")?Convert.ToInt32(cmd.ExecuteScalar()):cmd.ExecuteNonQuery();
			}
			finally
			{
				// The connection is closed even when the command throws, and the exception then
				// reaches the catch in lb_del_LinkClicked.
				objConn.Close();
			}
		}

		void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Passing null is fine here because lb_update_LinkClicked reads neither argument.
			lb_update_LinkClicked(null,null);
		}

		void Oilstation_listFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The form reports OK to its caller however it is closed.
			DialogResult=DialogResult.OK;
		}
		void Oilstation_listFrm_KeyDown(object sender, KeyEventArgs e)
		{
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
