/*
 * Resets the application's database to an initial state after the user picks one of two radio
 * options and confirms. The first option clears transport documents, finance, fuel, repair, SMS
 * and web page records but leaves the reference tables. The second also clears customers,
 * stations, vehicles, drivers, banks, logs and prices, keeping only the 'admin' logon and the
 * staff rows whose supper is 1. Each path sends one semicolon-joined batch of deletes through
 * DataBaseConn.getExec and reports success or failure in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using RemotableObjects;
using TELRANIA.API;
using System.Data;

namespace TELRANIA
{
    public partial class DatabeginFrm : Form
    {
        protected OleDbConnection objConn;	//数据连接对象

        MyRemotableObject so;
        string sql1, sql2, sql3, sql;
        string sql4, sql5, sql6, sql7, sql8, sql9, sql10, sql11, sql12, sql13, sql14, sql15, sql16, sql17, sql18, sql19, sql20, sql21,
             sql22, sql23, sql24;
        string begintime, endtime;

        /// <summary>
        /// Supplies both the connection string used for objConn and the getExec call that runs the
        /// deletes.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        public DatabeginFrm()
        {
            InitializeComponent();
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Runs only when rb1 is checked and the user answers OK; answering Cancel, or leaving
            // rb1 unchecked, skips this branch without touching the database.
            if (rb1.Checked == true && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {

                objConn = new OleDbConnection(con.GetConnectionString());

                //数据处理对象
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = objConn;

                if (objConn.State != ConnectionState.Open)
                {
                    // Open is outside the try block, so a connection failure here throws out of
                    // the handler instead of showing the failure message.
                    objConn.Open();
                }
                cmd.Transaction = objConn.BeginTransaction();
                try
                {
                    //删除运输单关联数据
                    sql = "delete from p_smqh;delete from p_zj;delete from p_zr;delete from p_zx;delete from p_stowageitem;delete from p_stowage;delete from P_deliveritem;delete from p_deliver;delete from p_zzysitem;delete from p_zzys;delete from p_finance;delete from p_chitty;delete from p_chittyitem;delete from p_sms;delete from p_income;delete from p_oil;delete from p_repair;delete from p_ordertrance;delete from p_webpage;";
                    // The whole batch goes in a single call; any exception is caught below, where
                    // only a generic message is shown and the exception details are discarded.
                    con.getExec(sql);
                    MessageBox.Show("操作成功!");
                }
                catch (Exception)
                {
                    MessageBox.Show("操作失败!");
                }
                finally
                {
                    // Being in finally, this closes objConn whether the batch succeeded or threw.
                    objConn.Close();
                }
            }

            // Tested separately from the rb1 branch, so it is evaluated even after that branch has
            // run; it deletes only when rb2 is checked and this second confirmation returns OK.
            if (rb2.Checked == true && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());

                //数据处理对象
                System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand();
                cmd1.Connection = objConn;

                if (objConn.State != ConnectionState.Open)
                {
                    objConn.Open();
                }
                cmd1.Transaction = objConn.BeginTransaction();
                try
                {
                    //删除运输单关联数据
                    sql = "delete from p_smqh;delete from p_zj;delete from p_zr;delete from p_zx;delete from p_stowageitem;delete from p_stowage;delete from P_deliveritem;delete from p_deliver;delete from p_zzysitem;delete from p_zzys;delete from p_finance;delete from p_chitty;delete from p_chittyitem;delete from p_sms;delete from p_income;delete from p_oil;delete from p_repair;delete from p_corp;delete from p_zcorp;delete from p_oilsort;delete from p_oilstation;delete from p_repairstation;delete from p_pack;delete from p_logon where logonname!='admin';delete from p_bank;delete from p_log;delete from p_car;delete from p_driver;delete from p_ycorp;delete from p_staff where supper!=1;delete from p_bzprice;delete from p_prosort;delete from p_ordertrance;delete from p_webpage;";
                    // Unlike the rb1 batch, this one filters p_logon and p_staff, so the admin
                    // login and the staff rows with supper equal to 1 remain.
                    con.getExec(sql);
                    MessageBox.Show("操作成功!");
                }
                catch (Exception)
                {
                    MessageBox.Show("操作失败!");
                }
                finally
                {
                    objConn.Close();
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel, so a caller that showed
            // the form modally receives Cancel.
            this.Close();
        }


    }
}
