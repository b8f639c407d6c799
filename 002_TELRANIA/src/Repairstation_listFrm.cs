/*
 * Shows the rows of p_Repairstation in a read-only grid and handles add, edit and delete from the
 * toolbar links, Ctrl+N/E/D and a grid double-click. Add and edit open RepairstationFrm modally,
 * with 0 or the selected row's id, and reload through BindData when that form raises refreshData.
 * Delete first looks for p_Repair rows that use the station and deletes only when there are none.
 * BindData and judgeun both overwrite the shared sql field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using TELRANIA.API;

namespace TELRANIA
{
	public partial class Repairstation_listFrm : Form
	{
		public Repairstation_listFrm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Only the two designer columns are shown, matched by DataPropertyName; any other
			// columns returned by select * stay hidden.
			dv_grid.AutoGenerateColumns=false;


		}

		DataBaseConn con=new DataBaseConn();
		void Repairstation_listFrm_Load(object sender, EventArgs e)
		{
			BindData();
		}
		void BindData()
		{

			DataTable dt=new DataTable();
			sql="select * from p_Repairstation order by Repairstation_id asc";

			dt=con.getDT(sql);
			dv_grid.DataSource=dt;
		}

		//添加
		void lb_add_LinkClicked(object sender, EventArgs e)
		{
			RepairstationFrm f2=new RepairstationFrm(0);
			f2.refreshData+=new EventHandler(ff_refreshData2);
			f2.ShowDialog();

		}
		/// <summary>
		/// Rows are ordered by id ascending, so scrolling to the last row brings the highest id
		/// into view; with one row or none there is nothing to scroll.
		/// </summary>
		void ff_refreshData2(object sender, EventArgs e)
		{
			BindData();
			//滚动条移到底部
			if (dv_grid.RowCount>1)
			{
				dv_grid.FirstDisplayedScrollingRowIndex  = dv_grid.RowCount - 1;
			}

		}
		//修改
		void lb_update_LinkClicked(object sender, EventArgs e)
		{
			if(dv_grid.CurrentCell==null){
				return;
			}

			// Cells[0] is the hidden repairstation_id column.
			int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
			RepairstationFrm f2=new RepairstationFrm(id);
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

				if(dv_grid.CurrentCell==null){
					return;
				}

				int id=int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
				try
				{
					// judgeun shows its own warning when it returns true, so in that case nothing
					// is deleted and no other message appears; errors from the check or the delete
					// go to the catch.
					bool ok=judgeun(id);
					if(!ok){
						string del="delete from p_Repairstation where Repairstation_id='"+id+"'";

						con.getExec(del);
						MessageBox.Show("删除成功!");
						BindData();
					}               }
				catch
				{
					MessageBox.Show("删除数据出现错误");

				}
			}

		}
		/// <summary>
		/// Returns true when at least one p_Repair row has this id in r_Repairstation.
		/// </summary>
		private bool judgeun(int id)
		{

			sql="select r_Repairstation from p_Repair where r_Repairstation="+id+" ";
			DataTable dt=con.getDT(sql);
			if (dt.Rows.Count>0)
			{
				MessageBox.Show("已发生业务，不能删除！");
				return true;
			}
			return false;
		}


		void lb_export_LinkClicked(object sender, System.EventArgs e)
		{
			ExportExcel.GridExcel("维修站资料表",dv_grid);
		}
		void lb_print_LinkClicked(object sender, System.EventArgs e)
		{
			if( PrinterSettings.InstalledPrinters.Count<=0)
			{
				MessageBox.Show("没找到打印机!");
				return;
			}
			DGVPrinter printer = new DGVPrinter();
			printer.Title = "维修站资料表";
			printer.SubTitle = "";
			printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
			printer.PageNumbers = true;
			printer.ShowTotalPageNumber = true;
			printer.PageNumberInHeader = false;
			printer.PorportionalColumns = true;
			printer.HeaderCellAlignment = StringAlignment.Near;
			printer.Footer = "";
			printer.FooterSpacing = 15;
			printer.PageSeparator = " / ";
			printer.PageText="";
			printer.PrintPreviewDataGridView(dv_grid);
		}

		void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			lb_update_LinkClicked(null,null);
		}

		void Repairstation_listFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close sets DialogResult to OK, so a ShowDialog caller always gets OK.
			DialogResult=DialogResult.OK;
		}
		/// <summary>
		/// Because the designer sets KeyPreview, these shortcuts reach the form even while the grid
		/// has focus.
		/// </summary>
		void Repairstation_listFrm_KeyDown(object sender, KeyEventArgs e)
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
