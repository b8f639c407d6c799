using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Management;
using TELRANIA.API;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using System.Threading;

namespace TELRANIA
{
	public class DStowage_listFrm : System.Windows.Forms.Form
	{
        #region sql
		Cache memoryCache;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sm_ar;
        private Point startPosition;
        string sql;
        string strsql;
        string strsql1;
        string strsql2;
        string strsql3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem sm_ar2;
        protected System.Data.OleDb.OleDbConnection objConn;
        string mobile = "";
        string uid = Login.Mainsmsuid;
        string pwd = Login.Mainsmspwd;
        DataTable dcheck = new DataTable();
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string sql6 = "";
        public string sql7 = "";
        public string sql8 = "";
        public string sql9 = "";
        public string beginnetwork = "0";
        public string fromnetwork = "0";
        public string state = "0";
        public string key = "";
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        string item_chitty = "";
        string mbcontent = "";
        private DataGridViewTextBoxColumn item_id;
        private DataGridViewTextBoxColumn chitty_code;
        private DataGridViewTextBoxColumn chitty_time;
        private DataGridViewTextBoxColumn fromnetwork_name;
        private DataGridViewTextBoxColumn toarea_name;
        private DataGridViewTextBoxColumn tonetwork_name;
        private DataGridViewTextBoxColumn item_code;
        private DataGridViewTextBoxColumn s_time;
        private DataGridViewTextBoxColumn fcnetworkname;
        private DataGridViewTextBoxColumn dhnetworkname;
        private DataGridViewTextBoxColumn s_carcode;
        private DataGridViewTextBoxColumn drivername;
        private DataGridViewTextBoxColumn s_mobile;
        private DataGridViewTextBoxColumn corp_name;
        private DataGridViewTextBoxColumn chitty_mobile;
        private DataGridViewTextBoxColumn fromarea_name;
        private DataGridViewTextBoxColumn corp_name2;
        private DataGridViewTextBoxColumn chitty_mobile2;
        private DataGridViewTextBoxColumn chitty_add2;
        private DataGridViewTextBoxColumn pro_name;
        private DataGridViewTextBoxColumn pro_amount;
        private DataGridViewTextBoxColumn pro_weight;
        private DataGridViewTextBoxColumn pro_buck;
        private DataGridViewTextBoxColumn dhzz_name;
        private DataGridViewTextBoxColumn zzps_name;
        private DataGridViewTextBoxColumn qhd_name;
        private DataGridViewTextBoxColumn kp_name;
        private DataGridViewTextBoxColumn jj_name;
        private DataGridViewTextBoxColumn chitty_money;
        private DataGridViewTextBoxColumn chitty_dsmoney;
        private DataGridViewTextBoxColumn billsort_name;
        private DataGridViewTextBoxColumn chitty_repaymoney;
        private DataGridViewTextBoxColumn chitty_pickmoney;
        private DataGridViewTextBoxColumn chitty_receiptmoney;
        private DataGridViewTextBoxColumn chitty_monthmoney;
        private DataGridViewTextBoxColumn man_name;
        private DataGridViewTextBoxColumn chitty_opername;
        private DataGridViewTextBoxColumn chitty_remark;
        KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();
        private DataGridViewTextBoxColumn item_tonetwork;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private KryptonTextBox txtids;
        private KryptonTextBox txtids2;
        private KryptonComboBox ddlnetwork;
        private KryptonLabel kryptonLabel8;
        private KryptonComboBox ddltime;
        private KryptonDateTimePicker txtendtime;
        private KryptonDateTimePicker txtbegintime;
        private System.Windows.Forms.Panel panel2;
        private KryptonRadioButton rbtz;
        private KryptonRadioButton rbdd;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        public KryptonTextBox txtsm;
        private KryptonCheckBox cbsm;
        private KryptonTextBox kryptonTextBox6;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem tm_sms;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tm_l2;
        private System.Windows.Forms.ToolStripMenuItem tm_export2;
        private System.Windows.Forms.ToolStripMenuItem tm_print2;
        private KryptonTextBox kryptonTextBox2;
        private KryptonLabel kryptonLabel12;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btn_ok;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.ToolStripMenuItem tmsms;
        #endregion

        public DStowage_listFrm()
		{
			InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
		}
        void DStowage_listFrm_Load(object sender, EventArgs e)
        {
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            txtendtime.Value = Convert.ToDateTime((DateTime.Now.AddMonths(1)).AddDays(-System.DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));
            checkrole();
            Bindtime();
            Bindnetwork();
    
            columncb.HeaderText = "选择";
            this.dv_grid.Columns[0].MinimumWidth = 100;
            this.columncb.Name = "cb_check";
            this.columncb.TrueValue = true;
            this.columncb.FalseValue = false;
            this.columncb.DataPropertyName = "cb_check";
            this.columncb.Width = 50;
            this.dv_grid.Columns.Insert(0, columncb);
            BindData();
            BindData2();
        }
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private static void ExecCommand(System.Data.OleDb.OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v == null ? (object)DBNull.Value : v);
            }
            cmd.ExecuteNonQuery();
        }
        void Bindnetwork()
        {
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            }
            DataSet ds = con.getDS2(strsql, "network");
            DataRow row = ds.Tables["network"].NewRow();
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.DataSource = ds.Tables["network"];
            this.ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        void Bindtime()
        {
            List<TELRANIA.API.ListItem> l = new List<TELRANIA.API.ListItem>();
            l.Add(new TELRANIA.API.ListItem("1", "显示当天"));
            l.Add(new TELRANIA.API.ListItem("2", "显示昨日"));
            l.Add(new TELRANIA.API.ListItem("3", "显示本周"));
            l.Add(new TELRANIA.API.ListItem("4", "显示上周"));
            l.Add(new TELRANIA.API.ListItem("5", "显示本月"));
            l.Add(new TELRANIA.API.ListItem("6", "显示上月"));
            l.Add(new TELRANIA.API.ListItem("7", "显示本年"));
            l.Add(new TELRANIA.API.ListItem("8", "显示去年"));
            l.Add(new TELRANIA.API.ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = l;
        }
        /// <summary>
		/// 检查权限
		/// </summary>
		void checkrole()
		{
		
            if (Login.s_ar=="1")
			{
				this.btn_ok.Enabled=true;
				this.btn_ok.Enabled=true;
			}
			else
			{				
				this.btn_ok.Enabled=false;
			}
		}

        public void getColumnsText()
        {
            string sql = "select * from p_Column where co_sort='dstowage' order by co_id";
            DataTable dt = con.getDT(sql);
            int drcount = dt.Rows.Count;
            String yesColumn = "10";
            for(int i=0;i<drcount;i++)
            {
               yesColumn += dt.Rows[i]["co_yes"].ToString();
            }
            int col = this.dv_grid.Columns.Count;
            for (int j = 0; j < col-1;j++ )
            {
               if (yesColumn.Substring(j, 1) == "1") {
                   this.dv_grid.Columns[j].Visible = true;
               } else {
                   this.dv_grid.Columns[j].Visible = false;
               }
            }
        }
        void BindData()
        {
            dv_grid.SummaryColumns = new string[] { };
            this.dv_grid.Rows.Clear();
            string searchkey = txtkey.Text.Trim();
           
            string tonetwork = this.ddlnetwork.SelectedValue == null ? "0" : this.ddlnetwork.SelectedValue.ToString();
            if (tonetwork != "0")
            {
                sql2 = " and aa.item_tonetwork='" + SqlText(tonetwork) + "'";
            }
            else
            {
                sql2 = "";
            }
            if (rbdd.Checked == true)
            {
                sql3 = " and aa.item_arstate=2";
            }
            else
            {
                sql3 = " and aa.item_arstate=1";
            }
            if (searchkey != "" && searchkey != "输入发车单号/运单号/车辆号查询")
            {
                sql4 = " and (a.s_code like '%" + SqlText(searchkey) + "%'  or aa.item_chitty like '%" + SqlText(searchkey) + "%' or a.s_carcode like '%" + SqlText(searchkey) + "%')";
            }
            else
            {
                sql4 = "";
            }
            string tablename = "p_stowage a left join p_stowageitem aa on a.s_code=aa.item_code left join p_chitty b on aa.item_chitty=b.chitty_code left join p_chittyitem c on b.chitty_code=c.item_chitty";
            string columnname = "a.s_code,a.s_time,s_carcode,s_mobile,(select driver_name from p_driver where driver_id=a.s_driver) as drivername,(select network_name from p_network where network_id=a.s_fromnetwork) as fcnetworkname,(select network_name from p_network where network_id=aa.item_tonetwork) as dhnetworkname,s_towaynetworkname,aa.item_id,aa.item_code,aa.item_id,aa.item_code,aa.item_chitty,aa.item_tonetwork,(select network_name from p_network where network_id=aa.item_tonetwork) as tonetworkname,b.*,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck";
            string primarykeyname = "aa.item_id";
            sql = sql2 + sql3+ sql4 + " and a.s_time between '" +
                this.txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00")+"'" +
               "  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,aa.item_id,aa.item_chitty,aa.item_code,aa.item_tonetwork,aa.item_arstate,aa.item_artime,aa.item_aroper,aa.item_arremark,a.s_code,a.s_time,a.s_carcode,a.s_driver,a.s_mobile,a.s_fromnetwork,a.s_tonetwork,a.s_towaynetworkname";
         
            DataRetriever retriever = new DataRetriever(tablename, columnname, primarykeyname, sql, "aa.item_id desc");

            memoryCache = new Cache(retriever, 500);
            this.dv_grid.RowCount = retriever.RowCount;
            getColumnsText();
            string countsql = "SELECT count(aa.item_id) as sumid from p_stowage a left join p_stowageitem aa on aa.item_code=s_code where 1=1 " + sql2 + sql3 + sql4 + " and a.s_time between '" +
                  this.txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            DataTable dtcount = con.getDT(countsql);
            if (dtcount.Rows.Count>0) {        
                string _count_time = "票数：" + dtcount.Rows[0]["sumid"].ToString();
                dv_grid.SummaryColumns = new string[] { "chitty_code" + "|" + _count_time};
             }
        }
        void BindData2()
        {
             dcheck.Clear();
             dcheck = GetDgvToTable(dv_grid);
             dcheck.Columns.Add("Checked", typeof(System.Boolean));
             dcheck.Columns["Checked"].SetOrdinal(0);
        }
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dtReturnValue = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dcReturnValue = new DataColumn(dgv.Columns[i].Name.ToString());
                dtReturnValue.Columns.Add(dcReturnValue);
            }
            for (int rows = 0; rows < dgv.Rows.Count; rows++)
            {
                DataRow drReturnValue = dtReturnValue.NewRow();
                for (int columns = 0; columns < dgv.Columns.Count; columns++)
                {
                    drReturnValue[columns] = Convert.ToString(dgv.Rows[rows].Cells[columns].Value);
                }
                dtReturnValue.Rows.Add(drReturnValue);
            }
            return dtReturnValue;
        }
        #region 导出
        void lb_export_Clicked(object sender, EventArgs e)
        {
            API.ExportExcel.GridExcel("到货状态表", this.dv_grid);
        }
        #endregion

        #region 打印
        void lb_print_Clicked(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
            {
                API.DGVPrinter printer = new API.DGVPrinter();
                printer.Title = "到货状态表";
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
                printer.PrintPreviewDataGridView(this.dv_grid);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没找到打印机!");
            }
        }
        #endregion
        void btn_search_Clicked(object sender, EventArgs e)
        {
          
            BindData();
            BindData2();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }


        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dv_grid_CellClick(null, null);
            }
        }


        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (txtkey.Text == "输入发车单号/运单号/车辆号查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //如果点击的是CheckBox
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                this.dcheck = GetDgvToTable(this.dv_grid);
                //找到当前行的CheckBox值
                DataGridViewCheckBoxCell m = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                //将取出的CheckBox值赋给布尔变量tag
                Boolean tag = Convert.ToBoolean(m.Value);
                if (tag == true)
                {
                    m.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    m.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == this.dv_grid.RowCount) return;
            string cname = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            if (cname != "cb_check" && cname != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, cname);
            }
            else
            {
                if (dcheck.Rows.Count > 0)
                {
                    if (dcheck.Rows[e.RowIndex][0].ToString() != "")
                    {
                        e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                    }
                }
            }
        }


        private void tm_ar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                String m = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (m == "True")
                {
                    int id = int.Parse(this.dv_grid.Rows[i].Cells["item_id"].Value.ToString());
                    string code = this.dv_grid.Rows[i].Cells["item_code"].Value.ToString();
                    string chittycode = this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                    string tonetwork = this.dv_grid.Rows[i].Cells["item_tonetwork"].Value.ToString();
                    string tonetworkname = this.dv_grid.Rows[i].Cells["tonetwork_name"].Value.ToString();
                    chittydrfrm frm = new chittydrfrm(id, code);
                    DialogResult r = frm.ShowDialog();
                    if (r == DialogResult.OK)
                    {
                        aritem(id.ToString(), code, chittycode, frm.state, frm.time, frm.oper, frm.remark, tonetwork, tonetworkname);
                        if (frm.state == "2")
                        {
                            rbdd.Checked = true;
                        }
                        else
                        {
                            rbtz.Checked = true;
                        }
                    }
                }
                MessageBox.Show("操作成功!");
                BindData();
                BindData2();
            }
        }

        void aritem(string id, string code, string chittycode, string state,string time,string oper,string remark,string tonetwork,string tonetworkname)
        {
            this.objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
            System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
            objCmd.Connection = this.objConn;
            if (objConn.State != System.Data.ConnectionState.Open)
            {
                objConn.Open();
            }
            objCmd.Transaction = objConn.BeginTransaction();
            DataTable ldt = new DataTable();
            if (state == "2")
            {
              sql2 = "update p_chitty set chitty_currentstate=2  where chitty_code=?";
              sql3 = "update p_finance set finance_time=?,finance_state=2 where  finance_code=? and (finance_sort='stowagedf' or finance_sort='stowagehf' or finance_sort='stowagezxdf' or finance_sort='stowagezxhf' or finance_sort='stowagewxdf' or finance_sort='stowagewxhf' or finance_sort='stowageotherdf' or finance_sort='stowageotherhf')";
              sql4 = "update p_stowageitem set item_arstate=2,item_artime=?,item_aroper=?,item_arremark=?  where item_id=?";
              sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,?,?,?)";
                ExecCommand(objCmd, sql2, chittycode);
                ExecCommand(objCmd, sql3, time, code);
                ExecCommand(objCmd, sql4, time, oper, remark, id);
                ExecCommand(objCmd, sql5, chittycode, time, "已到达" + tonetworkname, tonetwork, oper);
                objCmd.Transaction.Commit();
                rbdd.Checked = true;
                MessageBox.Show("操作成功!");
            }
            else
            {
                sql2 = "update p_chitty set chitty_currentstate='1' where chitty_code=?";
                sql3 = "update p_stowageitem set item_arstate=1,item_artime='',item_aroper='',item_arremark=''  where item_id=?";
                sql4 = "update p_finance set finance_time=?,finance_state=1 where  finance_code=? and (finance_sort='stowagedf' or finance_sort='stowagehf' or finance_sort='stowagezxdf' or finance_sort='stowagezxhf' or finance_sort='stowagewxdf' or finance_sort='stowagewxhf' or finance_sort='stowageotherdf' or finance_sort='stowageotherhf') ";
                sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,?,?,?)"; 
                ExecCommand(objCmd, sql2, chittycode);
                ExecCommand(objCmd, sql3, id);
                ExecCommand(objCmd, sql4, time, code);
                ExecCommand(objCmd, sql5, chittycode, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "取消到达" + tonetworkname, tonetwork, oper);
                objCmd.Transaction.Commit();
                rbtz.Checked = true;
                MessageBox.Show("操作成功!");
            }
        }

        private void txtsm_KeyPress(object sender, KeyPressEventArgs e)
        {
           if (e.KeyChar == '\r')
            {
                e.Handled = true;
                string mytxt = txtsm.Text;
                if (mytxt.Contains("\r\n"))
                {
                    mytxt = mytxt.Replace("\r\n", "@");
                    string[] texts = mytxt.Split('@');
                    foreach (string text in texts)
                    {
                        smar(text.ToString());
                        BindData();
                        BindData2();
                    }
                }
                else
                {
                    smar(this.txtsm.Text);
                    BindData();
                    BindData2();
                }
            }
        }
        void smar(string code)
        {
            this.objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
            System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
            objCmd.Connection = this.objConn;
            if (objConn.State != System.Data.ConnectionState.Open)
            {
                objConn.Open();
            }
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
            string tonetwork = this.ddlnetwork.SelectedValue == null ? "0" : this.ddlnetwork.SelectedValue.ToString();
            string str = "select a.*,(select network_name from p_network where network_id=a.item_tonetwork) as tonetworkname from p_stowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_chitty='" + SqlText(code) + "' and a.item_tonetwork='" + SqlText(tonetwork) + "'";
            DataTable dt = new DataTable();
            dt = con.getDT(str);
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            if (dt.Rows.Count > 0)
            {
                string itemid = dt.Rows[0]["item_id"].ToString();
                string p_to_network = dt.Rows[0]["item_tonetwork"].ToString();
                string stcode = dt.Rows[0]["item_code"].ToString();
                string tonetworkname = dt.Rows[0]["tonetworkname"].ToString();
                if (this.rbtz.Checked == true)
                {
                    sql2 = "update p_chitty set chitty_currentstate=2  where chitty_code=? and chitty_currentnetwork=?";
                    sql3 = "update p_stowageitem set item_arstate=2,item_artime=?,item_aroper=?  where item_id=?";
                    sql4 = "update p_finance set finance_time=?,finance_state=2 where  finance_code=? and (finance_sort='stowagedf' or finance_sort='stowagehf' or finance_sort='stowagezxdf' or finance_sort='stowagezxhf' or finance_sort='stowagewxdf' or finance_sort='stowagewxhf' or finance_sort='stowageotherdf' or finance_sort='stowageotherhf')";
                    sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,?,?,?)";
                    ExecCommand(objCmd, sql2, code, p_to_network);
                    ExecCommand(objCmd, sql3, now, Login.MainUname, itemid);
                    ExecCommand(objCmd, sql4, now, stcode);
                    ExecCommand(objCmd, sql5, code, now, "已到货" + tonetworkname, p_to_network, Login.MainUname);
                    objCmd.Transaction.Commit();
                    send(code);
                    
                }
                else
                {
                    sql2 = "update p_chitty set chitty_currentstate='1' where chitty_code=? and chitty_currentnetwork=?";
                    sql3 = "update p_stowageitem set item_arstate=1,item_artime='',item_aroper='',item_arremark=''  where item_id=?";
                    sql4 = "update p_finance set finance_time=?,finance_state=1 where  finance_code=? and (finance_sort='stowagedf' or finance_sort='stowagehf' or finance_sort='stowagezxdf' or finance_sort='stowagezxhf' or finance_sort='stowagewxdf' or finance_sort='stowagewxhf' or finance_sort='stowageotherdf' or finance_sort='stowageotherhf') ";
                    sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,?,?,?)";
                    ExecCommand(objCmd, sql2, code, p_to_network);
                    ExecCommand(objCmd, sql3, itemid);
                    ExecCommand(objCmd, sql4, now, stcode);
                    ExecCommand(objCmd, sql5, code, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "取消到货" + tonetworkname, p_to_network, Login.MainUname);
                    objCmd.Transaction.Commit();
                }
               this.txtsm.Text = "";
            }
            }
            finally
            {
                objConn.Close();
            }
        }

        //发送到达短信
        void send(string code)
        {
            string mysql = "select sys_arsms from p_sysset where sys_id=1";
            DataTable sym = con.getDT(mysql);
            string sss_mob = sym.Rows[0][0].ToString();
            if (Login.s_sms == "1" && sss_mob == "1")
            {
                string smssql = "select * from p_smsmb where smsmb_id=2";
                DataTable dt = con.getDT(smssql);
                if (dt.Rows.Count != 0)
                {
                    mbcontent = dt.Rows[0]["smsmb_content"].ToString();
                }
                string st = "select (select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select corp_mobile from p_corp where corp_id=a.chitty_corp2)as corpmobile_name,a.chitty_code,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_fromnetwork) as fromnetwork_name,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,b.network_tel from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where chitty_code='" + SqlText(code) + "'";
                dt = con.getDT(st);
                string time = "";
                string corp_name = "";
                string corp_name2 = "";
                string corp_mobile = "";
                string pro_name = "";
                string toarea_name = "";
                string fromnetwork_name = "";
                string toennetwork_name = "";
                string network_tel = "";
                if (dt.Rows.Count > 0)
                {
                    time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    corp_name = dt.Rows[0]["corp_name"].ToString();
                    corp_name2 = dt.Rows[0]["corp_name2"].ToString();
                    corp_mobile = dt.Rows[0]["corpmobile_name"].ToString();
                    pro_name = dt.Rows[0]["pro_name"].ToString();
                    toarea_name = dt.Rows[0]["toarea_name"].ToString();
                    fromnetwork_name = dt.Rows[0]["fromnetwork_name"].ToString();
                    toennetwork_name = dt.Rows[0]["tonetwork_name"].ToString();
                    network_tel = dt.Rows[0]["network_tel"].ToString();
                }
                if (corp_mobile != "")
                {
                    string strSMS = mbcontent.Replace("$寄件人$", corp_name).Replace("$收件人$", corp_name2).Replace("$托运单号$", code).Replace("$货物名称$", pro_name).Replace("$目的地$", toarea_name).Replace("$发车网点$", fromnetwork_name).Replace("$到货网点$", toennetwork_name).Replace("$到货时间$", time);
                    string postData = "CorpID=" + uid + "&Pwd=" + pwd + "&Mobile=" + corp_mobile + "&Content=" + Uri.EscapeDataString(strSMS);
                    byte[] postBytes = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(postData);
                    string url = "http://203.0.113.10:8082/SendMT/SendMessage";
                    WebClient client = new WebClient();
                    client.Headers.Add("Content-Type", "application/x-www-form-urlencoded"); // 采取POST方式必须加的Header
                    byte[] responseData;
                    try
                    {
                        responseData = client.UploadData(url, "POST", postBytes);
                    }
                    catch (System.Net.WebException ex)
                    {
                        responseData = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                    }
                    string result = System.Text.Encoding.GetEncoding("UTF-8").GetString(responseData).Trim(); //服务器返回的数据
                    if (result == "00")
                    {
                        state = "多个手机号请求发送成功";
                    }
                    else if (result == "02")
                    {
                        state = "IP限制";
                    }
                    else if (result == "03")
                    {
                        state = "发送成功";
                    }
                    else if (result == "04")
                    {
                        state = "用户名错误";
                    }
                    else if (result == "05")
                    {
                        state = "IP限制";
                    }
                    else if (result == "07")
                    {
                        state = "发送时间有误";
                    }
                    else if (result == "08")
                    {
                        state = "内容有误";
                    }
                    else if (result == "09")
                    {
                        state = "手机号码有误";
                    }
                    else if (result == "10")
                    {
                        state = "扩展号码有误";
                    }
                    else if (result == "11")
                    {
                        state = "余额不足";
                    }
                    else if (result == "-1")
                    {
                        state = "服务器内部异常";
                    }
                    else
                    {
                        state = result;
                    }
                    time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    string sms_sort = "signawoke";
                    smssql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + time + "','" + SqlText(corp_mobile) + "','" + SqlText(state) + "','" + SqlText(strSMS) + "','" + SqlText(Login.Mainnetwork) + "','" + sms_sort + "')";
                    con.getExec(smssql);
                }
            }
        }


        void btn_ok_Click(object sender, EventArgs e)
        {
            new Thread(btnok) { IsBackground = true }.Start();

        }
        void btnok()
        {

            ok();
        }
        void ok()
        {

            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    ok();
                });
                this.Invoke(mi);
                return;
            }
            String bcode;
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                String m = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (m == "True")
                {
                    int id = int.Parse(this.dv_grid.Rows[i].Cells["item_id"].Value.ToString());
                    string code = this.dv_grid.Rows[i].Cells["item_code"].Value.ToString();
                    string chittycode = this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                    string tonetwork = this.dv_grid.Rows[i].Cells["item_tonetwork"].Value.ToString();
                    string tonetworkname = this.dv_grid.Rows[i].Cells["dhnetworkname"].Value.ToString();
                    bcode = chittycode;
                    this.smar(bcode);
                }
            }
            MessageBox.Show("操作成功!");
            BindData();
            BindData2();
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbsm.Checked == true)
            {
                this.txtsm.Visible = true;
                this.txtsm.Focus();
            }
            else
            {
                this.txtsm.Visible = false;
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ddltime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime nowDay = System.DateTime.Now;
            switch (ddltime)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    txtbegintime.Value = nowDay.AddDays(-((Convert.ToInt32(nowDay.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    txtbegintime.Value = nowDay.AddDays(-((Convert.ToInt32(nowDay.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    txtbegintime.Value = nowDay.AddDays(1 - nowDay.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    txtbegintime.Value = DateTime.Parse(nowDay.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(nowDay.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(nowDay.Year, 1, 1);
                    txtendtime.Value = new DateTime(nowDay.Year, 12, 31);
                    break;
                case "8":
                    txtbegintime.Value = DateTime.Parse(nowDay.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(nowDay.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    txtbegintime.Value = DateTime.Parse(nowDay.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                default:
                    break;
            }
            BindData();
            BindData2();
        }

       

        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbdd.Checked == true)
            {
                this.cbsm.Text = "扫描取消到货";
                this.btn_ok.Text = "扫描取消到货";
            }
            else
            {
                this.cbsm.Text = "扫描确认到货";
                this.btn_ok.Text = "扫描确认到货";
            }
            BindData();
            BindData2();
        }


        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("dstowage");
            DialogResult r = frm.ShowDialog();
            if (r == DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }

        private void tmsms_Click(object sender, EventArgs e)
        {
            ArawokesetFrm frm = new ArawokesetFrm();
            frm.ShowDialog();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_ar2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsms = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtsm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtz = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbdd = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonTextBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_sms = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fcnetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhnetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_carcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhzz_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzps_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_repaymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.man_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_opername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_tonetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_ar2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(138, 26);
            // 
            // sm_ar2
            // 
            this.sm_ar2.Name = "sm_ar2";
            this.sm_ar2.Size = new System.Drawing.Size(137, 22);
            this.sm_ar2.Text = "确认到货(Y)";
            this.sm_ar2.Click += new System.EventHandler(this.tm_ar_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.kryptonLabel12);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.txtsm);
            this.panel3.Controls.Add(this.ddlnetwork);
            this.panel3.Controls.Add(this.cbsm);
            this.panel3.Controls.Add(this.kryptonLabel8);
            this.panel3.Controls.Add(this.ddltime);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.btn_search);
            this.panel3.Controls.Add(this.txtkey);
            this.panel3.Controls.Add(this.txtids);
            this.panel3.Controls.Add(this.txtids2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1005, 72);
            this.panel3.TabIndex = 1124;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel2.Controls.Add(this.btn_ok);
            this.kryptonPanel2.Location = new System.Drawing.Point(897, 33);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)3;
            this.kryptonPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)70;
            this.kryptonPanel2.Size = new System.Drawing.Size(95, 30);
            this.kryptonPanel2.TabIndex = 1169;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(5, 3);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 25);
            this.btn_ok.TabIndex = 1008;
            this.btn_ok.Values.Text = "确定到货";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)8;
            this.kryptonLabel12.Location = new System.Drawing.Point(5, 38);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1119;
            this.kryptonLabel12.Values.Text = "到货确认";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = TELRANIA.Properties.Resources.toolbarbg11;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.progressBar2);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.menuStrip2);
            this.panel4.Controls.Add(this.txtbegintime);
            this.panel4.Controls.Add(this.txtendtime);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1005, 27);
            this.panel4.TabIndex = 1118;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(301, 0);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(0, 23);
            this.progressBar2.TabIndex = 56;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.ErrorImage = TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox2.Image = TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 27);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l2,
            this.tmsms,
            this.tm_export2,
            this.tm_print2});
            this.menuStrip2.Location = new System.Drawing.Point(5, 3);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(276, 24);
            this.menuStrip2.TabIndex = 25;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(70, 20);
            this.tm_l2.Text = "列设置(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
            // 
            // tmsms
            // 
            this.tmsms.Name = "tmsms";
            this.tmsms.Size = new System.Drawing.Size(82, 20);
            this.tmsms.Text = "短信设置(X)";
            this.tmsms.Click += new System.EventHandler(this.tmsms_Click);
            // 
            // tm_export2
            // 
            this.tm_export2.Name = "tm_export2";
            this.tm_export2.Size = new System.Drawing.Size(58, 20);
            this.tm_export2.Text = "导出(R)";
            this.tm_export2.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(58, 20);
            this.tm_print2.Text = "打印(T)";
            this.tm_print2.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(433, 4);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 1111;
            this.txtbegintime.Visible = false;
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(546, 4);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 1113;
            this.txtendtime.Visible = false;
            // 
            // txtsm
            // 
            this.txtsm.Location = new System.Drawing.Point(786, 40);
            this.txtsm.Name = "txtsm";
            this.txtsm.Size = new System.Drawing.Size(79, 20);
            this.txtsm.TabIndex = 1097;
            this.txtsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsm_KeyPress);
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlnetwork.DropDownWidth = 127;
            this.ddlnetwork.Location = new System.Drawing.Point(240, 40);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(75, 21);
            this.ddlnetwork.TabIndex = 1117;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // cbsm
            // 
            this.cbsm.Checked = true;
            this.cbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbsm.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)0;
            this.cbsm.Location = new System.Drawing.Point(689, 40);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(98, 20);
            this.cbsm.TabIndex = 1096;
            this.cbsm.Text = "扫描确认到货";
            this.cbsm.Values.Text = "扫描确认到货";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(174, 40);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel8.TabIndex = 1116;
            this.kryptonLabel8.Values.Text = "到货网点：";
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(97, 40);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(75, 21);
            this.ddltime.TabIndex = 1115;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbtz);
            this.panel2.Controls.Add(this.rbdd);
            this.panel2.Location = new System.Drawing.Point(319, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(126, 25);
            this.panel2.TabIndex = 1110;
            // 
            // rbtz
            // 
            this.rbtz.Checked = true;
            this.rbtz.Location = new System.Drawing.Point(1, 2);
            this.rbtz.Name = "rbtz";
            this.rbtz.Size = new System.Drawing.Size(47, 20);
            this.rbtz.TabIndex = 234;
            this.rbtz.Values.Text = "在途";
            this.rbtz.CheckedChanged += new System.EventHandler(this.rbtz_CheckedChanged);
            // 
            // rbdd
            // 
            this.rbdd.Location = new System.Drawing.Point(62, 3);
            this.rbdd.Name = "rbdd";
            this.rbdd.Size = new System.Drawing.Size(60, 20);
            this.rbdd.TabIndex = 235;
            this.rbdd.Values.Text = "已到货";
            this.rbdd.CheckedChanged += new System.EventHandler(this.rbtz_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)7;
            this.btn_search.Location = new System.Drawing.Point(641, 38);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)3;
            this.btn_search.Size = new System.Drawing.Size(46, 25);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.btn_search.TabIndex = 1109;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(447, 40);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(191, 20);
            this.txtkey.TabIndex = 1108;
            this.txtkey.Text = "输入发车单号/运单号/车辆号查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(301, 110);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 20);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(335, 110);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 20);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // kryptonTextBox6
            // 
            this.kryptonTextBox6.Location = new System.Drawing.Point(67, 2);
            this.kryptonTextBox6.Name = "kryptonTextBox6";
            this.kryptonTextBox6.Size = new System.Drawing.Size(102, 18);
            this.kryptonTextBox6.TabIndex = 1005;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(353, 24);
            this.miniToolStrip.TabIndex = 25;
            // 
            // tm_l
            // 
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(69, 20);
            this.tm_l.Text = "列设置(L)";
            // 
            // tm_sms
            // 
            this.tm_sms.Name = "tm_sms";
            this.tm_sms.Size = new System.Drawing.Size(81, 20);
            this.tm_sms.Text = "短信设置(S)";
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(54, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(58, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l,
            this.tm_sms,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(353, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // kryptonTextBox2
            // 
            this.kryptonTextBox2.Location = new System.Drawing.Point(397, 221);
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.Size = new System.Drawing.Size(191, 20);
            this.kryptonTextBox2.TabIndex = 1135;
            this.kryptonTextBox2.Text = "输入发车单号/运单号/车辆号查询";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
            this.chitty_code,
            this.chitty_time,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.item_code,
            this.s_time,
            this.fcnetworkname,
            this.dhnetworkname,
            this.s_carcode,
            this.drivername,
            this.s_mobile,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.dhzz_name,
            this.zzps_name,
            this.qhd_name,
            this.kp_name,
            this.jj_name,
            this.chitty_money,
            this.chitty_dsmoney,
            this.billsort_name,
            this.chitty_repaymoney,
            this.chitty_pickmoney,
            this.chitty_receiptmoney,
            this.chitty_monthmoney,
            this.man_name,
            this.chitty_opername,
            this.chitty_remark,
            this.item_tonetwork});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip2;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            this.dv_grid.RowHeadersWidth = 10;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(1005, 390);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1130;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.item_id.DefaultCellStyle = dataGridViewCellStyle2;
            this.item_id.HeaderText = "item_id";
            this.item_id.MinimumWidth = 100;
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_id.Visible = false;
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "托运单号";
            this.chitty_code.Name = "chitty_code";
            this.chitty_code.ReadOnly = true;
            // 
            // chitty_time
            // 
            this.chitty_time.DataPropertyName = "chitty_time";
            this.chitty_time.HeaderText = "开单时间";
            this.chitty_time.Name = "chitty_time";
            this.chitty_time.ReadOnly = true;
            // 
            // fromnetwork_name
            // 
            this.fromnetwork_name.DataPropertyName = "fromnetwork_name";
            this.fromnetwork_name.HeaderText = "揽货网点";
            this.fromnetwork_name.Name = "fromnetwork_name";
            this.fromnetwork_name.ReadOnly = true;
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            this.toarea_name.ReadOnly = true;
            // 
            // tonetwork_name
            // 
            this.tonetwork_name.DataPropertyName = "tonetwork_name";
            this.tonetwork_name.HeaderText = "到站网点";
            this.tonetwork_name.Name = "tonetwork_name";
            this.tonetwork_name.ReadOnly = true;
            // 
            // item_code
            // 
            this.item_code.DataPropertyName = "item_code";
            this.item_code.HeaderText = "发车单号";
            this.item_code.Name = "item_code";
            this.item_code.ReadOnly = true;
            // 
            // s_time
            // 
            this.s_time.DataPropertyName = "s_time";
            this.s_time.HeaderText = "发车时间";
            this.s_time.Name = "s_time";
            this.s_time.ReadOnly = true;
            // 
            // fcnetworkname
            // 
            this.fcnetworkname.DataPropertyName = "fcnetworkname";
            this.fcnetworkname.HeaderText = "发车网点";
            this.fcnetworkname.Name = "fcnetworkname";
            this.fcnetworkname.ReadOnly = true;
            // 
            // dhnetworkname
            // 
            this.dhnetworkname.DataPropertyName = "dhnetworkname";
            this.dhnetworkname.HeaderText = "到货网点";
            this.dhnetworkname.Name = "dhnetworkname";
            this.dhnetworkname.ReadOnly = true;
            // 
            // s_carcode
            // 
            this.s_carcode.DataPropertyName = "s_carcode";
            this.s_carcode.HeaderText = "车辆号";
            this.s_carcode.Name = "s_carcode";
            this.s_carcode.ReadOnly = true;
            // 
            // drivername
            // 
            this.drivername.DataPropertyName = "drivername";
            this.drivername.HeaderText = "驾驶员";
            this.drivername.Name = "drivername";
            this.drivername.ReadOnly = true;
            // 
            // s_mobile
            // 
            this.s_mobile.DataPropertyName = "s_mobile";
            this.s_mobile.HeaderText = "手机";
            this.s_mobile.Name = "s_mobile";
            this.s_mobile.ReadOnly = true;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "寄件人手机";
            this.chitty_mobile.Name = "chitty_mobile";
            this.chitty_mobile.ReadOnly = true;
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.FillWeight = 200F;
            this.fromarea_name.HeaderText = "寄件地址";
            this.fromarea_name.MinimumWidth = 150;
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.ReadOnly = true;
            this.fromarea_name.Width = 150;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.Name = "corp_name2";
            this.corp_name2.ReadOnly = true;
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "收件人手机";
            this.chitty_mobile2.Name = "chitty_mobile2";
            this.chitty_mobile2.ReadOnly = true;
            // 
            // chitty_add2
            // 
            this.chitty_add2.DataPropertyName = "chitty_add2";
            this.chitty_add2.HeaderText = "收件地址";
            this.chitty_add2.Name = "chitty_add2";
            this.chitty_add2.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货物名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            this.pro_amount.ReadOnly = true;
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            this.pro_weight.ReadOnly = true;
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            this.pro_buck.ReadOnly = true;
            // 
            // dhzz_name
            // 
            this.dhzz_name.DataPropertyName = "dhzz_name";
            this.dhzz_name.HeaderText = "到货外包";
            this.dhzz_name.Name = "dhzz_name";
            this.dhzz_name.ReadOnly = true;
            // 
            // zzps_name
            // 
            this.zzps_name.DataPropertyName = "zzps_name";
            this.zzps_name.HeaderText = "直接派送";
            this.zzps_name.Name = "zzps_name";
            this.zzps_name.ReadOnly = true;
            // 
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            this.qhd_name.ReadOnly = true;
            // 
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            this.kp_name.ReadOnly = true;
            // 
            // jj_name
            // 
            this.jj_name.DataPropertyName = "jj_name";
            this.jj_name.HeaderText = "交货方式";
            this.jj_name.Name = "jj_name";
            this.jj_name.ReadOnly = true;
            // 
            // chitty_money
            // 
            this.chitty_money.DataPropertyName = "chitty_money";
            this.chitty_money.HeaderText = "总费用";
            this.chitty_money.Name = "chitty_money";
            this.chitty_money.ReadOnly = true;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收货款";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            // 
            // billsort_name
            // 
            this.billsort_name.DataPropertyName = "billsort_name";
            this.billsort_name.HeaderText = "结算方式";
            this.billsort_name.Name = "billsort_name";
            this.billsort_name.ReadOnly = true;
            // 
            // chitty_repaymoney
            // 
            this.chitty_repaymoney.DataPropertyName = "chitty_repaymoney";
            this.chitty_repaymoney.HeaderText = "现付";
            this.chitty_repaymoney.Name = "chitty_repaymoney";
            this.chitty_repaymoney.ReadOnly = true;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            // 
            // chitty_receiptmoney
            // 
            this.chitty_receiptmoney.DataPropertyName = "chitty_receiptmoney";
            this.chitty_receiptmoney.HeaderText = "回单付";
            this.chitty_receiptmoney.Name = "chitty_receiptmoney";
            this.chitty_receiptmoney.ReadOnly = true;
            // 
            // chitty_monthmoney
            // 
            this.chitty_monthmoney.DataPropertyName = "chitty_monthmoney";
            this.chitty_monthmoney.HeaderText = "月结";
            this.chitty_monthmoney.Name = "chitty_monthmoney";
            this.chitty_monthmoney.ReadOnly = true;
            // 
            // man_name
            // 
            this.man_name.DataPropertyName = "man_name";
            this.man_name.HeaderText = "业务员";
            this.man_name.Name = "man_name";
            this.man_name.ReadOnly = true;
            // 
            // chitty_opername
            // 
            this.chitty_opername.DataPropertyName = "chitty_opername";
            this.chitty_opername.HeaderText = "制单人";
            this.chitty_opername.Name = "chitty_opername";
            this.chitty_opername.ReadOnly = true;
            // 
            // chitty_remark
            // 
            this.chitty_remark.DataPropertyName = "chitty_remark";
            this.chitty_remark.HeaderText = "其他说明";
            this.chitty_remark.Name = "chitty_remark";
            this.chitty_remark.ReadOnly = true;
            // 
            // item_tonetwork
            // 
            this.item_tonetwork.DataPropertyName = "item_tonetwork";
            this.item_tonetwork.HeaderText = "item_tonetwork";
            this.item_tonetwork.Name = "item_tonetwork";
            this.item_tonetwork.ReadOnly = true;
            this.item_tonetwork.Visible = false;
            // 
            // DStowage_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1005, 462);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonTextBox2);
            this.Controls.Add(this.panel3);
            this.KeyPreview = true;
            this.Name = "DStowage_listFrm";
            this.Text = "到货操作";
            this.Load += new System.EventHandler(this.DStowage_listFrm_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
