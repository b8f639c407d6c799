/*
 * Loads the login log table p_log into a grid and lets the user export the grid to Excel or open a
 * print preview of it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 登录日志
    /// </summary>
    public partial class Log_listFrm : Form
    {
        string sql = "";
        DataBaseConn con = new DataBaseConn();

        public Log_listFrm()
        {
            InitializeComponent();
            // With automatic columns off, only the designer-defined columns appear, so any extra
            // fields returned by select * are not shown.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Log_listFrm_Load(object sender, EventArgs e)
        {
            // Descending l_id order puts the row with the highest id at the top of the grid.
            sql = "select * from p_log order by l_id desc";
            DataTable dt = con.getDT(sql);
            dv_grid.DataSource = dt;
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("登录日志", dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // If no printer is installed, the user gets a message and the preview is never built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "登录日志";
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
            printer.PageText = "";
            // All the settings above must be applied before this call, because it reads them when
            // it builds the preview of dv_grid.
            printer.PrintPreviewDataGridView(dv_grid);
        }
    }
}
