/*
 * Adds or edits one tracking record in p_ordertrance for a waybill, then posts a status entry
 * through the stored procedure p_sp_shippostCode. The constructor stores the record id, waybill
 * code, chitty id and corp name, takes the operator name and network from GlobalClass, and loads
 * the record when the id is not "0". btn_OK_Click validates the form and runs an INSERT (id "0")
 * or an UPDATE. Only when that write affects a row does it call the procedure, then it sets
 * DialogResult.OK and closes so the caller can reload its list.
 */
using System;
using System.Data;
using System.Windows.Forms;


using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class OrdertranceFrm : Form
    {
        /// <summary>
        /// id holds the record key as text: "0" means insert mode in btn_OK_Click and makes
        /// binddata skip loading. network and susername come from GlobalClass, not from the form's
        /// text boxes.
        /// </summary>
        string id = "0"; string scode = ""; string schittyid = ""; string corpname = ""; string network = ""; string susername = "";
        TELRANIA.API.DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Fid 0 opens an empty form for a new record. Any other value loads that record, which
        /// overwrites the code and corp boxes filled in below.
        /// </summary>
        public OrdertranceFrm(int Fid, string Fscode, string Fchittyid, string Fcorpname)
        {
            InitializeComponent();

            id = Fid.ToString();
            scode = Fscode;
            schittyid = Fchittyid;
            corpname = Fcorpname;
            susername = GlobalClass.empname;
            network = GlobalClass.network;
            txtcode.Text = Fscode;
            txtcorp.Text = Fcorpname;
            
            // Must run after id is assigned, because binddata reads id to decide whether to load a
            // record.
            binddata();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        void binddata()
        {
            // The query is expected to return at least one row, since Rows[0] is read without a
            // count check.
            if (id != "0") {
                DataTable dtable = new DataTable();
                // Because of the left join, network_name is empty when ot_network matches no
                // p_network row. txtcorp then shows the network name instead of the corp name
                // passed to the constructor.
                string strsql1 = "select a.*,b.network_name,b.network_mark from p_ordertrance a left join p_network b on a.ot_network=b.network_id where ot_id=" + id + " ";
                dtable = con.getDT(strsql1);

                txtcode.Text = dtable.Rows[0]["ot_chitty"].ToString();
                txtcorp.Text = dtable.Rows[0]["network_name"].ToString();
                dpk_time.Value = Convert.ToDateTime(dtable.Rows[0]["ot_time"].ToString());
                txtcontent.Text = dtable.Rows[0]["ot_content"].ToString();
                txtoper.Text = dtable.Rows[0]["ot_oper"].ToString();
                txtremark.Text = dtable.Rows[0]["ot_remark"].ToString();
            }        
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string sdate = ""; string scontent = ""; string soper = ""; string sremark = ""; string sname = "";
            DateTime dt;
            // The picker value is turned into text with the current culture and placed in the SQL
            // as a quoted literal.
            sdate = dpk_time.Value.ToString();
            scontent = txtcontent.Text;
            soper = susername;
            sremark = txtremark.Text;
            sname = txtcorp.Text;
            // The save moment goes into ot_date on insert only; the UPDATE leaves ot_date
            // unchanged.
            dt = System.DateTime.Now;

            // txtcode is filled from the constructor or the loaded record, so this check only
            // stops a form opened with an empty code.
            if (txtcode.Text == "")
            {
                MessageBox.Show("请选运单单号", "提示");
                txtcode.Focus();
                return;
            }

            if (scontent == "")
            {
                MessageBox.Show("请填写跟踪内容!", "提示");
                txtcontent.Focus();
                return;
            }

            
            if (id == "0")
            {
                string str1 = "";
                // Single quotes in text values are doubled; sdate and dt are inserted as formatted
                // text. scode and network come from fields, not from txtcode/txtcorp, so editing
                // those boxes does not change what is saved. sname is never used in the SQL.
                str1 = "insert into p_ordertrance(chitty_id,ot_chitty,ot_network,ot_time,ot_content,ot_oper,ot_date,ot_remark) values('"+schittyid.Replace("'", "''")+"','" + scode.Replace("'", "''") + "','" + network.Replace("'", "''") + "','" + sdate + "','" + scontent.Replace("'", "''") + "','" + susername.Replace("'", "''") + "','" + dt + "','" + sremark.Replace("'", "''") + "')";
                int i = 0;
                // getExec's return is treated as a row count, and any value above 0 counts as
                // saved.
                i = con.getExec(str1);
                if (i > 0)
                {
                    // The procedure runs only after the record row has been written. If it throws,
                    // the row stays saved, an error box is shown, and the dialog stays open.
                    SqlParameter[] _params = new SqlParameter[8];
                    _params[0] = new SqlParameter("@boxcode", scode);
                    _params[1] = new SqlParameter("@status", "定位");
                    _params[2] = new SqlParameter("@qianshou", "");
                    _params[3] = new SqlParameter("@longitude", GlobalClass.pd_log);
                    _params[4] = new SqlParameter("@lat", GlobalClass.pd_lat);
                    _params[5] = new SqlParameter("@url", "");
                    _params[6] = new SqlParameter("@empcode", GlobalClass.empcode);
                    // Passes the tracking text wrapped in 【】 brackets as the remark. For example,
                    // content "arrived" becomes "【arrived】".
                    _params[7] = new SqlParameter("@remark", "【" + scontent + "】");
                    try
                    {
                        con.ExecProc("p_sp_shippostCode", _params);
                        MessageBox.Show("操作成功", "提示");

                        // Returning OK makes Ordertrance_listFrm rerun its binddata.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch {
                        MessageBox.Show("更新物流状态资料出错!");
                    }
                }
                else {
                    MessageBox.Show("操作失败");
                }

            }
            else { 
                //编辑                
                string str1 = "";
                // ot_oper gets soper, which is the logged-in employee, not txtoper. chitty_id and
                // ot_date are left as they were.
                str1 = "update p_ordertrance set ot_chitty='"+scode.Replace("'", "''")+"',ot_network='"+network.Replace("'", "''")+"',ot_time='" + sdate + "',ot_content='" + scontent.Replace("'", "''") + "',ot_oper='" + soper.Replace("'", "''") + "',ot_remark='" + sremark.Replace("'", "''") + "' where ot_id=" + id + " ";

                int i = 0;
                i = con.getExec(str1);
                if (i > 0)
                {
                    SqlParameter[] _params = new SqlParameter[8];
                    _params[0] = new SqlParameter("@boxcode", scode);
                    _params[1] = new SqlParameter("@status", "定位");
                    _params[2] = new SqlParameter("@qianshou", "");
                    _params[3] = new SqlParameter("@longitude", GlobalClass.pd_log);
                    _params[4] = new SqlParameter("@lat", GlobalClass.pd_lat);
                    _params[5] = new SqlParameter("@url", "");
                    _params[6] = new SqlParameter("@empcode", GlobalClass.empcode);
                    _params[7] = new SqlParameter("@remark", "【" + scontent + "】");
                    try
                    {
                        con.ExecProc("p_sp_shippostCode", _params);
                        MessageBox.Show("操作成功", "提示");

                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch
                    {
                        MessageBox.Show("更新物流状态资料出错!");
                    }
                }
                else
                {
                    MessageBox.Show("操作失败");
                }
                                    
            }

          
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel also returns OK, so the list reloads even when nothing was saved.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
