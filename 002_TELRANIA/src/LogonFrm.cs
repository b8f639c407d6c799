/*
 * Edits one login row in the p_logon table: its staff member, login name, password, network scope
 * and 74 on/off permission columns, the last shown as a checkbox tree. On load, getdata and
 * getrole read the row whose id was passed to the constructor and fill the fields and the tree.
 * btn_save_Click validates the input, flattens the tree's leaves into a "0"/"1" list, and builds
 * an insert or update whose column order matches that list. treeNode_AfterCheck keeps group
 * checkboxes in step with their children through the shared check flag. The leaf order set in
 * InitializeComponent is what ties tree positions to columns, so the tree and the column lists
 * must change together.
 */
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TELRANIA {
    public class LogonFrm :Form {
        /// <summary>
        /// Key of the p_logon row being edited; 0 makes btn_save_Click look the staff member up and
        /// then insert or update by staff_id, while any other value updates the row "where id="
        /// this value.
        /// </summary>
        private int id;
        private int sort;
        private string strsql;
        /// <summary>
        /// Set to true at the end of setchild and back to false at the end of each
        /// treeNode_AfterCheck call; while it is true, a Checked change raised by setparent on a
        /// parent node skips setchild, so the parent's new state is not pushed back onto its other
        /// children.
        /// </summary>
        private bool check;
        private string strFlag;
        private string strID;
        private string networks;

        /// <summary>
        /// Shared connection helper; getDT returns a query result as a DataTable, getDS as a
        /// DataSet, and getExec runs the insert or update.
        /// </summary>
        private DataBaseConn con;
        /// <summary>
        /// Holds the most recent staff_id lookup made by btn_selectstaff_Click or btn_save_Click.
        /// </summary>
        private DataTable dt;
        private IContainer components;
        private KryptonButton btn_close;
        private KryptonButton btn_save;
        private Button btn_selectstaff;
        /// <summary>
        /// Hidden text box (Visible is false) that receives the final SQL text just before it is
        /// executed.
        /// </summary>
        private KryptonTextBox kryptonTextBox1;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonGroupBox kryptonGroupBox3;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel6;
        private Label lblMessage;
        private Panel panel2;
        /// <summary>
        /// When checked, logon_allnetwork is saved as "2"; otherwise rbnetwork applies and "1" is
        /// saved.
        /// </summary>
        private KryptonRadioButton rballnetwork;
        private KryptonRadioButton rbnetwork;
        /// <summary>
        /// Checkbox tree of permissions; its leaves, read top to bottom, map one to one onto the 74
        /// s_ columns.
        /// </summary>
        private TreeView treeNode;
        private KryptonTextBox txtlogonname;
        private KryptonTextBox txtlogonpwd;
        private KryptonTextBox txtlogonpwd2;
        /// <summary>
        /// Read-only and zero-width, so it carries the selected staff id without being seen;
        /// btn_save_Click uses it in the WHERE clause and in the saved values.
        /// </summary>
        private KryptonTextBox txtstaffid;
        private KryptonTextBox txtstaffname;

        /// <summary>
        /// The id is stored before InitializeComponent runs; no data is read until the Load event
        /// calls getdata and getrole.
        /// </summary>
        public LogonFrm(int id) {
            this.id = id;
            con = new DataBaseConn();
            dt = new DataTable();
            strFlag = "";
            strID = "";
            networks = "";
            this.InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogonFrm_Load(object sender,EventArgs e) {
            // Fills the text fields and the network option first, then getrole ticks the tree from
            // the same row; with no matching row both leave the designer defaults in place.
            getdata();
            getrole();
        }
        /// <summary>
        /// 选择职员
        /// </summary>
        private void btn_selectstaff_Click(object sender,EventArgs e) {
            // On OK the selection form exposes the chosen staff member through its id and name
            // members, read below.
            Staff_selectFrm frm = new Staff_selectFrm(1);
            if(frm.ShowDialog() == DialogResult.OK) {
                // Single quotes in the id are doubled so the value stays inside the SQL string
                // literal; the same doubling is applied to every typed value in this form.
                string Strsql = "select staff_id,logonname from p_logon where staff_id='" + frm.id.ToString().Replace("'","''") + "'";
                dt = con.getDT(Strsql);
                // If the staff member already has a login named "admin", that name is forced and
                // locked; any other existing login clears the name for re-entry; with no existing
                // row the name box is left as it was.
                if(dt.Rows.Count>0) {
                    if(dt.Rows[0][1].ToString()=="admin") {
                        txtlogonname.Text = "admin";
                        txtlogonname.Enabled = false;
                    } else {
                        txtlogonname.Text = "";
                        txtlogonname.Enabled = true;
                    }
                } 
                this.txtstaffid.Text = frm.id.ToString();
                this.txtstaffname.Text = frm.name.ToString();
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender,EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: staff, login name, password,
        /// confirmation, then equality of the two passwords. Both passwords are trimmed before the
        /// comparison and before saving, so "abc " and "abc" count as the same.
        /// </summary>
        private void btn_save_Click(object sender,EventArgs e) {
            if(this.txtstaffname.Text.Trim()==string.Empty) {
                MessageBox.Show("请选择职员!");
                return;
            }
            if(this.txtlogonname.Text.Trim()==string.Empty) {
                MessageBox.Show("请输入登录名!");
                return;
            }
            if(this.txtlogonpwd.Text.Trim()==string.Empty) {
                MessageBox.Show("请输入登录密码!");
                return;
            }
            if(this.txtlogonpwd2.Text.Trim()==string.Empty) {
                MessageBox.Show("请输入确认密码!");
                return;
            }
            if(this.txtlogonpwd2.Text.Trim()!=this.txtlogonpwd.Text.Trim()) {
                MessageBox.Show("两次密码不一致!");
                return;
            }
            string str2 = this.rballnetwork.Checked ? "2" : "1";
            var list = new ArrayList();
            // Flattens the tree into 74 "0"/"1" strings: each second-level node that has no
            // children adds its own state, and each one that has children adds one entry per child
            // instead. Top-level and group nodes never add an entry, and nodes deeper than the
            // third level are not read. Example: 客户管理 adds indexes 0 to 4 from its five children,
            // then the leaf 到货确认 adds index 15, which lands in s_ar.
            foreach(TreeNode node2 in this.treeNode.Nodes) {
                foreach(TreeNode node3 in node2.Nodes) {
                    if(node3.Nodes.Count==0) {
                        if(node3.Checked)list.Add("1");
                        else

                            list.Add("0");
                    } else {
                        foreach(TreeNode node4 in node3.Nodes) {
                            if(node4.Checked) {
                                list.Add("1");
                            } else {
                                list.Add("0");
                            }
                        }
                    }
                }
            }
            {
                string strsql = "";
                string sqlStr = "";
                // New entry: if the chosen staff member already has a row, the user must confirm
                // overwriting it (the row is then updated by staff_id) or the save is cancelled;
                // otherwise a new row is inserted.
                if(this.id==0) {
                    strsql = "select staff_id,logonname from p_logon where staff_id='" + this.txtstaffid.Text.Trim().Replace("'","''") + "'";
                    this.dt = this.con.getDT(strsql);
                    if(this.dt.Rows.Count>0) {
                        if(DialogResult.OK==MessageBox.Show("已为'"+this.txtstaffname.Text+"'设置了权限，是否要重新设置？","确认设置!",MessageBoxButtons.OKCancel)) {
                            // Each list index is written to the column in the same position as the
                            // flattening above, 0 (s_corpview) through 0x49 = 73 (s_ychitty); the
                            // list items and str2 are fixed digits, so only the typed values are
                            // quote-doubled.
                            sqlStr = "update p_logon set staff_id='" + this.txtstaffid.Text.Trim().Replace("'","''") + "',logonName='" + this.txtlogonname.Text.Trim().Replace("'","''") + "',logonPwd='" + this.txtlogonpwd.Text.Trim().Replace("'","''") + "',logon_allnetwork='" + str2 + "',s_corpview='" + list[0].ToString() + "',s_corpadd='" + list[1].ToString() + "',s_corpupdate='" + list[2].ToString() + "',s_corpdel='" + list[3].ToString() + "',s_corpexportprint='" + list[4].ToString() + "',s_chittyview='" + list[5].ToString() + "',s_chittyadd='" + list[6].ToString() + "',s_chittyupdate='" + list[7].ToString() + "',s_chittydel='" + list[8].ToString() + "',s_chittyexportprint='" + list[9].ToString() + "',s_stowageview='" + list[10].ToString() + "',s_stowageadd='" + list[11].ToString() + "',s_stowageupdate='" + list[12].ToString() + "',s_stowagedel='" + list[13].ToString() + "',s_stowageexportprint='" + list[14].ToString() + "',s_ar='" + list[15].ToString() + "',s_arawoke='" + list[0x10].ToString() + "',s_deliverview='" + list[0x11].ToString() + "',s_deliveradd='" + list[0x12].ToString() + "',s_deliverupdate='" + list[0x13].ToString() + "',s_deliverdel='" + list[20].ToString() + "',s_deliverexportprint='" + list[21].ToString() + "',s_sign='" + list[22].ToString() + "',s_signupdate='" + list[23].ToString() + "',s_zzysview='" + list[24].ToString() + "',s_zzysadd='" + list[25].ToString() + "',s_zzysupdate='" + list[26].ToString() + "',s_zzysdel='" + list[0x1b].ToString() + "',s_zzysexportprint='" + list[0x1c].ToString() + "',s_zzyssign='" + list[0x1d].ToString() + "',s_receiptsj='" + list[30].ToString() + "',s_receiptreturn='" + list[0x1f].ToString() + "',s_receiptys='" + list[0x20].ToString() + "',s_receiptfc='" + list[0x21].ToString() + "',s_otview='" + list[0x22].ToString() + "',s_otadd='" + list[0x23].ToString() + "',s_otupdate='" + list[0x24].ToString() + "',s_otdel='" + list[0x25].ToString() + "',s_viewyc='" + list[0x26].ToString() + "',s_addyc='" + list[0x27].ToString() + "',s_updateyc='" + list[40].ToString() + "',s_delyc='" + list[0x29].ToString() + "',s_printyc='" + list[0x2a].ToString() + "',s_corpbill='" + list[0x2b].ToString() + "',s_driverbill='" + list[0x2c].ToString() + "',s_zzysbill='" + list[0x2d].ToString() + "',s_networkbill='" + list[0x2e].ToString() + "',s_income='" + list[0x2f].ToString() + "',s_car='" + list[0x30].ToString() + "',s_driver='" + list[0x31].ToString() + "',s_oil='" + list[50].ToString() + "',s_repair='" + list[0x33].ToString() + "',s_stock='" + list[0x34].ToString() + "',s_bizrpt='" + list[0x35].ToString() + "',s_billrpt='" + list[0x36].ToString() + "',s_base='" + list[0x37].ToString() + "',s_staff='" + list[0x38].ToString() + "',s_com='" + list[0x39].ToString() + "',s_sys='" + list[0x3a].ToString() + "',s_oper='" + list[0x3b].ToString() + "',s_log='" + list[60].ToString() + "',s_sms='" + list[0x3d].ToString() + "',s_smsmb='" + list[0x3e].ToString() + "',s_databegin='" + list[0x3f].ToString() + "',s_backup='" + list[0x40].ToString() + "',s_restore='" + list[0x41].ToString() + "',s_zdset='" + list[0x42].ToString() + "',s_chittyedit='" + list[0x43].ToString() + "',s_mb='" + list[0x44].ToString() + "',s_zcorp='" + list[0x45].ToString() + "',s_chittyin='" + list[70].ToString() + "',s_zchitty='" + list[0x47].ToString() + "',s_webpage='" + list[0x48].ToString() + "',s_ychitty='" + list[0x49].ToString() + "' where staff_id='" + this.txtstaffid.Text.Trim().Replace("'","''") + "'";
                        } else {
                            return;
                        }
                    } else {
                        // The column list and the values list follow the same order as the update
                        // above; adding a permission means extending the tree, both update
                        // statements and this insert at the same position.
                        sqlStr = "insert into p_logon(staff_id,logonname,logonpwd,logon_allnetwork,s_corpview,s_corpadd,s_corpupdate,s_corpdel,s_corpexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_ar,s_arawoke,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_zzyssign,s_receiptsj,s_receiptreturn,s_receiptys,s_receiptfc,s_otview,s_otadd,s_otupdate,s_otdel,s_viewyc,s_addyc,s_updateyc,s_delyc,s_printyc,s_corpbill,s_driverbill,s_zzysbill,s_networkbill,s_income,s_car,s_driver,s_oil,s_repair,s_stock,s_bizrpt,s_billrpt,s_base,s_staff,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_databegin,s_backup,s_restore,s_zdset,s_chittyedit,s_mb,s_zcorp,s_chittyin,s_zchitty,s_webpage,s_ychitty)  values('" + this.txtstaffid.Text.Trim().Replace("'","''") + "','" + this.txtlogonname.Text.Trim().Replace("'","''") + "','" + this.txtlogonpwd.Text.Trim().Replace("'","''") + "','" + str2 + "','" + list[0].ToString() + "','" + list[1].ToString() + "','" + list[2].ToString() + "','" + list[3].ToString() + "','" + list[4].ToString() + "','" + list[5].ToString() + "','" + list[6].ToString() + "','" + list[7].ToString() + "','" + list[8].ToString() + "','" + list[9].ToString() + "','" + list[10].ToString() + "','" + list[11].ToString() + "','" + list[12].ToString() + "','" + list[13].ToString() + "','" + list[14].ToString() + "','" + list[15].ToString() + "','" + list[0x10].ToString() + "','" + list[0x11].ToString() + "','" + list[0x12].ToString() + "','" + list[0x13].ToString() + "','" + list[20].ToString() + "','" + list[21].ToString() + "','" + list[22].ToString() + "','" + list[23].ToString() + "','" + list[24].ToString() + "','" + list[25].ToString() + "','" + list[26].ToString() + "','" + list[0x1b].ToString() + "','" + list[0x1c].ToString() + "','" + list[0x1d].ToString() + "','" + list[30].ToString() + "','" + list[0x1f].ToString() + "','" + list[0x20].ToString() + "','" + list[0x21].ToString() + "','" + list[0x22].ToString() + "','" + list[0x23].ToString() + "','" + list[0x24].ToString() + "','" + list[0x25].ToString() + "','" + list[0x26].ToString() + "','" + list[0x27].ToString() + "','" + list[40].ToString() + "','" + list[0x29].ToString() + "','" + list[0x2a].ToString() + "','" + list[0x2b].ToString() + "','" + list[0x2c].ToString() + "','" + list[0x2d].ToString() + "','" + list[0x2e].ToString() + "','" + list[0x2f].ToString() + "','" + list[0x30].ToString() + "','" + list[0x31].ToString() + "','" + list[50].ToString() + "','" + list[0x33].ToString() + "','" + list[0x34].ToString() + "','" + list[0x35].ToString() + "','" + list[0x36].ToString() + "','" + list[0x37].ToString() + "','" + list[0x38].ToString() + "','" + list[0x39].ToString() + "','" + list[0x3a].ToString() + "','" + list[0x3b].ToString() + "','" + list[60].ToString() + "','" + list[0x3d].ToString() + "','" + list[0x3e].ToString() + "','" + list[0x3f].ToString() + "','" + list[0x40].ToString() + "','" + list[0x41].ToString() + "','" + list[0x42].ToString() + "','" + list[0x43].ToString() + "','" + list[0x44].ToString() + "','" + list[0x45].ToString() + "','" + list[70].ToString() + "','" + list[0x47].ToString() + "','" + list[0x48].ToString() + "','" + list[0x49].ToString() + "')";
                    }
                } else {
                    // Editing an existing row: matched by its numeric id, so the staff id, name
                    // and password are all rewritten from the form.
                    sqlStr = "update p_logon set staff_id='" + this.txtstaffid.Text.Trim().Replace("'","''") + "',logonName='" + this.txtlogonname.Text.Trim().Replace("'","''") + "',logonPwd='" + this.txtlogonpwd.Text.Trim().Replace("'","''") + "',logon_allnetwork='" + str2 + "',s_corpview='" + list[0].ToString() + "',s_corpadd='" + list[1].ToString() + "',s_corpupdate='" + list[2].ToString() + "',s_corpdel='" + list[3].ToString() + "',s_corpexportprint='" + list[4].ToString() + "',s_chittyview='" + list[5].ToString() + "',s_chittyadd='" + list[6].ToString() + "',s_chittyupdate='" + list[7].ToString() + "',s_chittydel='" + list[8].ToString() + "',s_chittyexportprint='" + list[9].ToString() + "',s_stowageview='" + list[10].ToString() + "',s_stowageadd='" + list[11].ToString() + "',s_stowageupdate='" + list[12].ToString() + "',s_stowagedel='" + list[13].ToString() + "',s_stowageexportprint='" + list[14].ToString() + "',s_ar='" + list[15].ToString() + "',s_arawoke='" + list[0x10].ToString() + "',s_deliverview='" + list[0x11].ToString() + "',s_deliveradd='" + list[0x12].ToString() + "',s_deliverupdate='" + list[0x13].ToString() + "',s_deliverdel='" + list[20].ToString() + "',s_deliverexportprint='" + list[21].ToString() + "',s_sign='" + list[22].ToString() + "',s_signupdate='" + list[23].ToString() + "',s_zzysview='" + list[24].ToString() + "',s_zzysadd='" + list[25].ToString() + "',s_zzysupdate='" + list[26].ToString() + "',s_zzysdel='" + list[0x1b].ToString() + "',s_zzysexportprint='" + list[0x1c].ToString() + "',s_zzyssign='" + list[0x1d].ToString() + "',s_receiptsj='" + list[30].ToString() + "',s_receiptreturn='" + list[0x1f].ToString() + "',s_receiptys='" + list[0x20].ToString() + "',s_receiptfc='" + list[0x21].ToString() + "',s_otview='" + list[0x22].ToString() + "',s_otadd='" + list[0x23].ToString() + "',s_otupdate='" + list[0x24].ToString() + "',s_otdel='" + list[0x25].ToString() + "',s_viewyc='" + list[0x26].ToString() + "',s_addyc='" + list[0x27].ToString() + "',s_updateyc='" + list[40].ToString() + "',s_delyc='" + list[0x29].ToString() + "',s_printyc='" + list[0x2a].ToString() + "',s_corpbill='" + list[0x2b].ToString() + "',s_driverbill='" + list[0x2c].ToString() + "',s_zzysbill='" + list[0x2d].ToString() + "',s_networkbill='" + list[0x2e].ToString() + "',s_income='" + list[0x2f].ToString() + "',s_car='" + list[0x30].ToString() + "',s_driver='" + list[0x31].ToString() + "',s_oil='" + list[50].ToString() + "',s_repair='" + list[0x33].ToString() + "',s_stock='" + list[0x34].ToString() + "',s_bizrpt='" + list[0x35].ToString() + "',s_billrpt='" + list[0x36].ToString() + "',s_base='" + list[0x37].ToString() + "',s_staff='" + list[0x38].ToString() + "',s_com='" + list[0x39].ToString() + "',s_sys='" + list[0x3a].ToString() + "',s_oper='" + list[0x3b].ToString() + "',s_log='" + list[60].ToString() + "',s_sms='" + list[0x3d].ToString() + "',s_smsmb='" + list[0x3e].ToString() + "',s_databegin='" + list[0x3f].ToString() + "',s_backup='" + list[0x40].ToString() + "',s_restore='" + list[0x41].ToString() + "',s_zdset='" + list[0x42].ToString() + "',s_chittyedit='" + list[0x43].ToString() + "',s_mb='" + list[0x44].ToString() + "',s_zcorp='" + list[0x45].ToString() + "',s_chittyin='" + list[70].ToString() + "',s_zchitty='" + list[0x47].ToString() + "',s_webpage='" + list[0x48].ToString() + "',s_ychitty='" + list[0x49].ToString() + "' where id=" + this.id;
                }
                this.kryptonTextBox1.Text = sqlStr;
                // The statement is executed directly; the message says the new rights take effect
                // only after logging in again.
                this.con.getExec(sqlStr);
                MessageBox.Show("权限设置成功,重新登陆生效!","提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                // Setting DialogResult closes the form when it was opened with ShowDialog, and
                // tells the caller the row was saved.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeNode_AfterCheck(object sender,TreeViewEventArgs e) {
            // When the user ticks a node, its children follow it first (skipped while check is
            // true, i.e. when this call was raised by setparent), then the change moves up to the
            // parent, and the flag is cleared for the next user action.
            if(!this.check) this.setchild(e.Node);
            setparent(e.Node);
            this.check = false;
        }
        /// <summary>
        /// Each child assignment raises AfterCheck again, so the state spreads down through every
        /// level below the node; check is only set to true after the loop, so those nested calls
        /// still push to their own children.
        /// </summary>
        private void setchild(TreeNode node) {
            foreach(TreeNode node2 in node.Nodes) {
                node2.Checked = node.Checked;
            }
            this.check = true;
        }

        /// <summary>
        /// A checked node makes its parent checked only when all of its siblings are checked too;
        /// an unchecked node always unchecks its parent. Example: with three children, ticking two
        /// leaves the parent as it was, ticking the third checks it, and clearing any one unchecks
        /// it. The parent's own AfterCheck then repeats this one level up.
        /// </summary>
        private void setparent(TreeNode node) {
            if(node.Parent!=null) {
                if(node.Checked) {
                    foreach(TreeNode node2 in node.Parent.Nodes) {
                        if(!node2.Checked) {
                            return;
                        }
                    }
                }
                node.Parent.Checked = node.Checked;
            }
        }
        /// <summary>
        /// 获得设置
        /// </summary>
        private void getdata() {
            // Columns by position: 0 login name, 1 logon_allnetwork, 2 staff_id, 3 staff_name
            // taken from p_staff, 4 password; staff_name comes back empty when no p_staff row
            // matches.
            string stmSql = "select a.logonname,a.logon_allnetwork,a.staff_id,(select staff_name from p_staff where staff_id=a.staff_id) as staff_name,a.logonpwd from p_logon a where a.id=" + this.id;
            con.getDS(stmSql);
            DataTable table = this.con.getDT(stmSql);
            if(table.Rows.Count>0) {
                txtlogonname.Text = table.Rows[0][0].ToString();               
                // For an existing row the staff fields and the select button are always disabled,
                // so the staff member cannot be changed here; only a row whose login name is
                // "admin" also locks the name.
                if(table.Rows[0][0].ToString()=="admin") {
                    txtlogonname.Enabled = false;
                    txtstaffname.Enabled = false;
                    txtstaffid.Enabled = false;
                    btn_selectstaff.Enabled = false;
                } else {
                    txtlogonname.Enabled = true;
                    txtstaffname.Enabled = false;
                    txtstaffid.Enabled = false;
                    btn_selectstaff.Enabled = false;
                }               
                txtstaffid.Text = table.Rows[0][2].ToString();
                txtstaffname.Text = table.Rows[0][3].ToString();
                txtlogonpwd.Text = table.Rows[0][4].ToString();
                // Both password boxes get the stored value, so saving without retyping passes the
                // equality check.
                txtlogonpwd2.Text = table.Rows[0][4].ToString();
                // Any value other than "2" selects rbnetwork.
                if(table.Rows[0]["logon_allnetwork"].ToString()=="2") {
                    rballnetwork.Checked = true;
                } else {
                    rbnetwork.Checked = true;
                }
            }
        }
        /// <summary>
        /// 获得角色
        /// </summary>
        private void getrole() {
            var list = new ArrayList();
            // Selects the 74 permission columns in the same order that btn_save_Click writes them,
            // so index k here is index k there.
            string stmSql = "select s_corpview,s_corpadd,s_corpupdate,s_corpdel,s_corpexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_ar,s_arawoke,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_zzyssign,s_receiptsj,s_receiptreturn,s_receiptys,s_receiptfc,s_otview,s_otadd,s_otupdate,s_otdel,s_viewyc,s_addyc,s_updateyc,s_delyc,s_printyc,s_corpbill,s_driverbill,s_zzysbill,s_networkbill,s_income,s_car,s_driver,s_oil,s_repair,s_stock,s_bizrpt,s_billrpt,s_base,s_staff,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_databegin,s_backup,s_restore,s_zdset,s_chittyedit,s_mb,s_zcorp,s_chittyin,s_zchitty,s_webpage,s_ychitty from p_logon where id=" + this.id;
            DataSet ds = this.con.getDS(stmSql);
            DataTable table = this.con.getDT(stmSql);
            if(table.Rows.Count>0) {
                // Only runs when the row exists; with no row the list stays empty and no checkbox
                // is changed.
                for(int i = 0;i<74;i++) {
                    list.Add(ds.Tables[0].Rows[0][i].ToString());
                }
            }
            var list2 = new ArrayList();
            // Collects leaves with the same rules and order as the flattening in btn_save_Click.
            // The walk is repeated once per loaded value, so list2 holds that many copies of the
            // same sequence, and the loop below reads only the first list.Count entries, which
            // form the first copy.
            for(int j = 0;j<list.Count;j++) {
                foreach(TreeNode node in this.treeNode.Nodes) {
                    foreach(TreeNode node2 in node.Nodes) {
                        if(node2.Nodes.Count==0) {
                            list2.Add(node2);
                        } else {
                            foreach(TreeNode node3 in node2.Nodes) {
                                list2.Add(node3);
                            }
                        }
                    }
                }
            }
            {
                // Only the string "1" ticks a box and anything else clears it; every assignment
                // raises AfterCheck, which updates the group nodes through setparent.
                for(int k = 0;k<list.Count;k++) {
                    if(list[k].ToString()=="1") {
                        ((TreeNode)list2[k]).Checked = true;
                    } else {
                        ((TreeNode)list2[k]).Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && this.components!=null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the permission tree: six top-level groups whose second-level nodes are either
        /// single permissions or groups of permissions, 74 leaves in all. Their order defines the
        /// list indexes used by getrole and btn_save_Click, so inserting, removing or moving a leaf
        /// shifts every column after it. Then lays out the fields and wires the button, AfterCheck
        /// and Load handlers.
        /// </summary>
        private void InitializeComponent() {
            TreeNode node = new TreeNode("客户浏览新增");
            TreeNode node2 = new TreeNode("客户添加");
            TreeNode node3 = new TreeNode("客户修改");
            TreeNode node4 = new TreeNode("客户删除");
            TreeNode node5 = new TreeNode("客户导出、打印");
            TreeNode node6 = new TreeNode("客户管理",new TreeNode[] { node,node2,node3,node4,node5 });
            TreeNode node7 = new TreeNode("运单浏览");
            TreeNode node8 = new TreeNode("运单新增");
            TreeNode node9 = new TreeNode("运单修改");
            TreeNode node10 = new TreeNode("运单删除");
            TreeNode node11 = new TreeNode("运单导出、打印");
            TreeNode node12 = new TreeNode("运单管理",new TreeNode[] { node7,node8,node9,node10,node11 });
            TreeNode node13 = new TreeNode("配载发车浏览");
            TreeNode node14 = new TreeNode("配载发车新增");
            TreeNode node15 = new TreeNode("配载发车修改");
            TreeNode node16 = new TreeNode("配载发车删除");
            TreeNode node17 = new TreeNode("配载发车导出打印");
            TreeNode node18 = new TreeNode("配载发车管理",new TreeNode[] { node13,node14,node15,node16,node17 });
            TreeNode node19 = new TreeNode("到货确认");
            TreeNode node20 = new TreeNode("提货通知");
            TreeNode node21 = new TreeNode("派送浏览");
            TreeNode node22 = new TreeNode("派送新增");
            TreeNode node23 = new TreeNode("派送修改");
            TreeNode node24 = new TreeNode("派送删除");
            TreeNode node25 = new TreeNode("派送导出打印");
            TreeNode node26 = new TreeNode("到送派送",new TreeNode[] { node21,node22,node23,node24,node25 });
            TreeNode node27 = new TreeNode("签收受理");
            TreeNode node28 = new TreeNode("签收修改");
            TreeNode node29 = new TreeNode("签收受理",new TreeNode[] { node27,node28 });
            TreeNode node30 = new TreeNode("中转外包浏览");
            TreeNode node31 = new TreeNode("中转外包新增");
            TreeNode node32 = new TreeNode("中转外包修改");
            TreeNode node33 = new TreeNode("中转外包删除");
            TreeNode node34 = new TreeNode("中转外包导出、打印");
            TreeNode node35 = new TreeNode("外包管理",new TreeNode[] { node30,node31,node32,node33,node34 });
            TreeNode node36 = new TreeNode("外包签收确认");
            TreeNode node37 = new TreeNode("回单收集");
            TreeNode node38 = new TreeNode("回单寄送");
            TreeNode node39 = new TreeNode("回单接收");
            TreeNode node40 = new TreeNode("回单返厂");
            TreeNode node41 = new TreeNode("浏览跟踪记录");
            TreeNode node42 = new TreeNode("添加跟踪记录");
            TreeNode node43 = new TreeNode("修改跟踪记录");
            TreeNode node44 = new TreeNode("删除跟踪记录");
            TreeNode node45 = new TreeNode("运单跟踪",new TreeNode[] { node41,node42,node43,node44 });
            TreeNode node46 = new TreeNode("异常浏览");
            TreeNode node47 = new TreeNode("异常添加");
            TreeNode node48 = new TreeNode("异常修改");
            TreeNode node49 = new TreeNode("异常删除");
            TreeNode node50 = new TreeNode("异常导出及打印");
            TreeNode node51 = new TreeNode("异常管理",new TreeNode[] { node46,node47,node48,node49,node50 });
            TreeNode node52 = new TreeNode("业务处理",new TreeNode[] { node6,node12,node18,node19,node20,node26,node29,node35,node36,node37,node38,node39,node40,node45,node51 });
            TreeNode node53 = new TreeNode("客户结算");
            TreeNode node54 = new TreeNode("驾驶员结算");
            TreeNode node55 = new TreeNode("外包结算");
            TreeNode node56 = new TreeNode("网点间结算");
            TreeNode node57 = new TreeNode("其他结算");
            TreeNode node58 = new TreeNode("财务中心",new TreeNode[] { node53,node54,node55,node56,node57 });
            TreeNode node59 = new TreeNode("车辆档案管理");
            TreeNode node60 = new TreeNode("驾驶员管理");
            TreeNode node61 = new TreeNode("加油登记");
            TreeNode node62 = new TreeNode("维修保养");
            TreeNode node63 = new TreeNode("车辆管理",new TreeNode[] { node59,node60,node61,node62 });
            TreeNode node64 = new TreeNode("网点库存");
            TreeNode node65 = new TreeNode("业绩经营分析");
            TreeNode node66 = new TreeNode("财务状态分析");
            TreeNode node67 = new TreeNode("查询分析",new TreeNode[] { node64,node65,node66 });
            TreeNode node68 = new TreeNode("基础设置");
            TreeNode node69 = new TreeNode("员工管理");
            TreeNode node70 = new TreeNode("公司信息");
            TreeNode node71 = new TreeNode("系统配置");
            TreeNode node72 = new TreeNode("权限设置");
            TreeNode node73 = new TreeNode("登录日志");
            TreeNode node74 = new TreeNode("手机短信发送");
            TreeNode node75 = new TreeNode("手机短信模板设置");
            TreeNode node76 = new TreeNode("系统初始化");
            TreeNode node77 = new TreeNode("数据备份");
            TreeNode node78 = new TreeNode("数据恢复");
            TreeNode node79 = new TreeNode("字段设置");
            TreeNode node80 = new TreeNode("系统设置",new TreeNode[] { node68,node69,node70,node71,node72,node73,node74,node75,node76,node77,node78,node79 });
            TreeNode node81 = new TreeNode("发车后运单可修改");
            TreeNode node82 = new TreeNode("打印模板设置");
            TreeNode node83 = new TreeNode("承运商管理");
            TreeNode node84 = new TreeNode("运单导入");
            TreeNode node85 = new TreeNode("运单拆分");
            TreeNode node86 = new TreeNode("网站管理");
            TreeNode node87 = new TreeNode("网上订单");
            TreeNode node88 = new TreeNode("其他权限",new TreeNode[] { node81,node82,node83,node84,node85,node86,node87 });
            ComponentResourceManager manager = new ComponentResourceManager(typeof(LogonFrm));
            this.btn_close = new KryptonButton();
            this.btn_save = new KryptonButton();
            this.lblMessage = new Label();
            this.btn_selectstaff = new Button();
            this.kryptonTextBox1 = new KryptonTextBox();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.txtlogonpwd2 = new KryptonTextBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.txtstaffid = new KryptonTextBox();
            this.txtstaffname = new KryptonTextBox();
            this.kryptonLabel6 = new KryptonLabel();
            this.txtlogonpwd = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.txtlogonname = new KryptonTextBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonGroupBox3 = new KryptonGroupBox();
            this.panel2 = new Panel();
            this.rbnetwork = new KryptonRadioButton();
            this.rballnetwork = new KryptonRadioButton();
            this.treeNode = new TreeView();
            ((ISupportInitialize)this.kryptonGroupBox1).BeginInit();
            ((ISupportInitialize)this.kryptonGroupBox1.Panel).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.kryptonGroupBox3).BeginInit();
            ((ISupportInitialize)this.kryptonGroupBox3.Panel).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            base.SuspendLayout();
            this.btn_close.Location = new Point(474,294);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(90,25);
            this.btn_close.TabIndex = 15;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.btn_save.Location = new Point(378,294);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90,25);
            this.btn_save.TabIndex = 14;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("宋体",15.75f,FontStyle.Regular,GraphicsUnit.Point,0x86);
            this.lblMessage.Location = new Point(0x1cb,2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0,0x15);
            this.lblMessage.TabIndex = 204;
            this.btn_selectstaff.FlatAppearance.BorderSize = 0;
            this.btn_selectstaff.FlatStyle = FlatStyle.Flat;
            this.btn_selectstaff.Image = Properties.Resources._75;
            this.btn_selectstaff.Location = new Point(341,7);
            this.btn_selectstaff.Name = "btn_selectstaff";
            this.btn_selectstaff.Size = new Size(0x10,0x10);
            this.btn_selectstaff.TabIndex = 620;
            this.btn_selectstaff.UseVisualStyleBackColor = true;
            this.btn_selectstaff.Click += new EventHandler(this.btn_selectstaff_Click);
            this.kryptonTextBox1.Location = new Point(0x119,0x127);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new Size(0x47,20);
            this.kryptonTextBox1.TabIndex = 207;
            this.kryptonTextBox1.Visible = false;
            this.kryptonGroupBox1.CaptionStyle = LabelStyle.BoldControl;
            this.kryptonGroupBox1.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = PaletteBorderStyle.ButtonStandalone;
            this.kryptonGroupBox1.Location = new Point(10,3);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonpwd2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtstaffid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_selectstaff);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtstaffname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonpwd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblMessage);
            this.kryptonGroupBox1.Size = new Size(566,285);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = Color.FromArgb(0xef,0xf3,0xff);
            this.kryptonGroupBox1.TabIndex = 16;
            this.kryptonGroupBox1.Text = "基本信息";
            this.kryptonGroupBox1.Values.Heading = "基本信息";
            this.txtlogonpwd2.Location = new Point(96,94);
            this.txtlogonpwd2.Name = "txtlogonpwd2";
            this.txtlogonpwd2.PasswordChar = '*';
            this.txtlogonpwd2.Size = new Size(260,20);
            this.txtlogonpwd2.TabIndex = 626;
            this.kryptonLabel4.Location = new Point(12,96);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(85,20);
            this.kryptonLabel4.TabIndex = 625;
            this.kryptonLabel4.Values.Text = "确认密码(*)：";
            this.kryptonLabel3.Location = new Point(26,126);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(0x49,20);
            this.kryptonLabel3.TabIndex = 622;
            this.kryptonLabel3.Values.Text = "权限范围：";
            this.txtstaffid.Location = new Point(0x1b9,4);
            this.txtstaffid.Name = "txtstaffid";
            this.txtstaffid.ReadOnly = true;
            this.txtstaffid.Size = new Size(0,20);
            this.txtstaffid.TabIndex = 621;
            this.txtstaffname.Location = new Point(95,4);
            this.txtstaffname.Name = "txtstaffname";
            this.txtstaffname.ReadOnly = true;
            this.txtstaffname.Size = new Size(245,20);
            this.txtstaffname.TabIndex = 619;
            this.kryptonLabel6.Location = new Point(12,6);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(85,20);
            this.kryptonLabel6.TabIndex = 618;
            this.kryptonLabel6.Values.Text = "选择职员(*)：";
            this.txtlogonpwd.Location = new Point(95,62);
            this.txtlogonpwd.Name = "txtlogonpwd";
            this.txtlogonpwd.PasswordChar = '*';
            this.txtlogonpwd.Size = new Size(261,20);
            this.txtlogonpwd.TabIndex = 208;
            this.kryptonLabel2.Location = new Point(11,0x3f);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(85,20);
            this.kryptonLabel2.TabIndex = 207;
            this.kryptonLabel2.Values.Text = "登录密码(*)：";
            this.txtlogonname.Location = new Point(95,32);
            this.txtlogonname.Name = "txtlogonname";
            this.txtlogonname.Size = new Size(261,20);
            this.txtlogonname.TabIndex = 206;
            this.kryptonLabel1.Location = new Point(0x18,34);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(0x49,20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "登录名(*)：";
            this.kryptonGroupBox3.CaptionStyle = LabelStyle.BoldControl;
            this.kryptonGroupBox3.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox3.Location = new Point(364,4);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.Panel.Controls.Add(this.treeNode);
            this.kryptonGroupBox3.Size = new Size(0xb8,252);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox3.StateCommon.Back.Color2 = Color.FromArgb(0xef,0xf3,0xff);
            this.kryptonGroupBox3.TabIndex = 629;
            this.kryptonGroupBox3.Text = "权限列表";
            this.kryptonGroupBox3.Values.Heading = "权限列表";
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.rbnetwork);
            this.panel2.Controls.Add(this.rballnetwork);
            this.panel2.Location = new Point(0x60,121);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(150,0x19);
            this.panel2.TabIndex = 630;
            this.rbnetwork.Checked = true;
            this.rbnetwork.Location = new Point(-1,2);
            this.rbnetwork.Name = "rbnetwork";
            this.rbnetwork.Size = new Size(0x48,0x14);
            this.rbnetwork.TabIndex = 0x66;
            this.rbnetwork.Values.Text = "所属网点";
            this.rballnetwork.Location = new Point(0x4f,2);
            this.rballnetwork.Name = "rballnetwork";
            this.rballnetwork.Size = new Size(0x2f,0x14);
            this.rballnetwork.TabIndex = 0x67;
            this.rballnetwork.Values.Text = "全部";
            this.treeNode.BackColor = Color.White;
            this.treeNode.BorderStyle = BorderStyle.None;
            this.treeNode.CheckBoxes = true;
            this.treeNode.Location = new Point(3,0);
            this.treeNode.Name = "treeNode";
            node.Name = "rbcorpviewadd";
            node.Text = "客户浏览新增";
            node2.Name = "节点34";
            node2.Text = "客户添加";
            node3.Name = "节点35";
            node3.Text = "客户修改";
            node4.Name = "rbcorpupdatedel";
            node4.Text = "客户删除";
            node5.Name = "rbcorpexportprint";
            node5.Text = "客户导出、打印";
            node6.Name = "节点0";
            node6.Text = "客户管理";
            node7.Name = "节点11";
            node7.Text = "运单浏览";
            node8.Name = "rbchittyadd";
            node8.Text = "运单新增";
            node9.Name = "rbchittyupdatedel";
            node9.Text = "运单修改";
            node10.Name = "节点12";
            node10.Text = "运单删除";
            node11.Name = "rbchittyexportprint";
            node11.Text = "运单导出、打印";
            node12.Name = "rbchittyview";
            node12.Text = "运单管理";
            node13.Name = "节点13";
            node13.Text = "配载发车浏览";
            node14.Name = "节点14";
            node14.Text = "配载发车新增";
            node15.Name = "节点15";
            node15.Text = "配载发车修改";
            node16.Name = "节点16";
            node16.Text = "配载发车删除";
            node17.Name = "节点17";
            node17.Text = "配载发车导出打印";
            node18.Name = "tnstowage";
            node18.Text = "配载发车管理";
            node19.Name = "rbar";
            node19.Text = "到货确认";
            node20.Name = "rbarawoke";
            node20.Text = "提货通知";
            node21.Name = "节点19";
            node21.Text = "派送浏览";
            node22.Name = "节点20";
            node22.Text = "派送新增";
            node23.Name = "节点21";
            node23.Text = "派送修改";
            node24.Name = "节点22";
            node24.Text = "派送删除";
            node25.Name = "节点25";
            node25.Text = "派送导出打印";
            node26.Name = "rbdeliver";
            node26.Text = "到送派送";
            node27.Name = "节点9";
            node27.Text = "签收受理";
            node28.Name = "节点10";
            node28.Text = "签收修改";
            node29.Name = "rbpick";
            node29.Text = "签收受理";
            node30.Name = "节点28";
            node30.Text = "中转外包浏览";
            node31.Name = "节点29";
            node31.Text = "中转外包新增";
            node32.Name = "节点30";
            node32.Text = "中转外包修改";
            node33.Name = "节点31";
            node33.Text = "中转外包删除";
            node34.Name = "节点32";
            node34.Text = "中转外包导出、打印";
            node35.Name = "rbzzys";
            node35.Text = "外包管理";
            node36.Name = "节点13";
            node36.Text = "外包签收确认";
            node37.Name = "rbreturnys";
            node37.Text = "回单收集";
            node38.Name = "rbreceiptreturn";
            node38.Text = "回单寄送";
            node39.Name = "节点0";
            node39.Text = "回单接收";
            node40.Name = "rbreceiptfc";
            node40.Text = "回单返厂";
            node41.Name = "节点6";
            node41.Text = "浏览跟踪记录";
            node42.Name = "节点7";
            node42.Text = "添加跟踪记录";
            node43.Name = "节点8";
            node43.Text = "修改跟踪记录";
            node44.Name = "节点9";
            node44.Text = "删除跟踪记录";
            node45.Name = "节点5";
            node45.Text = "运单跟踪";
            node46.Name = "节点1";
            node46.Text = "异常浏览";
            node47.Name = "节点2";
            node47.Text = "异常添加";
            node48.Name = "节点3";
            node48.Text = "异常修改";
            node49.Name = "节点4";
            node49.Text = "异常删除";
            node50.Name = "节点5";
            node50.Text = "异常导出及打印";
            node51.Name = "节点1";
            node51.Text = "异常管理";
            node52.Name = "rbbase";
            node52.Text = "业务处理";
            node53.Name = "rbcorpbill";
            node53.Text = "客户结算";
            node54.Name = "rbdriverbill";
            node54.Text = "驾驶员结算";
            node55.Name = "rbzzysbill";
            node55.Text = "外包结算";
            node56.Name = "rbnetworkbill";
            node56.Text = "网点间结算";
            node57.Name = "rbincome";
            node57.Text = "其他结算";
            node58.Name = "节点1";
            node58.Text = "财务中心";
            node59.Name = "rbcar";
            node59.Text = "车辆档案管理";
            node60.Name = "rbdriver";
            node60.Text = "驾驶员管理";
            node61.Name = "rboil";
            node61.Text = "加油登记";
            node62.Name = "rbrepair";
            node62.Text = "维修保养";
            node63.Name = "节点2";
            node63.Text = "车辆管理";
            node64.Name = "rbfstock";
            node64.Text = "网点库存";
            node65.Name = "rbbizrpt";
            node65.Text = "业绩经营分析";
            node66.Name = "rbbillrpt";
            node66.Text = "财务状态分析";
            node67.Name = "节点3";
            node67.Text = "查询分析";
            node68.Name = "节点7";
            node68.Text = "基础设置";
            node69.Name = "节点11";
            node69.Text = "员工管理";
            node70.Name = "rbcom";
            node70.Text = "公司信息";
            node71.Name = "rbsys";
            node71.Text = "系统配置";
            node72.Name = "rboper";
            node72.Text = "权限设置";
            node73.Name = "rblog";
            node73.Text = "登录日志";
            node74.Name = "rbsms";
            node74.Text = "手机短信发送";
            node75.Name = "rbsmsmb";
            node75.Text = "手机短信模板设置";
            node76.Name = "rbdatabegin";
            node76.Text = "系统初始化";
            node77.Name = "tn_backup";
            node77.Text = "数据备份";
            node78.Name = "tn_restore";
            node78.Text = "数据恢复";
            node79.Name = "tn_zdset";
            node79.Text = "字段设置";
            node80.Name = "节点0";
            node80.Text = "系统设置";
            node81.Name = "节点1";
            node81.Text = "发车后运单可修改";
            node82.Name = "节点0";
            node82.Text = "打印模板设置";
            node83.Name = "节点12";
            node83.Text = "承运商管理";
            node84.Name = "节点0";
            node84.Text = "运单导入";
            node85.Name = "节点1";
            node85.Text = "运单拆分";
            node86.Name = "节点2";
            node86.Text = "网站管理";
            node87.Name = "节点3";
            node87.Text = "网上订单";
            node88.Name = "节点0";
            node88.Text = "其他权限";
            this.treeNode.Nodes.AddRange(new TreeNode[] { node52,node58,node63,node67,node80,node88 });
            this.treeNode.Size = new Size(174,228);
            this.treeNode.TabIndex = 0;
            this.treeNode.AfterCheck += new TreeViewEventHandler(this.treeNode_AfterCheck);
            base.AcceptButton = this.btn_save;
            base.AutoScaleDimensions = new SizeF(6f,12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(590,331);
            base.Controls.Add(this.kryptonTextBox1);
            base.Controls.Add(this.btn_save);
            base.Controls.Add(this.kryptonGroupBox1);
            base.Controls.Add(this.btn_close);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "LogonFrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户设置";
            base.Load += new EventHandler(this.LogonFrm_Load);
            ((ISupportInitialize)this.kryptonGroupBox1.Panel).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)this.kryptonGroupBox1).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.kryptonGroupBox3.Panel).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((ISupportInitialize)this.kryptonGroupBox3).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
