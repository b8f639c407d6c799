/*
 * Exports a DataGridView to a legacy .xls workbook through NPOI. GetDgvToTable first copies every
 * grid cell into a string DataTable, and GridExcel then writes that table under a header row and
 * hides the columns that are hidden in the grid. It then asks for a path and writes the file.
 * Nothing is written when the grid has no rows or the save dialog is cancelled, and after a save
 * the user can open the file with its associated program.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace  TELRANIA.API
{
    class ExportExcel
    {
        #region  Npoi模块
        public static void GridExcel(string fileName, DataGridView dgv)
        {


            HSSFRow dataRow = null;
            //创建行、列标
            int ColumnIndex = 0;
            int i = 0;
            int j = 0;
            DataTable dt;

            SaveFileDialog saveFileDialog = null;
            MemoryStream ms = null;
            FileStream fs = null;

            dt = ExportExcel.GetDgvToTable(dgv);

            // An empty grid ends the export before any workbook or dialog is created.
            if (dt.Rows.Count == 0) return;

            //创建Excel文件的对象
            HSSFWorkbook wb = new HSSFWorkbook();
            //添加一个sheet
            HSSFSheet sheet1 = ((HSSFSheet)wb.CreateSheet(fileName));

            //给sheet1添加第一行的头部标题
            dataRow = ((HSSFRow)sheet1.CreateRow(0));
            HSSFRow headerRow = ((HSSFRow)sheet1.CreateRow(0));
            // Header cells take each grid column's HeaderText, while the table's column names come
            // from each column's Name.
            for (i = 0; i <= dgv.Columns.Count - 1; i++)
            {
                HSSFCell cell = (HSSFCell)headerRow.CreateCell(i, CellType.String);
                cell.SetCellValue(dgv.Columns[i].HeaderText);
            }

            //将数据逐步写入sheet1各个行
            for (i = 1; i <= dt.Rows.Count; i++)
            {
                // Sheet row i holds table row i-1 because row 0 is the header; with 3 table rows
                // the sheet gets rows 1 to 3.
                dataRow = ((HSSFRow)sheet1.CreateRow(i));
                for (j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    dataRow.CreateCell(j).SetCellValue(dt.Rows[i - 1][j].ToString());
                    // Table column j matches grid column j because GetDgvToTable adds columns in
                    // grid order, so hidden grid columns are still exported but hidden in the
                    // sheet.
                    if (dgv.Columns[j].Visible == false)
                    {
                        sheet1.SetColumnHidden(j, true);
                    }
                }
            }

            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            fileName = System.Convert.ToString(saveFileDialog.FileName);

            ms = new System.IO.MemoryStream();
            // FileMode.Create replaces any file that already exists at the chosen path.
            fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
            wb.Write(ms);
            wb.Write(fs); //写入到excel文件

            fs.Close();
            wb = null;

            ms.Close();
            ms.Dispose();

            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("导出成功，要打开吗？", "确认打开", System.Windows.Forms.MessageBoxButtons.OKCancel))
            {
                System.Diagnostics.Process.Start(saveFileDialog.FileName);
            }
        }


        /// <summary>
        /// GV转为DataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            int c = 0;
            //创建一个新的datatable
            DataTable dt = new DataTable();
            //循环添加列
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                c = c + 1;
                // Columns are keyed by the grid column's Name, so two grid columns with the same
                // name make DataColumnCollection.Add throw.
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }

            //循环添加行到新创建的datatable
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < c; j++)
                {
                    // Each value becomes a string, and Convert.ToString turns a null cell value
                    // into an empty string, so the table holds no nulls.
                    dr[j] = System.Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }

                dt.Rows.Add(dr);
            }
            return dt;
        }

        #endregion


    }
}
