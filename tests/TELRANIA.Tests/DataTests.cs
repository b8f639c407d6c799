/*
 * Runs SQL shaped as the application's forms write it through DataBaseConn on a database that
 * TestDb provides, and checks what comes back: identities kept in batch variables, column types
 * after Fill, date functions, TOP paging, the plus operator, all-or-none statement groups, the
 * script's scalar functions and case-insensitive text. xUnit makes a new instance for each test,
 * so each one gets its own TestDb and disposes it afterwards. The last test starts a
 * RemotableObjects process and edits Sys.XML to check where the connection string comes from,
 * restoring the file at the end.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Statements shaped as the forms send them, run through DataBaseConn on a fresh catalog made from the shipped script.
    /// </summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run for every test, because each test has its own instance.
        /// </summary>
        readonly TestDb db = new TestDb();
        readonly DataBaseConn con = new DataBaseConn();
        public void Dispose() { db.Dispose(); }

        // OilFrm.cs:201: the new p_oil id reaches p_finance through a declared variable in the same batch.
        static string OilBatch(string code)
        {
            // The code goes into both o_code and finance_code, so a join can show whether each
            // expense row points at its own oil row; o_network is sent as '' on purpose.
            return "DECLARE @o_id VARCHAR(50);insert into p_oil(o_code,o_time,o_carcode,o_driver,o_oilsort,o_oilstation,o_price,o_amount,o_money,o_remark,o_oper,o_network)  values('" + code + "','2024-05-06 08:30','京A12345','1','1','1','7.5','40','300','','管理员','');set @o_id= @@IDENTITY;insert into p_finance(finance_oil,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney,finance_billman,finance_billtime)  values(@o_id,'oil','2024-05-06 08:30','" + code + "','300','管理员','2024-05-06 09:00','2','1','3','300','管理员','2024-05-06 08:30')";
        }

        [Fact]
        public void ABatchKeepsTheNewIdentityInAVariable()
        {
            // One batch reports 2 affected rows, one from each insert.
            Assert.Equal(2, con.getExec(OilBatch("Y001")));
            con.getExec(OilBatch("Y002"));
            // Joining on finance_oil = o_id pairs Y001 with Y001 and Y002 with Y002 only if each
            // batch's @o_id took the identity of its own insert.
            DataTable dt = con.getDT("select a.o_code,b.finance_code from p_oil a join p_finance b on b.finance_oil=a.o_id and b.finance_sort='oil' order by a.o_id");
            Assert.Equal(new[] { "Y001|Y001", "Y002|Y002" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
        }

        [Fact]
        public void FillTypesTheColumnsAndTakesEmptyTextForANumber()
        {
            con.getExec(OilBatch("Y001"));
            // OilFrm.cs:225 reads the record back; o_network was sent as ''
            DataTable oil = con.getDT("select a.*,(select car_id from p_car where car_code=a.o_carcode) as car_id,(select driver_name from p_driver where driver_id=a.o_driver) as driver_name from p_oil a where o_id='1'");
            // Fill must type the columns from the table definitions: int for the identity, decimal
            // for money and string for text.
            Assert.Equal(typeof(int), oil.Columns["o_id"].DataType);
            Assert.Equal(typeof(decimal), oil.Columns["o_price"].DataType);
            Assert.Equal(typeof(string), oil.Columns["o_code"].DataType);
            // The price sent as '7.5' comes back with two decimals, "7.50".
            Assert.Equal("7.50", oil.Rows[0]["o_price"].ToString());
            // The '' sent for o_network reads back as the number 0.
            Assert.Equal(0, oil.Rows[0]["o_network"]);
            // Login.cs:390
            DataTable company = con.getDT("select  *,getdate() as nowtime from p_company");
            Assert.Equal(typeof(DateTime), company.Columns["nowtime"].DataType);
            // getdate() must give a current DateTime, within a minute of the test's clock.
            Assert.True((DateTime)company.Rows[0]["nowtime"] > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void TheMonthReportCountsAndSumsTwelveMonths()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            // A1 is in this month on network 1 and A2 two months back, A3 twelve months back lies
            // outside the eleven-month window, and B1 is this month on network 2, which the filter
            // excludes.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_money) values('A1','" + now + "','1','100')");
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_money) values('A2','" + DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm") + "','1','50.5')");
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_money) values('A3','" + DateTime.Now.AddMonths(-12).ToString("yyyy-MM-dd HH:mm") + "','1','7')");
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_money) values('B1','" + now + "','2','9')");
            // chittyrpt_monthfrm.cs:174, the branch variant: one aggregate per month, eleven months back to this one
            string sql = string.Join("            union all", Enumerable.Range(-11, 12).Select(m =>
                " select Convert(varchar(7),DATEADD(MONTH," + m + ",GetDate()),120) AS time,count(a.chitty_id) as psum,sum(a.chitty_money) as money" +
                " from p_chitty a where 1=1 and a.chitty_fromnetwork='1' and  convert(varchar(7),a.chitty_time,120) =Convert(varchar(7),DATEADD(MONTH," + m + ",GetDate()),120)"));
            // The twelve selects run for m = -11 to 0, so row 0 is eleven months back and row 11
            // is the current month.
            DataTable dt = con.getDT(sql);
            Assert.Equal(12, dt.Rows.Count);
            Assert.Equal(DateTime.Now.AddMonths(-11).ToString("yyyy-MM"), dt.Rows[0]["time"]);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM"), dt.Rows[11]["time"]);
            // Only A1 counts for this month, since B1 is on network 2, giving 1 and 100.00.
            Assert.Equal("1|100.00", dt.Rows[11]["psum"] + "|" + dt.Rows[11]["money"]);
            // Row 9 is m = -2, which holds A2 alone: 1 and 50.50.
            Assert.Equal("1|50.50", dt.Rows[9]["psum"] + "|" + dt.Rows[9]["money"]);
            // Row 0 is eleven months back, where nothing falls because A3 is twelve back: the
            // count is 0 and the sum is empty.
            Assert.Equal("0|", dt.Rows[0]["psum"] + "|" + dt.Rows[0]["money"]);
            // sum over no rows is DBNull, not 0.
            Assert.Equal(DBNull.Value, dt.Rows[10]["money"]);
        }

        [Fact]
        public void TopTakesAPageAlsoInASubSelect()
        {
            // Five customers of sort 1; on a new catalog their corp_id values are 1 to 5.
            for (int i = 1; i <= 5; i++)
                con.getExec("insert into p_corp(corp_name,corp_sort,corp_mobile) values('客户" + i + "','1','1380000000" + i + "')");
            // the second page of two, as DataRetriever.cs:52 asks it for Corp_listFrm.cs:86
            DataTable dt = con.getDT("select top 2 a.* from p_corp a where 1=1   and corp_sort='1' and a.corp_id not in (select top 2 a.corp_id from p_corp a where 1=1   and corp_sort='1' order by  a.corp_id desc) order by  a.corp_id desc");
            // The inner top 2 by descending id removes 5 and 4, and the outer top 2 of what is
            // left gives 3 and 2, which is the second page of two.
            Assert.Equal(new[] { "客户3", "客户2" }, dt.Rows.Cast<DataRow>().Select(r => r["corp_name"].ToString()));
        }

        [Fact]
        public void PlusJoinsTextAndAddsNumbersAndNullMakesNull()
        {
            // The second car has no car_gd, so that column is null.
            con.getExec("insert into p_car(car_code,car_cd,car_kd,car_gd) values('京A00001','4.2','1.8','1.9')");
            con.getExec("insert into p_car(car_code,car_cd,car_kd) values('京A00002','6.8','2.3')");
            // Car_listFrm.cs:56 with no search key
            DataTable cars = con.getDT("select a.*,(select carsx_name from  p_carsx where carsx_id=a.car_sx) as sx_name,(select carsort_name from  p_carsort where carsort_id=a.car_sort) as sort_name,(select driver_name from  p_driver where driver_id=a.car_driver) as driver_name,car_cd+'*'+car_kd+'*'+car_gd as car_ckg from p_car a where 1=1  order by a.car_id desc");
            // Ordered by descending id, row 0 is the car with no height, and one null operand
            // makes the whole + chain null.
            Assert.Equal(DBNull.Value, cars.Rows[0]["car_ckg"]);
            // These columns hold text, so + joins them with the '*' separators instead of adding.
            Assert.Equal("4.2*1.8*1.9", cars.Rows[1]["car_ckg"]);
            // ZzysFrm.Pickers.cs:47: money columns add, the place names join
            con.getExec("insert into p_chitty(chitty_code,chitty_province,chitty_city,chitty_area,chitty_pickmoney,chitty_dsmoney) values('Z1','1','1','3','30','20.5')");
            DataTable z = con.getDT("select a.*,(a.chitty_pickmoney + a.chitty_dsmoney) as item_money,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name from p_chitty a where  1=1 and a.chitty_code='Z1'");
            // The money columns are numeric, so 30 + 20.5 adds to 50.5.
            Assert.Equal(50.5m, z.Rows[0]["item_money"]);
            // The three place names looked up from the script's tables are joined into one string.
            Assert.Equal("北京市北京市朝阳区", z.Rows[0]["toarea_name"]);
        }

        [Fact]
        public void GetExecSRunsAllStatementsOrNone()
        {
            // Two oil records, ids 1 and 2, each with its expense row.
            con.getExec(OilBatch("Y001"));
            con.getExec(OilBatch("Y002"));
            // Oil_listFrm.cs:124 deletes a record and its expense together
            con.getExecS("delete from p_oil where o_id='1'", "delete from p_finance where finance_sort='oil' and finance_oil='1'", "", "", "", "", "", "", "", "", "", "");
            // One oil record and one oil expense remain.
            Assert.Equal("1|1", con.getDT("select count(*) from p_oil").Rows[0][0] + "|" + con.getDT("select count(*) from p_finance where finance_sort='oil'").Rows[0][0]);
            // a failing statement undoes the ones before it, and the caller is told
            Assert.Throws<Exception>(() => con.getExecS("delete from p_oil where o_id='2'", "delete from p_nosuchtable where x=1", "", "", "", "", "", "", "", "", "", ""));
            // Record 2 is still there, so the delete that ran before the failing statement was
            // undone.
            Assert.Equal(1, con.getDT("select count(*) from p_oil").Rows[0][0]);
            Assert.Throws<Exception>(() => con.getExec("delete from p_nosuchtable where x=1"));
        }

        [Fact]
        public void GetIdReadsEachQueryAndPassesAnErrorOn()
        {
            con.getExec(OilBatch("Y001"));
            con.getExec(OilBatch("Y002"));
            // getID gives the count as an int.
            Assert.Equal(2, con.getID("select count(*) from p_oil"));
            // ExecuteTransaction leaves the connection open, and the next query is still run
            con.ExecuteTransaction("delete from p_oil where o_code='Y002'");
            Assert.Equal(1, con.getID("select count(*) from p_oil"));
            // ThrowsAny accepts any exception type, unlike the exact Throws used above.
            Assert.ThrowsAny<Exception>(() => con.getID("select count(*) from p_nosuchtable"));
        }

        [Fact]
        public void AScalarFunctionOfTheScriptJoinsTheGoodsNames()
        {
            // One consignment C1 with two items, so the functions have two rows to join.
            con.getExec("insert into p_chitty(chitty_code) values('C1')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack) values('C1','电视','纸箱')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack) values('C1','冰箱','木架')");
            // SignFrm.cs:180
            DataTable dt = con.getDT("select a.chitty_code,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack from p_chitty a where a.chitty_code='C1'");
            // Both functions join the item values with commas, in the order they were inserted.
            Assert.Equal("电视,冰箱|纸箱,木架", dt.Rows[0]["pro_name"] + "|" + dt.Rows[0]["pro_pack"]);
        }

        [Fact]
        public void TextComparesIgnoringCase()
        {
            con.getExec("insert into p_car(car_code) values('JA001')");
            // The login check succeeds with the upper-case name "ADMIN".
            Assert.True(new CheckUser().checkUser("ADMIN", "admin"));
            // The row was stored as 'JA001', so lower-case 'ja001' has to match it.
            Assert.Equal(1, con.getDT("select count(*) from p_car where car_code='ja001'").Rows[0][0]);
            // chittyfrm.cs:215 compares a prefix taken with left()
            Assert.Equal(1, con.getDT("select count(*) from p_car where left(car_code,2)='ja'").Rows[0][0]);
        }

        [Fact]
        public void SharedServerModeAsksTheServerForTheConnectionString()
        {
            // The shipped Sys.XML is kept as raw bytes so the finally block can restore it
            // exactly.
            string sys = Path.Combine(Application.StartupPath, "Sys.XML");
            byte[] saved = File.ReadAllBytes(sys);
            string served = "Provider=SQLOLEDB.1;Data Source=127.0.0.1;Initial Catalog=TELRANIA_SQL;User ID=shared;Password=;";
            // The server runs from the test folder with a config that serves the string above, so
            // a match proves the value came from the server.
            File.Copy(Path.Combine(Application.StartupPath, "RemotableObjects.exe"), Path.Combine(db.Folder, "RemotableObjects.exe"));
            File.WriteAllText(Path.Combine(db.Folder, "RemotableObjects.exe.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings><add key=\"ConnectionString\" value=\"" + served + "\" /></appSettings></configuration>");
            // Standard output is redirected so the test can wait for the server's first line
            // before using it.
            Process server = Process.Start(new ProcessStartInfo("mono", Path.Combine(db.Folder, "RemotableObjects.exe")) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                server.StandardOutput.ReadLine(); // written once it listens
                XmlDocument x = new XmlDocument();
                x.Load(sys);
                // The settings are picked by position among the children of licenseInfo/main, so a
                // change in Sys.XML's element order breaks this test.
                XmlNodeList items = x.SelectSingleNode("//licenseInfo/main").ChildNodes;
                items.Item(5).InnerText = "127.0.0.1";
                items.Item(12).InnerText = "1";
                x.Save(sys);
                // Each new DataBaseConn reads Sys.XML again, so the saved edits apply at once.
                Assert.Equal(served, new DataBaseConn().GetConnectionString());
                // A query made through the served string still reaches the catalog and finds the
                // single p_company row.
                Assert.Equal(1, new DataBaseConn().getDT("select count(*) from p_company").Rows[0][0]);
                // no server on the address: Sys.XML's own connection string, not a built-in login
                items.Item(5).InnerText = "127.0.0.1:" + Stands.FreePort();
                x.Save(sys);
                // In that case the connection string is taken from the thirteenth child of main,
                // Sys.XML's own value.
                Assert.Equal(items.Item(13).InnerText, new DataBaseConn().GetConnectionString());
                // the http channel on an address that names the server's port
                items.Item(5).InnerText = "127.0.0.1:5060";
                items.Item(8).InnerText = "http";
                x.Save(sys);
                // With the http channel selected, the served string is returned again.
                Assert.Equal(served, new DataBaseConn().GetConnectionString());
            }
            finally
            {
                // The file is restored before the server is stopped, so later tests read the
                // shipped settings even if this test failed.
                File.WriteAllBytes(sys, saved);
                server.Kill();
                // Waiting for the exit makes sure the server process has ended before the next
                // test runs.
                server.WaitForExit();
            }
        }
    }
}
