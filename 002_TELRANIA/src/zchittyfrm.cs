/*
 * Looks up a waybill by its code and splits it into sub-waybill rows on screen. Pressing Enter in
 * the scan box sends each scanned code to getiteminfo. getiteminfo fills the header text boxes
 * from one joined query, then calls BandItem, which rebuilds dv_grid from the waybill's item rows.
 * Two buttons change the grid after that: btnpro appends a blank numbered row, and btn_ajs
 * rebuilds the grid with one row per piece. Every query runs through con.getDT, with the code
 * placed inside the SQL text and its single quotes doubled. The grid's row codes depend on the
 * current txtitemcode.Text, so that box must hold the loaded code before any grid method runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;


namespace TELRANIA
{
    /// <summary>
    /// Form that loads a waybill into read-only style fields and builds a grid of numbered
    /// sub-waybill rows from its items; all work happens in the Enter-key and button handlers wired
    /// in InitializeComponent.
    /// </summary>
    public class zchittyfrm : Form
    {
        public zchittyfrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Backing delegate for the refreshData event; null while no handler is attached.
        /// </summary>
        private EventHandler dd;

        /// <summary>
        /// Custom add and remove accessors that update dd without a lock, so subscribers can be
        /// attached or detached from any thread without losing a concurrent change.
        /// </summary>
        public event EventHandler refreshData
        {
            add
            {
                EventHandler eventHandler = this.dd;
                EventHandler eventHandler2;
                do
                {
                    // Snapshot the delegate seen last; the new combined value is built from this
                    // snapshot.
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    // CompareExchange stores value2 only if dd still equals the snapshot and
                    // returns what dd held. If another thread changed dd in between, the returned
                    // value differs, the loop repeats with it, and no handler is lost.
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dd, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.dd;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    // Delegate.Remove yields null once the last handler is taken out, so dd goes
                    // back to its empty state; removing a handler that was never added leaves the
                    // list as it was.
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dd, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }


        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlmb = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
        public string prices;
        private TELRANIA.API.ProMgr cm = new TELRANIA.API.ProMgr();
        private string mbcontent = "";
        public string state = "0";

        private DataSet ds1;
        private DataSet ds2;
        private DataSet ds3;
        private DataSet ds4;
        private DataTable dt;
        private int id;
        protected System.Data.OleDb.OleDbConnection objConn;
        private string code;
        private string chittycode;
        private string fromnetwork;
        private string tonetwork;
        private string wxnetwork;
        private string ids;
        private string sql;
     
        private string strsql = "";
        private string sql1 = "";
        private string sql2 = "";
        private string sql3 = "";
        private string sql4 = "";

        private string sql5 = "";
        private string sql6 = "";
        private string sql7 = "";
        
        private string sql5zx = "";
        private string sql6zx = "";
        private string sql7zx = "";
        private string sql8zx = "";

        private string sql5wx = "";
        private string sql6wx = "";
        private string sql7wx = "";
        private string sql8wx = "";

        private string sql5other = "";
        private string sql6other = "";
        private string sql7other = "";
        private string sql8other = "";

        private string sql8 = "";
        private string sql9 = "";
        private string sql10 = "";
        private string sql11 = "";
        private string sql12 = "";
        private string sql13 = "";
        private string sql14 = "";
        private string sql15 = "";
        private string sql16 = "";


        private string zxname = "";
        private string zxmoney = "";
        private string zxxfmoney = "";
        private string zxdfmoney = "";
        private string zxhfmoney = "";
        private string zxmonthmoney = "";
        private string wxmoney = "";     
        private string wxxfmoney = "";
        private string wxdfmoney = "";
        private string wxhfmoney = "";
        private string wxmonthmoney = "";
        private string othermoney = "";
        private string otherxfmoney = "";
        private string otherdfmoney = "";
        private string otherhfmoney = "";
        private string othermonthmoney = "";
        /// <summary>
        /// Shared query helper; getiteminfo, BandItem and btn_ajs all use its getDT to run SQL text
        /// and get back a DataTable.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        private TELRANIA.API.DataQuery dp = new TELRANIA.API.DataQuery();
        private DataTable dt1 = new DataTable();
        public DataGridViewTextBoxEditingControl dgvTxt = null;

        /// <summary>
        /// Handles the scan box, which is multiline so that several scanned or pasted codes can sit
        /// in it at once; only the Enter key triggers a lookup.
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
                if (e.KeyChar == '\r') 
                {
                    // Marking the key handled stops the multiline box from inserting another line
                    // break for this Enter.
                    e.Handled = true; 
                    string itemstr = this.txtitemcode.Text.ToString(); 
                    if (itemstr.Contains("\r\n"))
                    {
                        // Lines are joined with "@" and split on it, so "A1\r\nA2" becomes
                        // ["A1","A2"]. A trailing line break yields an empty entry, which
                        // getiteminfo ignores. A code that itself contains "@" would be cut in
                        // two.
                        itemstr = itemstr.Replace("\r\n", "@");
                        string[] itemarr = itemstr.Split('@');
                        // Each code is looked up in turn. getiteminfo overwrites the box and the
                        // grid each time, so after the loop they show the last code that was
                        // found.
                        foreach (string item in itemarr)
                        {
                            getiteminfo(item.ToString());
                        }
                    }
                    else
                    {
                        getiteminfo(this.txtitemcode.Text);
                    }
                }
        }
        /// <summary>
        /// Fills the header fields for one waybill code and then reloads the grid. If the code
        /// matches no row, every field and the grid keep their previous contents.
        /// </summary>
        public void getiteminfo(string code)
        {
            // An empty code returns at once and no query runs.
            if (code.ToString() == "")
            {
                return;
            }
            string strsql = "";
            // The CASE columns turn flag values into display text. The subqueries resolve network,
            // staff and company names and join province, city and area names into one address
            // string. pro_amount, pro_weight and pro_buck total the item rows as decimal(18,2) and
            // give '' when the total is not above zero: item amounts '2' and '3' give '5.00', and
            // all-zero items give ''. The left join returns one row per item, each with the same
            // header values.
            strsql = string.Format(@"select a.*,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='" + code.Replace("'", "''") + "'");

            DataTable dt = con.getDT(strsql);
            // Only the first row is read, because every joined row carries the same waybill
            // columns.
            if (dt.Rows.Count > 0)
            {
                // The code is written back from the database row, and BandItem reads it from this
                // box, so the grid's row codes use the stored form of the code.
                this.txtitemcode.Text = dt.Rows[0]["chitty_code"].ToString();
                this.txtfromnetwork.Text = dt.Rows[0]["fromnetwork_name"].ToString();
                this.txttoarea.Text = dt.Rows[0]["toarea_name"].ToString();
                this.txttonetwork.Text = dt.Rows[0]["tonetwork_name"].ToString();
                this.txtcorpname.Text = dt.Rows[0]["corp_name"].ToString();
                this.txtmobile.Text = dt.Rows[0]["chitty_mobile"].ToString();
                this.txtadd.Text = dt.Rows[0]["chitty_add"].ToString();


                this.txtcorpname2.Text = dt.Rows[0]["corp_name2"].ToString();
                this.txtmobile2.Text = dt.Rows[0]["chitty_mobile2"].ToString();
                this.txtadd2.Text = dt.Rows[0]["chitty_add2"].ToString(); 

                this.txtproname.Text = dt.Rows[0]["pro_name"].ToString();
                this.txtamount.Text = dt.Rows[0]["pro_amount"].ToString();
                this.txtweight.Text = dt.Rows[0]["pro_weight"].ToString();
                this.txtbuck.Text = dt.Rows[0]["pro_buck"].ToString();

                // Must run after txtitemcode.Text is set, because BandItem builds its query and
                // its row codes from that box.
                BandItem();                              
            }
        }

        /// <summary>
        /// Rebuilds dv_grid with one row per item of the loaded waybill, ordered by item_id. The
        /// SQL turns amount, weight and volume values of '0.00' into '' so that they show blank.
        /// </summary>
        private void BandItem()
        {
            string strsql2 = "select a.*,(case a.item_amount when '0.00' then '' else a.item_amount end) as amount,(case a.item_weight when '0.00' then '' else a.item_weight end) as weight,(case a.item_buck when '0.00' then '' else a.item_buck end) as buck from p_chittyitem a where  1=1 and a.item_chitty='" + this.txtitemcode.Text.Replace("'", "''") + "' order by item_id asc";
            DataTable dt2 = con.getDT(strsql2);
            // The grid is cleared even when no items come back, so an empty grid means the waybill
            // has no item rows.
            this.dv_grid.Rows.Clear();

            if (dt2.Rows.Count > 0)
            {
                // The index runs from 1 so it can serve as the code suffix; rows are read with
                // index - 1. For code A100 with two items, the codes are "A100-1" and "A100-2"
                // (string + char + int concatenates as text).
                for (int index = 1; index < dt2.Rows.Count + 1; index++)
                {
                    this.dv_grid.Rows.Add();
                    this.dv_grid.Rows[index - 1].Cells["item_code"].Value = this.txtitemcode.Text + '-' + index;
                    this.dv_grid.Rows[index - 1].Cells["item_name"].Value = dt2.Rows[index - 1]["item_name"];
                    this.dv_grid.Rows[index - 1].Cells["item_pack"].Value = dt2.Rows[index - 1]["item_pack"];
                    this.dv_grid.Rows[index - 1].Cells["item_amount"].Value = dt2.Rows[index - 1]["amount"];
                    this.dv_grid.Rows[index - 1].Cells["item_buck"].Value = dt2.Rows[index - 1]["buck"];
                    this.dv_grid.Rows[index - 1].Cells["item_weight"].Value = dt2.Rows[index - 1]["weight"];
                    this.dv_grid.Rows[index - 1].Cells["item_money"].Value = dt2.Rows[index - 1]["item_money"];
                    this.dv_grid.Rows[index - 1].Cells["item_insure"].Value = dt2.Rows[index - 1]["item_insure"];
                    this.dv_grid.Rows[index - 1].Cells["item_remark"].Value = dt2.Rows[index - 1]["item_remark"];
         
                }
            }
        } 
   
        /// <summary>
        /// Appends an empty row and fills only its code. The suffix is the new row count: with 3
        /// rows present, the added row is "A100-4". Because AllowUserToAddRows is off, Rows.Count
        /// holds only real rows.
        /// </summary>
        private void btnpro_Click(object sender, EventArgs e)
        {    
     
            this.dv_grid.Rows.Add();
            this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_code"].Value = this.txtitemcode.Text + '-' + (this.dv_grid.Rows.Count);
         
        }
        /// <summary>
        /// Rebuilds the grid with one row per piece. Each item's amount is rounded up, and that
        /// many rows are added, each with amount "1". The suffix is the running grid row count
        /// across all items. Example: item 1 with amount 2 and item 2 with amount 1.5 give rows -1
        /// and -2 for item 1, then -3 and -4 for item 2 (ceiling of 1.5 is 2). The remark column is
        /// not copied.
        /// </summary>
        private void btn_ajs_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(Math.Ceiling(Convert.ToDecimal("2.02")).ToString());
            string strsql2 = "select a.*,(case a.item_amount when '0.00' then '' else a.item_amount end) as amount,(case a.item_weight when '0.00' then '' else a.item_weight end) as weight,(case a.item_buck when '0.00' then '' else a.item_buck end) as buck from p_chittyitem a where  1=1 and a.item_chitty='" + this.txtitemcode.Text.Replace("'", "''") + "' order by item_id asc";
            DataTable dt2 = con.getDT(strsql2);
            this.dv_grid.Rows.Clear();
            if (dt2.Rows.Count > 0)
            {
                for (int index = 1; index < dt2.Rows.Count + 1; index++)
                {
                    decimal amount;
                    // A blank amount (the SQL turns '0.00' into '') does not parse, so amount
                    // stays 0 and that item adds no rows.
                    decimal.TryParse(dt2.Rows[index - 1]["amount"].ToString(), out amount);
                    for (int i = 0; i < Math.Ceiling(amount); i++)
                    {
                        this.dv_grid.Rows.Add();
                        // Rows.Count is read after Add, so it already includes the new row and the
                        // first row gets suffix 1.
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_code"].Value = this.txtitemcode.Text + '-' + (this.dv_grid.Rows.Count);
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_name"].Value = dt2.Rows[index - 1]["item_name"];
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_pack"].Value = dt2.Rows[index - 1]["item_pack"];
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_amount"].Value = "1";
                        // Volume, weight, freight and insured value are copied whole from the
                        // source item into every piece row, not divided among the pieces.
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_buck"].Value = dt2.Rows[index - 1]["buck"];
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_weight"].Value = dt2.Rows[index - 1]["weight"];
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_money"].Value = dt2.Rows[index - 1]["item_money"];
                        this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells["item_insure"].Value = dt2.Rows[index - 1]["item_insure"];
                    }
                }
            }
        } 

        /// <summary>
        /// Designer component container; it is released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip3;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private System.Windows.Forms.ToolStripMenuItem tm_print1;
        private System.Windows.Forms.ToolStripMenuItem tm_print2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_view;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.Button btn_item;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel41;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txttoarea;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel37;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtproname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpack;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtamount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtweight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbuck;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnpro;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnsaveprint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnexit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnsave;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbqfs;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbbq;
        private System.Windows.Forms.Button btncorp;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_pack;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_insure;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_remark;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ajs;

        /// <summary>
        /// Releases the designer components on an explicit dispose, then lets the base Form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Only three events are wired here: the scan box
        /// KeyPress, btnpro Click and btn_ajs Click. dv_grid has AllowUserToAddRows set to false,
        /// which the row-count-based code suffixes rely on, and it uses an "N2" default cell
        /// format.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zchittyfrm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_view = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_item = new System.Windows.Forms.Button();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel41 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtadd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpname2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttoarea = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel37 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttonetwork = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtfromnetwork = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtproname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpack = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtamount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtweight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbuck = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnpro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.item_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_insure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnsaveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnexit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtbqfs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbbq = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btncorp = new System.Windows.Forms.Button();
            this.btn_ajs = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 1041;
            // 
            // menuStrip3
            // 
            this.menuStrip3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.menuStrip3.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print});
            this.menuStrip3.Location = new System.Drawing.Point(899, 3);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(76, 24);
            this.menuStrip3.TabIndex = 57;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // tm_print
            // 
            this.tm_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print1,
            this.tm_print2});
            this.tm_print.Image = global::TELRANIA.Properties.Resources.dian;
            this.tm_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tm_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(68, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tm_print1
            // 
            this.tm_print1.Name = "tm_print1";
            this.tm_print1.Size = new System.Drawing.Size(137, 22);
            this.tm_print1.Text = "直接打印(Z)";
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(137, 22);
            this.tm_print2.Text = "打印浏览(V)";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_view});
            this.menuStrip1.Location = new System.Drawing.Point(4, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(114, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_view
            // 
            this.tm_view.Name = "tm_view";
            this.tm_view.Size = new System.Drawing.Size(106, 20);
            this.tm_view.Text = "查看运单记录(V)";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(127, 37);
            this.kryptonLabel1.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel1.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel1.TabIndex = 1054;
            this.kryptonLabel1.Values.Text = "运单折分";
            // 
            // btn_item
            // 
            this.btn_item.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_item.FlatAppearance.BorderSize = 0;
            this.btn_item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_item.Image = global::TELRANIA.Properties.Resources.selectitem;
            this.btn_item.Location = new System.Drawing.Point(24, 87);
            this.btn_item.Name = "btn_item";
            this.btn_item.Size = new System.Drawing.Size(63, 23);
            this.btn_item.TabIndex = 1094;
            this.btn_item.UseVisualStyleBackColor = true;
            // 
            // cbsm
            // 
            this.cbsm.Checked = true;
            this.cbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(99, 91);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(86, 20);
            this.cbsm.TabIndex = 1095;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(187, 88);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1096;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(387, 152);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(237, 20);
            this.txtadd.TabIndex = 1102;
            // 
            // txtcorpname
            // 
            this.txtcorpname.Location = new System.Drawing.Point(92, 152);
            this.txtcorpname.Name = "txtcorpname";
            this.txtcorpname.Size = new System.Drawing.Size(80, 20);
            this.txtcorpname.TabIndex = 1101;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(319, 152);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel10.TabIndex = 1100;
            this.kryptonLabel10.Values.Text = "寄件地址：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(233, 152);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(80, 20);
            this.txtmobile.TabIndex = 1099;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(179, 152);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel7.TabIndex = 1098;
            this.kryptonLabel7.Values.Text = "手机(*)：";
            // 
            // kryptonLabel41
            // 
            this.kryptonLabel41.Location = new System.Drawing.Point(37, 152);
            this.kryptonLabel41.Name = "kryptonLabel41";
            this.kryptonLabel41.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel41.TabIndex = 1097;
            this.kryptonLabel41.Values.Text = "寄件人：";
            // 
            // txtadd2
            // 
            this.txtadd2.Location = new System.Drawing.Point(387, 180);
            this.txtadd2.Name = "txtadd2";
            this.txtadd2.Size = new System.Drawing.Size(237, 20);
            this.txtadd2.TabIndex = 1108;
            // 
            // txtcorpname2
            // 
            this.txtcorpname2.Location = new System.Drawing.Point(92, 180);
            this.txtcorpname2.Name = "txtcorpname2";
            this.txtcorpname2.Size = new System.Drawing.Size(80, 20);
            this.txtcorpname2.TabIndex = 1107;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(319, 180);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel6.TabIndex = 1106;
            this.kryptonLabel6.Values.Text = "收件地址：";
            // 
            // txtmobile2
            // 
            this.txtmobile2.Location = new System.Drawing.Point(234, 178);
            this.txtmobile2.Name = "txtmobile2";
            this.txtmobile2.Size = new System.Drawing.Size(80, 20);
            this.txtmobile2.TabIndex = 1105;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(179, 178);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel9.TabIndex = 1104;
            this.kryptonLabel9.Values.Text = "手机(*)：";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(37, 180);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel11.TabIndex = 1103;
            this.kryptonLabel11.Values.Text = "收件人：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(37, 117);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel5.TabIndex = 1109;
            this.kryptonLabel5.Values.Text = "目的地：";
            // 
            // txttoarea
            // 
            this.txttoarea.Location = new System.Drawing.Point(92, 117);
            this.txttoarea.Multiline = true;
            this.txttoarea.Name = "txttoarea";
            this.txttoarea.Size = new System.Drawing.Size(205, 23);
            this.txttoarea.TabIndex = 1110;
            this.txttoarea.Visible = false;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(319, 120);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 1111;
            this.kryptonLabel3.Values.Text = "到站网点：";
            // 
            // kryptonLabel37
            // 
            this.kryptonLabel37.Location = new System.Drawing.Point(475, 120);
            this.kryptonLabel37.Name = "kryptonLabel37";
            this.kryptonLabel37.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel37.TabIndex = 1112;
            this.kryptonLabel37.Values.Text = "揽货网点：";
            // 
            // txttonetwork
            // 
            this.txttonetwork.Location = new System.Drawing.Point(387, 120);
            this.txttonetwork.Name = "txttonetwork";
            this.txttonetwork.Size = new System.Drawing.Size(80, 20);
            this.txttonetwork.TabIndex = 1113;
            // 
            // txtfromnetwork
            // 
            this.txtfromnetwork.Location = new System.Drawing.Point(541, 120);
            this.txtfromnetwork.Name = "txtfromnetwork";
            this.txtfromnetwork.Size = new System.Drawing.Size(80, 20);
            this.txtfromnetwork.TabIndex = 1114;
            // 
            // txtproname
            // 
            this.txtproname.Location = new System.Drawing.Point(704, 120);
            this.txtproname.Name = "txtproname";
            this.txtproname.Size = new System.Drawing.Size(80, 20);
            this.txtproname.TabIndex = 1116;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(660, 120);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 1115;
            this.kryptonLabel2.Values.Text = "货品：";
            // 
            // txtpack
            // 
            this.txtpack.Location = new System.Drawing.Point(886, 120);
            this.txtpack.Name = "txtpack";
            this.txtpack.Size = new System.Drawing.Size(80, 20);
            this.txtpack.TabIndex = 1118;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(842, 120);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 1117;
            this.kryptonLabel4.Values.Text = "包装：";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(704, 150);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(80, 20);
            this.txtamount.TabIndex = 1120;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(660, 150);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel8.TabIndex = 1119;
            this.kryptonLabel8.Values.Text = "件数：";
            // 
            // txtweight
            // 
            this.txtweight.Location = new System.Drawing.Point(886, 146);
            this.txtweight.Name = "txtweight";
            this.txtweight.Size = new System.Drawing.Size(80, 20);
            this.txtweight.TabIndex = 1122;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(842, 146);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel12.TabIndex = 1121;
            this.kryptonLabel12.Values.Text = "重量：";
            // 
            // txtbuck
            // 
            this.txtbuck.Location = new System.Drawing.Point(704, 180);
            this.txtbuck.Name = "txtbuck";
            this.txtbuck.Size = new System.Drawing.Size(80, 20);
            this.txtbuck.TabIndex = 1124;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(660, 180);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel13.TabIndex = 1123;
            this.kryptonLabel13.Values.Text = "体积：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(27, 209);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(61, 23);
            this.kryptonLabel33.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel33.TabIndex = 1125;
            this.kryptonLabel33.Values.Text = "子运单";
            // 
            // btnpro
            // 
            this.btnpro.Location = new System.Drawing.Point(90, 209);
            this.btnpro.Name = "btnpro";
            this.btnpro.Size = new System.Drawing.Size(80, 25);
            this.btnpro.TabIndex = 1126;
            this.btnpro.Values.Text = "继续添加";
            this.btnpro.Click += new System.EventHandler(this.btnpro_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_code,
            this.item_name,
            this.item_pack,
            this.item_amount,
            this.item_weight,
            this.item_buck,
            this.item_money,
            this.item_insure,
            this.item_remark});
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(14, 241);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(957, 122);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1128;
            // 
            // item_code
            // 
            this.item_code.DataPropertyName = "item_code";
            this.item_code.HeaderText = "单号";
            this.item_code.MinimumWidth = 100;
            this.item_code.Name = "item_code";
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.HeaderText = "货物名称";
            this.item_name.Name = "item_name";
            // 
            // item_pack
            // 
            this.item_pack.DataPropertyName = "item_pack";
            this.item_pack.HeaderText = "包装";
            this.item_pack.MinimumWidth = 100;
            this.item_pack.Name = "item_pack";
            // 
            // item_amount
            // 
            this.item_amount.DataPropertyName = "item_amount";
            this.item_amount.HeaderText = "件数";
            this.item_amount.MinimumWidth = 80;
            this.item_amount.Name = "item_amount";
            // 
            // item_weight
            // 
            this.item_weight.DataPropertyName = "item_weight";
            this.item_weight.HeaderText = "重量(KG)";
            this.item_weight.MinimumWidth = 80;
            this.item_weight.Name = "item_weight";
            // 
            // item_buck
            // 
            this.item_buck.DataPropertyName = "item_buck";
            this.item_buck.HeaderText = "体积(方)";
            this.item_buck.MinimumWidth = 80;
            this.item_buck.Name = "item_buck";
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            this.item_money.HeaderText = "运费";
            this.item_money.MinimumWidth = 80;
            this.item_money.Name = "item_money";
            // 
            // item_insure
            // 
            this.item_insure.DataPropertyName = "item_insure";
            this.item_insure.HeaderText = "投保价值";
            this.item_insure.MinimumWidth = 80;
            this.item_insure.Name = "item_insure";
            // 
            // item_remark
            // 
            this.item_remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.item_remark.DataPropertyName = "item_remark";
            this.item_remark.HeaderText = "其他说明";
            this.item_remark.MinimumWidth = 100;
            this.item_remark.Name = "item_remark";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel2.Controls.Add(this.btnsaveprint);
            this.kryptonPanel2.Controls.Add(this.btnexit);
            this.kryptonPanel2.Controls.Add(this.btnsave);
            this.kryptonPanel2.Location = new System.Drawing.Point(438, 369);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(533, 37);
            this.kryptonPanel2.TabIndex = 1132;
            // 
            // btnsaveprint
            // 
            this.btnsaveprint.Location = new System.Drawing.Point(247, 6);
            this.btnsaveprint.Name = "btnsaveprint";
            this.btnsaveprint.Size = new System.Drawing.Size(90, 25);
            this.btnsaveprint.TabIndex = 1009;
            this.btnsaveprint.Values.Text = "保存并打印";
            // 
            // btnexit
            // 
            this.btnexit.Location = new System.Drawing.Point(439, 6);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(90, 25);
            this.btnexit.TabIndex = 1008;
            this.btnexit.Values.Text = "退 出";
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(343, 6);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(90, 25);
            this.btnsave.TabIndex = 1007;
            this.btnsave.Values.Text = "保 存";
            // 
            // txtbqfs
            // 
            this.txtbqfs.Location = new System.Drawing.Point(156, 393);
            this.txtbqfs.Name = "txtbqfs";
            this.txtbqfs.Size = new System.Drawing.Size(28, 20);
            this.txtbqfs.TabIndex = 1130;
            this.txtbqfs.Text = "1";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(90, 383);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel15.TabIndex = 1131;
            this.kryptonLabel15.Values.Text = "标签份数：";
            // 
            // cbbq
            // 
            this.cbbq.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbbq.Location = new System.Drawing.Point(15, 383);
            this.cbbq.Name = "cbbq";
            this.cbbq.Size = new System.Drawing.Size(73, 20);
            this.cbbq.TabIndex = 1129;
            this.cbbq.Text = "打印标签";
            this.cbbq.Values.Text = "打印标签";
            // 
            // btncorp
            // 
            this.btncorp.FlatAppearance.BorderSize = 0;
            this.btncorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncorp.Image = global::TELRANIA.Properties.Resources._75;
            this.btncorp.Location = new System.Drawing.Point(299, 94);
            this.btncorp.Name = "btncorp";
            this.btncorp.Size = new System.Drawing.Size(16, 16);
            this.btncorp.TabIndex = 1133;
            this.btncorp.UseVisualStyleBackColor = true;
            // 
            // btn_ajs
            // 
            this.btn_ajs.Location = new System.Drawing.Point(176, 210);
            this.btn_ajs.Name = "btn_ajs";
            this.btn_ajs.Size = new System.Drawing.Size(80, 25);
            this.btn_ajs.TabIndex = 1134;
            this.btn_ajs.Values.Text = "按件数";
            this.btn_ajs.Click += new System.EventHandler(this.btn_ajs_Click);
            // 
            // zchittyfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 418);
            this.Controls.Add(this.btn_ajs);
            this.Controls.Add(this.btncorp);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.txtbqfs);
            this.Controls.Add(this.kryptonLabel15);
            this.Controls.Add(this.cbbq);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.btnpro);
            this.Controls.Add(this.txtbuck);
            this.Controls.Add(this.kryptonLabel13);
            this.Controls.Add(this.txtweight);
            this.Controls.Add(this.kryptonLabel12);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.kryptonLabel8);
            this.Controls.Add(this.txtpack);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.txtproname);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtfromnetwork);
            this.Controls.Add(this.txttonetwork);
            this.Controls.Add(this.kryptonLabel37);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txttoarea);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.txtadd2);
            this.Controls.Add(this.txtcorpname2);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.txtmobile2);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.kryptonLabel11);
            this.Controls.Add(this.txtadd);
            this.Controls.Add(this.txtcorpname);
            this.Controls.Add(this.kryptonLabel10);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.kryptonLabel41);
            this.Controls.Add(this.btn_item);
            this.Controls.Add(this.cbsm);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zchittyfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运单折分";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
  
    }
}
