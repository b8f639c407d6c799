/*
 * Shows a window with a 3D chart of two sums of p_finance.finance_money for each network, over a
 * date range picked from a list of presets. Rows with finance_anction 1 are summed as ysmoney and
 * rows with finance_anction 2 as yfmoney, counting only rows with finance_state above zero. On
 * load, Bindtime fills the preset list and selects the current-month entry, and the change handler
 * moves the two hidden date pickers and redraws the chart. BindData then builds the SQL from those
 * pickers and the Login scope, runs it through DataBaseConn.getDT and binds the result to the
 * chart. The pickers are not visible, so the preset list is the only way the user sets the range.
 */
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TELRANIA
{
    public class CashrptFrm : Form
    {
        private Point startPosition;
        protected OleDbConnection objConn;
        private string sql;
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        private string strsql;
        private string strsql1;
        private string strsql2;
        private string strsql3;
        public string network = "0";
        public string state = "0";
        public string key = "";
        private IContainer components;
        private Chart chart1;
        private KryptonDateTimePicker txtendtime;
        private KryptonDateTimePicker txtbegintime;
        private KryptonComboBox ddltime;
        private KryptonLabel kryptonLabel4;
        /// <summary>
        /// Runs each report query through getDT, which returns a DataTable.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        // 构造函数
        public CashrptFrm()
        {
            this.InitializeComponent();
        }

        // 窗体加载
        private void CashrptFrm_Load(object sender, EventArgs e)
        {
            this.Bindtime();
            this.BindData();
        }

        // 时间绑订
        private void Bindtime()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("1", "显示当天"));
            list.Add(new ListItem("2", "显示昨日"));
            list.Add(new ListItem("3", "显示本周"));
            list.Add(new ListItem("4", "显示上周"));
            list.Add(new ListItem("5", "显示本月"));
            list.Add(new ListItem("6", "显示上月"));
            list.Add(new ListItem("7", "显示本年"));
            list.Add(new ListItem("8", "显示去年"));
            list.Add(new ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = list;
            // Index 4 is the entry with value "5", so the chart opens on the current month.
            this.ddltime.SelectedIndex = 4;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
        /// into "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        // 数据绑订
        private void BindData()
        {

            DataTable dt = new DataTable();
            // A value of "2" marks the head office, whose query covers every row of p_network with
            // no network filter.
            if (Login.Mainallnetwork == "2") //总公司
            {
                  
                // Each network row gets two correlated subqueries on p_finance for the same date
                // range. A network with no matching rows gets NULL rather than 0, because SQL SUM
                // over no rows gives NULL.
                this.sql = "select * from (select a.network_name,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=1 and b.finance_state>0 and b.finance_network=a.network_id and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as ysmoney,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=2 and b.finance_state>0 and b.finance_network=a.network_id and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as yfmoney from p_network a where 1=1)t";
            }
            else
            {
                // The network id is escaped once here and reused in both the inner and outer
                // filters below.
                string mainNetwork = Quote(Login.Mainnetwork);
                // This is the same query as the head-office one, except that both subqueries and
                // the outer p_network list are limited to the user's own network, so at most one
                // bar pair is drawn.
                this.sql = "select * from (select a.network_name,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=1 and b.finance_state>0  and b.finance_network='" + mainNetwork + "' and b.finance_network=a.network_id and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as ysmoney,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=2 and b.finance_state>0 and b.finance_network='" + mainNetwork + "'  and b.finance_network=a.network_id and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as yfmoney from p_network a where 1=1 and a.network_id='" + mainNetwork + "' )t";
            }

            dt = this.con.getDT(this.sql);

            // Series are reached by position, so Series[0] and Series[1] depend on the order in
            // which InitializeComponent adds them.
            this.chart1.DataSource = dt;
            this.chart1.Series[0].YValueMembers = "ysmoney";
            this.chart1.Series[1].YValueMembers = "yfmoney";
            this.chart1.Series[0].XValueMember = "network_name";
            // DataBind must come after the member names are set, because it reads the columns
            // named there.
            this.chart1.DataBind();
        }

        // 选项改变
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, for example while the list is still being bound, falls back to
            // preset "1", which is today.
            string str = (this.ddltime.SelectedValue == null) ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime now = DateTime.Now;
            string str2 = str;
            switch (str2)
            {
                case "1":
                    // Formatting as yyyy-MM-dd and parsing back drops the time of day, so both
                    // pickers hold today at midnight.
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;

                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd"));
                    break;

                case "3":
                    // The "d" format gives the day number with Sunday as 0, and (d+6)%7 counts
                    // days back to Monday. Wednesday (3) goes back 2 days and Sunday (0) goes back
                    // 6.
                    this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6.0);
                    break;

                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;

                case "5":
                    // Moves back to day 1 of the month, so on the 15th it adds -14 days.
                    this.txtbegintime.Value = now.AddDays(1 - now.Day);
                    // Day 1 of the next month minus one day gives the last day of this month,
                    // which is 29 for February in a leap year.
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1.0);
                    break;

                case "6":
                    // The start of last month is the first of this month minus one month, and its
                    // end is the day before the first of this month.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddDays(-1.0);
                    break;

                case "7":
                    this.txtbegintime.Value = new DateTime(now.Year, 1, 1);
                    // 0x1f is 31, the last day of December.
                    this.txtendtime.Value = new DateTime(now.Year, 12, 0x1f);
                    break;

                case "8":
                    // Last year runs from 1 January of last year to the day before 1 January of
                    // this year.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddDays(-1.0);
                    break;

                case "9":
                    // The format has no date specifiers, so it yields the fixed text 1900-01-01 as
                    // an early start date.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // The chart is rebound after every range change, since nothing else triggers BindData
            // after load.
            this.BindData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one 3D chart area with two labelled series added in the order BindData indexes
        /// them. It creates the date pickers in their hidden state, then wires the preset handler
        /// and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea item = new ChartArea();
            Legend legend = new Legend();
            Series series = new Series();
            Series series2 = new Series();
            Title title = new Title();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CashrptFrm));
            this.chart1 = new Chart();
            this.txtendtime = new KryptonDateTimePicker();
            this.txtbegintime = new KryptonDateTimePicker();
            this.ddltime = new KryptonComboBox();
            this.kryptonLabel4 = new KryptonLabel();
            ((ISupportInitialize)this.chart1).BeginInit();
            ((ISupportInitialize)this.ddltime).BeginInit();
            base.SuspendLayout();
            this.chart1.BorderlineColor = Color.Transparent;
            this.chart1.BorderSkin.BackColor = Color.White;
            this.chart1.BorderSkin.BorderColor = Color.Maroon;
            item.Area3DStyle.Enable3D = true;
            item.Area3DStyle.PointDepth = 50;
            item.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(item);
            this.chart1.Dock = DockStyle.Fill;
            legend.Name = "Legend1";
            this.chart1.Legends.Add(legend);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            series.BackGradientStyle = GradientStyle.DiagonalLeft;
            series.BackHatchStyle = ChartHatchStyle.DarkDownwardDiagonal;
            series.BackImageAlignment = ChartImageAlignmentStyle.Center;
            series.ChartArea = "ChartArea1";
            series.Font = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            series.IsValueShownAsLabel = true;
            series.LabelForeColor = Color.DarkOliveGreen;
            series.Legend = "Legend1";
            series.Name = "应收金额";
            series2.ChartArea = "ChartArea1";
            series2.Font = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = Color.Transparent;
            series2.LabelBorderColor = Color.Transparent;
            series2.LabelForeColor = Color.Gold;
            series2.Legend = "Legend1";
            series2.Name = "应付金额";
            this.chart1.Series.Add(series);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new Size(0x310, 0x1ce);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            title.Font = new Font("Microsoft Sans Serif", 14f);
            title.Name = "t1";
            title.Text = "网点应收应付统计表";
            title.TextStyle = TextStyle.Frame;
            this.chart1.Titles.Add(title);
            this.txtendtime.CalendarTodayDate = new DateTime(0x7db, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = DateTimePickerFormat.Custom;
            this.txtendtime.Location = new Point(0x7a, 0x26);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new Size(0x55, 0x15);
            this.txtendtime.TabIndex = 0x25a;
            this.txtendtime.Visible = false;
            this.txtbegintime.CalendarTodayDate = new DateTime(0x7db, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new Point(12, 0x26);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new Size(0x55, 0x15);
            this.txtbegintime.TabIndex = 0x259;
            this.txtbegintime.Visible = false;
            this.ddltime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 0x7f;
            this.ddltime.Location = new Point(0x30, 11);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new Size(80, 0x15);
            this.ddltime.TabIndex = 600;
            this.ddltime.SelectedIndexChanged += new EventHandler(this.ddltime_SelectedIndexChanged);
            this.kryptonLabel4.Location = new Point(12, 12);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(0x23, 20);
            this.kryptonLabel4.TabIndex = 0x257;
            this.kryptonLabel4.Values.Text = "时间";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x310, 0x1ce);
            base.Controls.Add(this.txtendtime);
            base.Controls.Add(this.txtbegintime);
            base.Controls.Add(this.ddltime);
            base.Controls.Add(this.kryptonLabel4);
            base.Controls.Add(this.chart1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "CashrptFrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网点应收应付统计";
            base.Load += new EventHandler(this.CashrptFrm_Load);
            ((ISupportInitialize)this.chart1).EndInit();
            ((ISupportInitialize)this.ddltime).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
