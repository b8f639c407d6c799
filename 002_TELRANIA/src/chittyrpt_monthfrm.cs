/*
 * Shows a chart of outlet billing (chitty) totals for each of the last twelve months, for one
 * outlet or for all outlets. On load, Bandnetwork fills the outlet dropdown from p_network
 * according to Login.Mainallnetwork. The load handler then reads the selected outlet, builds a
 * twelve-part UNION ALL query over p_chitty and binds the resulting table to the chart. The
 * SelectedIndexChanged handler repeats the same query and binding whenever the user picks another
 * outlet. Both paths write the shared sql field and use the single con instance, and Bandnetwork
 * must run before the selected value is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
namespace TELRANIA
{
	/// <summary>
	/// Window with a docked 3D chart that has one area and two series, amount and ticket count,
	/// against a month axis, plus an outlet dropdown placed over its top-right corner.
	/// </summary>
	public class chittyrpt_monthfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container for the form's components; released in Dispose when disposing is
		/// true.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Series[0] is the amount series and Series[1] the ticket-count series, in the order
        /// InitializeComponent adds them; the binding code uses these indexes, so reordering the
        /// Add calls swaps the data.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        /// <summary>
        /// Its SelectedValue, taken from the network_id column, selects the outlet filter for the
        /// chart query; it is hidden for users limited to a single outlet.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        private Point startPosition = new Point();
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
		public string network="0";
		public string state="0";
		public string key="";
		protected System.Data.OleDb.OleDbConnection objConn;
		/// <summary>
		/// Holds the most recent chart query; the load and selection handlers both overwrite it and
		/// pass it straight to con.getDT.
		/// </summary>
		private string sql;
		private string strsql;
		private string strsql1;
		private string strsql2;
		private string strsql3;
		/// <summary>
		/// Single connection helper used for the outlet list and for every chart query on this
		/// form.
		/// </summary>
		private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
		public chittyrpt_monthfrm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so managed components are
			// released only then and not from the finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELRANIA.chittyrpt_monthfrm));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BorderlineColor = System.Drawing.Color.Transparent;
            this.chart1.BorderSkin.BackColor = System.Drawing.Color.White;
            this.chart1.BorderSkin.BorderColor = System.Drawing.Color.Maroon;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.PointDepth = 50;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.Title = "月份";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series1.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
            series1.ChartArea = "ChartArea1";
            series1.Color = System.Drawing.SystemColors.ActiveCaption;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = System.Drawing.Color.DarkOliveGreen;
            series1.Legend = "Legend1";
            series1.Name = "开单金额";
            series1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            series1.YValuesPerPoint = 2;
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = System.Drawing.Color.Transparent;
            series2.LabelBorderColor = System.Drawing.Color.Transparent;
            series2.LabelForeColor = System.Drawing.Color.Gold;
            series2.Legend = "Legend1";
            series2.Name = "开单票数";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(784, 462);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            title1.Name = "t1";
            title1.Text = "网点开单按月分析";
            title1.TextStyle = System.Windows.Forms.DataVisualization.Charting.TextStyle.Frame;
            this.chart1.Titles.Add(title1);
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlnetwork.DropDownWidth = 127;
            this.ddlnetwork.Location = new System.Drawing.Point(680, 12);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(92, 21);
            this.ddlnetwork.TabIndex = 1171;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // chittyrpt_monthfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.ddlnetwork);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "chittyrpt_monthfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网点开单按月统计";
            this.Load += new System.EventHandler(this.chittyrpt_monthfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the outlet list, then charts the last twelve months for whichever outlet is
		/// selected once the list is bound.
		/// </summary>
		private void chittyrpt_monthfrm_Load(object sender, System.EventArgs e)
		{
            // Must run first, because the filter below is read from the dropdown that this call
            // binds.
            Bandnetwork();
            // An empty list gives a null SelectedValue, which falls back to "0", the all-outlets
            // path; single quotes are doubled so the id can sit inside the '...' literal of the
            // query.
            String netid = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString().Replace("'", "''");
            DataTable dt = new DataTable();
            // "0" is the id of the synthetic all-outlets row from Bandnetwork, so it selects the
            // unfiltered query; any other id adds a chitty_fromnetwork condition.
            if (netid != "0")
            {
                // Twelve SELECTs joined by UNION ALL, with month offsets from -11 to 0 relative to
                // GetDate(). Each part labels its row with Convert(varchar(7), ..., 120), the
                // first seven characters of the yyyy-mm-dd style, that is yyyy-mm. It keeps the
                // chitty rows whose chitty_time has the same yyyy-mm. With a current month of
                // March, the labels run from April of the previous year up to March. Because every
                // part aggregates without GROUP BY, each returns exactly one row, even for an
                // empty month: psum is 0 and money is NULL.
                sql = " select Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
                        " from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120)"+
"            union all"+
"           select Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120)"+
"            union all"+
"           select Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='"+netid+"' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120)"+
"            union all"+
"            select Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money"+
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120)";
            }
            else
            {
                // Same twelve-month query without the outlet condition, so each month totals
                // chitties from every outlet; it must stay in step with the filtered version
                // above.
                sql = " select Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120)" +
                        "            union all" +
                       " select Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120)" +
                        "            union all" +
                       " select Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120)";
            
            }

            
            // The result has twelve rows, oldest month first, with the columns time, psum and
            // money that the bindings below name.
            dt= con.getDT(sql);
            // The chart reads rows from this table when DataBind runs; changing DataSource alone
            // does not redraw the points.
            this.chart1.DataSource = dt;
            // The amount series takes its Y values from money; the NULL money of an empty month
            // arrives as DBNull.
            this.chart1.Series[0].YValueMembers = "money";//金额
            // The ticket-count series takes its Y values from the psum count column.
            this.chart1.Series[1].YValueMembers = "psum";//票数
            // Only Series[0] is given the yyyy-mm label column as its X member; Series[1] receives
            // no XValueMember.
            this.chart1.Series[0].XValueMember = "time";//月份
            //绑定数据到Chart中 
            this.chart1.DataBind();
        }
        //绑定网点
        private void Bandnetwork()
        {
            // Local query text; it shadows the sql field, so building the outlet list leaves the
            // chart query untouched.
            string sql = "";
            // A value of "2" lets the user pick any outlet; every other value restricts the list
            // to the user's own outlet.
            if (Login.Mainallnetwork == "2")
            {
                // Puts a synthetic row with id 0 and the name 所有网点 first, followed by every real
                // outlet; the handlers treat the id "0" as "no outlet filter".
                sql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                // Lists only the logged-in user's outlet. Prefixing "" turns a null
                // Login.Mainnetwork into an empty string so Replace can run, and doubling quotes
                // keeps the id inside the literal.
                sql = "select * from p_network where network_id='"+("" + Login.Mainnetwork).Replace("'", "''")+"'";
                // With a single outlet there is nothing to choose, so the dropdown is hidden, but
                // its SelectedValue still supplies the filter id to the chart query.
                ddlnetwork.Visible = false;
            }
            // The table name "network" passed here must match the Tables["network"] lookups on the
            // following lines.
            DataSet dsNetwork = con.getDS2(sql.ToString(),"network");
            dsNetwork.Tables["network"].NewRow();
            // Shows network_name in the list while the value read by the handlers comes from
            // network_id.
            ddlnetwork.DisplayMember = "network_name";
            // SelectedValue returns network_id, which the handlers convert to the string netid.
            ddlnetwork.ValueMember = "network_id";
            // The member names are set before the data source, so the list binds with the intended
            // columns as soon as the table is attached.
            ddlnetwork.DataSource = dsNetwork.Tables["network"];
        }

        /// <summary>
        /// Re-runs the twelve-month query for the newly selected outlet and rebinds the chart; it
        /// repeats the load handler's logic, so changes to either query or binding must be made in
        /// both places.
        /// </summary>
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same null and quote handling as on load: no selection gives "0", the all-outlets
            // query.
            String netid = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString().Replace("'", "''");
            DataTable dt = new DataTable();
            // The synthetic all-outlets row has the id "0", which skips the outlet condition.
            if (netid != "0")
            {
                // Per-outlet twelve-month query, identical to the load handler's: offsets -11 to
                // 0, yyyy-mm labels, one row per month even when the month has no chitties.
                sql = " select Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120)" +
"            union all" +
"           select Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120)" +
"            union all" +
"           select Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120)" +
"            union all" +
"            select Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
"            from p_chitty a where 1=1 and a.chitty_fromnetwork='" + netid + "' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120)";
            }
            else
            {
                // All-outlets variant of the same twelve-month query, with no chitty_fromnetwork
                // condition.
                sql = " select Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-11,GetDate()),120)" +
                        "            union all" +
                       " select Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-10,GetDate()),120)" +
                        "            union all" +
                       " select Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-9,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-8,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-7,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-6,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-5,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-4,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-3,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-2,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,-1,GetDate()),120)" +
                        "            union all" +
                        " select Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                        " from p_chitty a where 1=1  and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH,0,GetDate()),120)";

            }


            // Replaces the chart's source table with the fresh twelve rows for the current
            // selection.
            dt = con.getDT(sql);
            this.chart1.DataSource = dt;
            // Amount values come from money, as in the load handler.
            this.chart1.Series[0].YValueMembers = "money";//金额
            // Ticket counts come from psum.
            this.chart1.Series[1].YValueMembers = "psum";//票数
            // Month labels from time go only to Series[0], matching the binding done on load.
            this.chart1.Series[0].XValueMember = "time";//月份
            //绑定数据到Chart中 
            this.chart1.DataBind();
        }

	}
}
