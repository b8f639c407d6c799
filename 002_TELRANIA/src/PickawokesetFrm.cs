/*
 * Edits the SMS template stored in row smsmb_id=3 of p_smsmb. On load, BandData copies that row's
 * smsmb_content into txtcontent. Each field button appends a dollar-delimited placeholder such as
 * $寄件人$ to the text. Save writes the trimmed text back to the same row and raises refreshData, and
 * closing the form raises it again, so a subscriber can be called twice in one session.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class PickawokesetFrm : Form
    {
        public PickawokesetFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Database helper through which the template row is both read and written.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        
        #region 变量
        private string content;
        /// <summary>
        /// Backing delegate for refreshData; it stays null until someone subscribes, so
        /// OnRefreshData checks it before invoking.
        /// </summary>
        private System.EventHandler refreshDataHandler = null;
        DataTable dt1 = new DataTable();
        #endregion


        private void PickawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }
       
        #region 数据绑定
        private void BandData()
        {
            string str = "select * from p_smsmb where smsmb_id=3";
            // If no row with smsmb_id=3 exists, the text box keeps its empty designer value.
            DataTable dt = con.getDT(str);
            if (dt.Rows.Count != 0)
            {
                this.txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();

            }
        }
        #endregion
        #region 按钮
        #region 寄件人
        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            // Placeholders always go at the end of the text, not at the caret; for example "您好"
            // becomes "您好$寄件人$".
            this.txtcontent.Text =content + "$寄件人$";
        }
        #endregion
        #region 收件人
        private void btn_corp2_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text =content + "$收件人$";
        }
        #endregion
        #region 运单号码
        private void btn_code_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$托运单号$";
        }
        #endregion
        #region 货物名称
        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$货物名称$";
        }
        #endregion
        #region 日的地
        private void btn_area_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$目的地$";
        }
        #endregion
        #region 网点
        private void btn_network_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$网点名称$";
        }
        #endregion
        #region 网点电话
        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$网点电话$";
        }
        #endregion
        #region 到货天数
        private void btn_time_Click(object sender, EventArgs e)
        {
            content = this.txtcontent.Text;
            this.txtcontent.Text = content + "$到货时间$";
        }
        #endregion
        #region 保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected here, so whitespace-only text passes and is
            // stored as empty after Trim.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
            }
            else
            {
                try
                {
                    // Single quotes are doubled so the text fits inside the SQL string literal, so
                    // it's becomes it''s. Trim runs first, so leading and trailing spaces are not
                    // stored.
                    string str = "update p_smsmb set smsmb_content='"+this.txtcontent.Text.Trim().Replace("'", "''")+"'"+"where smsmb_id=3";
                    con.getExec(str);
                    MessageBox.Show("操作成功!");
                    // Refresh is raised only after the update succeeds; a failure is caught and
                    // reported without raising it.
                    this.OnRefreshData();
                }
                catch 
                {
                    MessageBox.Show("操作失败!");
                }
               
            }
        }
        #endregion
        #region 退出
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
        //刷新父窗口
        public void OnRefreshData()
        {
            if (refreshDataHandler != null)
            {
                refreshDataHandler(this, EventArgs.Empty);
            }

        }
        //父窗体刷新
        public event EventHandler refreshData
        {
            add
            {
                // Compare-and-swap loop: combines the new handler with a snapshot of the field and
                // retries if another thread replaced the field in the meantime, so concurrent
                // subscriptions are not lost.
                EventHandler handler2;
                EventHandler handler = this.refreshDataHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.refreshDataHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Same loop using Delegate.Remove; removing a handler that was never added leaves the
            // list unchanged.
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.refreshDataHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.refreshDataHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        //关闭窗体，刷新父窗口
        private void PickawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after a save, so subscribers get a second
            // notification.
            this.OnRefreshData();
        }
    }
}
