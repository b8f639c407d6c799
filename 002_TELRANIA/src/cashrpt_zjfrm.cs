/*
 * Shows a chart of income and expense totals per network for a chosen date range. On load,
 * Bindtime fills the range dropdown and selects the current month. The change handler turns that
 * choice into begin and end dates in two hidden date pickers, and BindData then queries p_finance
 * through DataBaseConn and binds the result to the chart's two series. Each later dropdown change
 * repeats the date step and the query. The query covers every network when Login.Mainallnetwork is
 * "2", otherwise only Login.Mainnetwork.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;
using System.Data.OleDb;

namespace TELRANIA
{
    public class cashrpt_zjfrm : System.Windows.Forms.Form
    {
        #region 
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        #endregion 变量初始化

        private System.Drawing.Point startPosition;
        protected System.Data.OleDb.OleDbConnection objConn;
        /// <summary>
        /// Database helper whose getDT runs the chart query in BindData.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        /// <summary>
        /// Holds the query text last built by BindData.
        /// </summary>
        private string sql;
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string network = "0";
        public string state = "0";
        private string strsql;private string strsql1;private string strsql2;private string strsql3;
        public string key = "";
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public cashrpt_zjfrm()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cashrpt_zjfrm));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BorderlineColor = System.Drawing.Color.Transparent;
            this.chart1.BorderSkin.BackColor = System.Drawing.Color.White;
            this.chart1.BorderSkin.BorderColor = System.Drawing.Color.Maroon;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.PointDepth = 50;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalLeft;
            series1.BackHatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.DarkDownwardDiagonal;
            series1.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = System.Drawing.Color.DarkOliveGreen;
            series1.Legend = "Legend1";
            series1.Name = "收入";
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = System.Drawing.Color.Transparent;
            series2.LabelBorderColor = System.Drawing.Color.Transparent;
            series2.LabelForeColor = System.Drawing.Color.Gold;
            series2.Legend = "Legend1";
            series2.Name = "支出";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(784, 462);
            this.chart1.TabIndex = 2;
            this.chart1.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            title1.Name = "t1";
            title1.Text = "收支统计表";
            title1.TextStyle = System.Windows.Forms.DataVisualization.Charting.TextStyle.Frame;
            this.chart1.Titles.Add(title1);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(12, 10);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel4.TabIndex = 12;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(48, 9);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 21);
            this.ddltime.TabIndex = 592;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(122, 36);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 594;
            this.txtendtime.Visible = false;
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(12, 36);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 593;
            this.txtbegintime.Visible = false;
            // 
            // cashrpt_zjfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.txtendtime);
            this.Controls.Add(this.txtbegintime);
            this.Controls.Add(this.ddltime);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "cashrpt_zjfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资金出入统计";
            this.Load += new System.EventHandler(this.cashrpt_zjfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void cashrpt_zjfrm_Load(object sender, EventArgs e)
        {
            // Bindtime must run first: selecting index 4 fires ddltime_SelectedIndexChanged, which
            // sets the date pickers and already binds the chart once, so BindData here binds again
            // with the same range.
            Bindtime();
            BindData();
        }
        private void Bindtime()
        {
            List<ListItem> lstTimes = new List<ListItem>();
            lstTimes.Add(new ListItem("1", "显示当天"));
            lstTimes.Add(new ListItem("2", "显示昨日"));
            lstTimes.Add(new ListItem("3", "显示本周"));
            lstTimes.Add(new ListItem("4", "显示上周"));
            lstTimes.Add(new ListItem("5", "显示本月"));
            lstTimes.Add(new ListItem("6", "显示上月"));
            lstTimes.Add(new ListItem("7", "显示本年"));
            lstTimes.Add(new ListItem("8", "显示去年"));
            lstTimes.Add(new ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = lstTimes;
            // Index 4 is the item with value "5", the current month.
            ddltime.SelectedIndex = 4;
        }
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal; null is
            // returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        private void BindData()
        {
            #region bangdingdatachart            

            DataTable dt = new DataTable();
            if (Login.Mainallnetwork == "2")
            {
                // ysmoney sums finance_money over rows with finance_anction 1 and finance_state 3,
                // and yfmoney over rows with finance_anction 2 and finance_state above 1. Both
                // sums are taken for each network in p_network within the picker dates, and a
                // network with no matching rows gets null sums.
                sql = @"select * from (select a.network_name,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=1 and b.finance_state=3 and b.finance_network=a.network_id and b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as ysmoney,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=2 and b.finance_state>1 and b.finance_network=a.network_id and b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as yfmoney from p_network a where 1=1)t";
            }
            else
            {
                string mainnetwork = SqlText(Login.Mainnetwork);
                // Same sums, but both the finance rows and the network list are limited to the
                // login's own network id.
                sql = @"select * from (select a.network_name,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=1 and b.finance_state=3 and b.finance_network='" + mainnetwork + "' and b.finance_network=a.network_id and b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as ysmoney,(select sum(convert(decimal(18,2),b.finance_money)) from p_finance b where 1=1  and b.finance_anction=2 and b.finance_state>1 and b.finance_network='" + mainnetwork + "'  and b.finance_network=a.network_id and b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as yfmoney from p_network a where 1=1 and a.network_id='" + mainnetwork + "' )t";
            }
            dt = con.getDT(sql);
            chart1.DataSource = dt;

            // Series 0 (收入) plots ysmoney and series 1 (支出) plots yfmoney, one point per network
            // row, with network_name as the X value of series 0.
            this.chart1.Series[0].YValueMembers = "ysmoney";
            this.chart1.Series[1].YValueMembers = "yfmoney";
            this.chart1.Series[0].XValueMember = "network_name";
            this.chart1.DataBind();
            #endregion
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, as may occur while the list is being bound, is treated as today.
            string searchtime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime theme = DateTime.Now;
            switch (searchtime)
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
                    // DayOfWeek formatted as "d" gives 0 for Sunday through 6 for Saturday; adding
                    // 6 and taking mod 7 gives the days since Monday, so Wednesday (3) steps back
                    // 2 and Sunday (0) steps back 6. The time of day is kept, but BindData uses
                    // only the date part.
                    txtbegintime.Value = theme.AddDays(-((Convert.ToInt32(theme.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = theme.AddDays(-((Convert.ToInt32(theme.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    // Six days after that Monday is the Sunday that closes the week.
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Stepping back Day minus 1 days gives the first of the month, e.g. day 14
                    // goes back 13; one month later minus one day is the month's last day, whether
                    // that is 28, 29, 30 or 31.
                    txtbegintime.Value = theme.AddDays(1 - theme.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // From the first of the previous month to the day before this month's first,
                    // so month lengths and the January rollover are handled by the date type.
                    txtbegintime.Value = DateTime.Parse(theme.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(theme.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(theme.Year, 1, 1);
                    txtendtime.Value = new DateTime(theme.Year, 12, 31);
                    break;
                case "8":
                    // From January 1 of the previous year to the day before this year's January 1.
                    txtbegintime.Value = DateTime.Parse(theme.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(theme.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A fixed early start date stands for all records, with the range ending
                    // today.
                    txtbegintime.Value = DateTime.Parse(theme.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Rebuilds the query and the chart for the new range each time the choice changes.
            BindData();
        }

	}
}
