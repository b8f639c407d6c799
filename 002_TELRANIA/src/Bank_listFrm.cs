/*
 * Lists the p_bank rows in a grid and opens BankFrm dialogs to add or edit an account, reloading
 * the grid when a dialog raises its refreshData event. Deletion asks for confirmation and is
 * refused while any p_finance row references the account through finance_billbank. Ctrl+N, Ctrl+E,
 * Ctrl+D and double-click all reuse the same link handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// 结算账户管理.
	/// </summary>
	public partial class Bank_listFrm : Form
	{
		public Bank_listFrm()
		{
			InitializeComponent();

			// Only columns declared on the grid are shown, so the extra columns returned by select
			// * are not added automatically.
			dv_grid.AutoGenerateColumns=false;
		}

		DataBaseConn con=new DataBaseConn();
		void Bank_listFrm_Load(object sender, EventArgs e)
		{
			BindData();
		}
		void BindData()
		{
			dv_grid.DataSource=con.getDT("select * from p_bank order by bank_id asc");
		}

		//添加
		void lb_add_LinkClicked(object sender, EventArgs e)
		{
			BankFrm f2=new BankFrm(0);
			f2.refreshData+=new EventHandler(ff_refreshData2);
			f2.ShowDialog();
		}
		void ff_refreshData2(object sender, EventArgs e)
		{
			BindData();
			//滚动条移到底部
			if (dv_grid.RowCount>1)
			{
				// Rows are ordered by bank_id ascending, so scrolling to the last row brings the
				// highest id into view, which after an add is expected to be the new account.
				dv_grid.FirstDisplayedScrollingRowIndex  = dv_grid.RowCount - 1;
			}
		}
		//修改
		void lb_update_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}
			// The first cell is read as bank_id; int.Parse throws if it is empty or not an
			// integer.
			int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
			BankFrm f2=new BankFrm(id);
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
				int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
				//已用于结账的账户不能删除
				if(con.getDT("select finance_id from p_finance where finance_billbank=?",id).Rows.Count>0){
					MessageBox.Show("已发生业务，不能删除！");
					return;
				}
				OleDbConnection objConn=new OleDbConnection(con.GetConnectionString());
				OleDbCommand cmd=new OleDbCommand("delete from p_bank where bank_id=?",objConn);
				cmd.Parameters.AddWithValue("?",id);
				objConn.Open();
				cmd.ExecuteNonQuery();
				objConn.Close();
				MessageBox.Show("删除成功!");
				BindData();
			}
		}

		void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The sender and args are passed as null; the update handler reads only the grid.
			lb_update_LinkClicked(null,null);
		}

		void Bank_listFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The caller always sees OK, however the form is closed.
			DialogResult=DialogResult.OK;
		}
		void Bank_listFrm_KeyDown(object sender, KeyEventArgs e)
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
