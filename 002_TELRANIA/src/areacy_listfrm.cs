/*
 * Lists rows of p_area, each joined to its city and province names by subqueries, in a
 * virtual-mode grid filtered by state and an optional keyword. BindData builds the filter and a
 * new DataRetriever and Cache, then sets only the grid's row count; dv_grid_CellValueNeeded then
 * fills cells on demand from that cache. A checkbox column is inserted at load. Its per-row state
 * lives in dcheck, which BindData2 rebuilds after every BindData. The button starts save, which
 * updates areastate for each checked row on the UI thread and then reloads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class areacy_listfrm : System.Windows.Forms.Form
    {
        #region 变量定义区
        /// <summary>
        /// 数据网格的首列设置为复选框
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
        /// <summary>
        /// 构建查询语句
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// sql语句2
        /// </summary>
        private string strsql1 = "";
        /// <summary>
        /// 定义要查询的字段(这是一个过渡字段)
        /// </summary>
        private string sql1 = "";
        private string ssendstate = "";
        private string stally = "";
        /// <summary>
        /// 构建查询语句
        /// </summary>
        private string sql = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        private string itempro = "";
        private string itemamount = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// Holds check state by grid row index in column 0 ("Checked"). CellClick writes it and
        /// CellValueNeeded reads it, so its row count must match the grid, which is why BindData2
        /// follows every BindData.
        /// </summary>
        private System.Data.DataTable dcheck = new System.Data.DataTable();
        /// <summary>
        /// Replaced on each BindData; serves cell values by row index and column name.
        /// </summary>
        Cache memoryCache;
        #endregion
        protected OleDbConnection objConn;
        private DataBaseConn con = new DataBaseConn();
        public areacy_listfrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }
        private string yess;
        private string stime;
        public Form MainForm;
        /// <summary>
        /// 窗体的name属性
        /// </summary>
        private string formname;
        private string fromnetwork;
        private string code;
        private string networks;

        private void areacy_listfrm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            columncb.HeaderText = "选择";
            // Here Columns[0] is still the hidden areaid column. The insert below moves it to
            // index 1 and makes the checkbox column 0, which CellClick and GetDgvToTable depend
            // on.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;//对应本列TRUE值
            columncb.FalseValue = false;//对应本列的FALSE值
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            dv_grid.Columns.Insert(0, columncb);
            // BindData must run first so RowCount is set before BindData2 builds one check row per
            // grid row.
            BindData();
            BindData2();
        }
        private void BindData()
        {
            dv_grid.SummaryColumns = new string[] {
           
            };
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            
            // The radio choice maps to areastate 1 or 2. Each fragment starts with " and " so they
            // can be joined into where1.
            if(rbyes.Checked)
            {
                sql2 = " and a.areastate=1";//正常
            }
            else
            {
                sql2 = " and a.areastate=2";//异常
            }
            // The placeholder text counts as no keyword. A key such as O'Hare becomes O''Hare and
            // is matched against the city name, the province name (via the city's fatherID) or the
            // area name.
            if(skey != "" && skey != "输入目的地查询")
            {
                string skeysql = skey.Replace("'", "''");
                sql3 = " and ((select cityname from p_city where cityid=a.fatherID)  like '%" + skeysql + "%' or (select provincename from p_province where provinceid=(select fatherID from p_city where cityid=a.fatherID))  like '%" + skeysql + "%' or a.areaname like '%" + skeysql + "%')";
            }
            else
            {
                sql3 = "";
            }
            string tables = "p_area a";
            string fields = "a.*,(select cityname from p_city where cityid=a.fatherID) as cityname,(select provincename from p_province where provinceid=(select fatherID from p_city where cityid=a.fatherID)) as provincename";
            string prikey = "a.areaid";
            string where1 = sql2  + sql3;
            string order1 = "a.areaid desc";
            // Only RowCount is set here; the cell text comes later from memoryCache through
            // dv_grid_CellValueNeeded.
            DataRetriever retriever = new DataRetriever(tables, fields, prikey, where1, order1);
            memoryCache = new Cache(retriever, 500);
            dv_grid.RowCount = retriever.RowCount; //设置行数，其值等于检索语句返回值的总行数
        }
        private void BindData2()
        {
            // While GetDgvToTable runs, dcheck is the cleared old table, so CellValueNeeded leaves
            // checkbox values unset and every copied value is empty. The added bool column starts
            // as DBNull, which shows as unchecked.
            dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);//将某个列放置于指定的位置索引
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            txtkey.Focus();//得到焦点
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入目的地查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. Both the cell and dcheck are toggled, because the virtual grid
            // asks for the value again and would otherwise lose the state.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];//单元格
                bool b = Convert.ToBoolean(checkCell.Value);//单元格的值和状态
                if (b == true)
                {
                    checkCell.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    checkCell.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        /// <summary>
        /// Copies only the first grid column (both loops are bounded by 1) into one string column
        /// named after it, one row per grid row. Reading Value on a virtual grid raises
        /// CellValueNeeded.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            //创建数据表
            System.Data.DataTable dtdgv = new System.Data.DataTable();//定义数据表变量
            for (int column = 0; column < 1; column++)//创建单列
            {
                DataColumn dc = new DataColumn(dgv.Columns[column].Name.ToString());//加载数据表变量
                dtdgv.Columns.Add(dc);
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dtdgv.NewRow();//创建查询行
                for (int j = 0; j < 1; j++)//查询列
                {
                    //把网格中的所有行赋给dt
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dtdgv.Rows.Add(dr);
            }
            return dtdgv;
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same reload as the search button, and Handled stops the key from
            // reaching the text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;

                BindData();
                BindData2();
            }
        }

        //为dv_grid赋值
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Returns without a value for a row index equal to RowCount.
            if (e.RowIndex == dv_grid.RowCount)
            {
                return;
            }
            string columnname = dv_grid.Columns[e.ColumnIndex].DataPropertyName;//获取列的名称
            // Data columns, including the hidden areaid, come from the cache by DataPropertyName.
            // The checkbox column ("IsChecked") reads dcheck instead; a DBNull state gives "", so
            // no value is set.
            if (columnname != "IsChecked" && columnname != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, columnname);//检索出指定元素(行，字段)
            }
            else
            {
                if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")//确认不为空
                {
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // save starts on a background thread but marshals itself straight back to the UI
            // thread.
            System.Threading.Thread aaa = new System.Threading.Thread(new System.Threading.ThreadStart(btnok)) { IsBackground = true }; aaa.Start();
        }
        private void btnok()
        {
            save();
        }
        public void save()
        {
            // Invoke blocks the worker until the UI-thread call finishes, so every grid and
            // control access below runs on the UI thread.
            if (InvokeRequired)
            {
                MethodInvoker OneOfPath = null;
                OneOfPath = new MethodInvoker(delegate
                {
                    save();
                });
                Invoke(OneOfPath);
                return;
            }
            if (dv_grid.Rows.Count > 0)
            {
                
                string sql;
                string areaid;
                // In the state-2 list, checked rows are set to 1; otherwise they are set to 2,
                // with one update per row through con.getExec. Flipping the radio afterwards fires
                // CheckedChanged, which rebinds to the other list, and BindData below rebinds
                // again.
                if (rbno.Checked)
                {
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        // EditedFormattedValue includes a check the user has not yet committed; a
                        // checked cell yields "True".
                        string ischeck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                        if (ischeck == "True")
                        {
                            areaid = dv_grid.Rows[i].Cells["areaid"].Value.ToString();
                             sql = "update p_area set areastate=1 where areaid='" + areaid.Replace("'", "''") + "'";
                            con.getExec(sql);
                        }

                    }
                    MessageBox.Show("操作成功!");
                    rbyes.Checked = true;
                }
                else
                {
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        string ischeck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                        if (ischeck == "True")
                        {
                            areaid = dv_grid.Rows[i].Cells["areaid"].Value.ToString();
                             sql = "update p_area set areastate=2 where areaid='" + areaid.Replace("'", "''") + "'";
                            con.getExec(sql);

                        }

                    }
                    MessageBox.Show("操作成功!");
                    rbno.Checked = true;
                }
                BindData();
                BindData2();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button caption follows the radio: "禁用" for the enabled list, "启用" for the other.
        /// Both handlers use the same logic because either one may fire on a switch.
        /// </summary>
        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            if(rbyes.Checked)
            {
                btn_ok.Text = "禁用";
            }
            else
            {
                btn_ok.Text = "启用";
            }
            BindData();
            BindData2();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbyes.Checked)
            {
                btn_ok.Text = "禁用";
            }
            else
            {
                btn_ok.Text = "启用";
            }
            BindData();
            BindData2();
        }
    }
}
