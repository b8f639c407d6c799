/*
 * Charts bill money and bill count per network over a chosen period. On load the period list is
 * filled and set to its fifth entry, which raises the selection handler. That handler writes the
 * period's first and last day into the two hidden date pickers and rebinds. BindData reads those
 * pickers, queries every network or only the user's own network depending on a login flag, and
 * binds the result columns to the chart's two series.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Data.OleDb;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class chittyrptfrm : Form
    {
        private Point startPosition;
        protected OleDbConnection objConn;
        private string sql;
        private string strsql;
        private string strsql1;
        private string strsql2;
        private string strsql3;
        DataBaseConn con = new DataBaseConn();
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";


        public string network="0";//网点
        public string state = "0";//状态
        public string key = "";//查询关键词
        #region 初始化
        public chittyrptfrm()
        {
            InitializeComponent();
        }
        //加载
        private void chittyrptfrm_Load(object sender, EventArgs e)
        {
            //绑定时间
            Bindtime();
            //绑定数据
            BindData();
        }
        //绑定时间
        private void Bindtime()
        {
            // Each entry pairs a period key, matched by the switch in
            // ddltime_SelectedIndexChanged, with its display text.
            List<ListItem> times = new List<ListItem>();
            times.Add(new ListItem("1", "显示当天"));
            times.Add(new ListItem("2", "显示昨日"));
            times.Add(new ListItem("3", "显示本周"));
            times.Add(new ListItem("4", "显示上周"));
            times.Add(new ListItem("5", "显示本月"));
            times.Add(new ListItem("6", "显示上月"));
            times.Add(new ListItem("7", "显示本年"));
            times.Add(new ListItem("8", "显示去年"));
            times.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = times;
            // Index 4 is the fifth entry, key "5", so the chart opens on the current month.
            ddltime.SelectedIndex = 4;
        }
        //绑定数据
        private void BindData()
        {
            DataTable dt = new DataTable();
            // A flag value of "2" lists every network; any other value limits the query to
            // Login.Mainnetwork, with quotes doubled so the id stays inside its SQL literal.
            if (Login.Mainallnetwork == "2")
            {
                // For each network, counts and sums the bills sent from it between the two picker
                // dates. Only the date part of each picker is used, with fixed text appended: 14
                // Aug 2011 gives '2011-08-14 00.00' as the start and '2011-08-14 24:00' as the
                // end, where the colon is the culture's time separator. A zero count comes back as
                // NULL, and the sum is NULL when a network has no bills in range.
                sql = @"select * from (select a.network_name,nullif((select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'),0) as chittysum,(select sum(b.chitty_money) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as chittymoney from p_network a where 1=1)t";
            }
            else
            {
                sql = @"select * from (select a.network_name,nullif((select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'),0) as chittysum,(select sum(b.chitty_money) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "') as chittymoney from p_network a where 1=1 and a.network_id='" + (Login.Mainnetwork ?? "").Replace("'", "''") + "')t";
            }
            dt = con.getDT(sql);
            // DataBind reads the table through the member names, so they must be set before it
            // runs.
            chart1.DataSource = dt;
            //开单金额
            this.chart1.Series[0].YValueMembers = "chittymoney";
             //开单票数
            this.chart1.Series[1].YValueMembers = "chittysum";
            this.chart1.Series[0].XValueMember = "network_name";
            chart1.DataBind();
        }
        //时间改变
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the handler falls back to "1", today.
            string time = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime DT = DateTime.Now;
            switch (time)
            {
                case "1":
                    // Formatting to a date string and parsing it back drops the time of day, so
                    // both pickers hold today's midnight.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek counts Sunday as 0. On Wednesday the 17th (3) this goes back 2 days
                    // to Monday the 15th, ending Sunday the 21st; a Sunday goes back 6 days.
                    txtbegintime.Value = DT.AddDays(-((Convert.ToInt32(DT.DayOfWeek.ToString("d")) + 6) % 7));
                    // Unlike case 1, the week start keeps the current time of day, but BindData
                    // formats only the date part, so the range still spans whole days.
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = DT.AddDays(-((Convert.ToInt32(DT.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 17th this goes back 16 days to the 1st; adding a month and taking off
                    // a day gives the month's last day, such as 29 February in a leap year.
                    txtbegintime.Value = DT.AddDays(1 - DT.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The "yyyy-MM-01" format yields the first of this month; on 17 March the
                    // range runs from 1 February to the last day of February.
                    txtbegintime.Value = DateTime.Parse(DT.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(DT.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(DT.Year, 1, 1);
                    txtendtime.Value = new DateTime(DT.Year, 12, 31);
                    break;
                case "8":
                    txtbegintime.Value = DateTime.Parse(DT.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(DT.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // This format has only literal characters, so it always parses to 1 January
                    // 1900, far enough back to take in every stored bill.
                    txtbegintime.Value = DateTime.Parse(DT.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            //绑定数据
            BindData();
        }
        #endregion
    }
}
