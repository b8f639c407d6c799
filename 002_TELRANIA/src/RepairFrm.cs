/*
 * Edits one row of p_repair, chosen by the id passed to the constructor, where 0 means a new
 * record. On load the repair-station list is bound first and then the existing row, if any, is
 * copied into the controls. Save is started on a worker thread but marshals itself back to the UI
 * thread, checks the fields, rejects a repair number another record already uses, and runs one SQL
 * batch. That batch writes both the repair row and its linked p_finance row. The car and driver
 * pickers fill the hidden id boxes, and save requires those ids to differ from "0".
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace TELRANIA
{
    public partial class RepairFrm : Form
    {
        /// <summary>
        /// Holds the last SQL text built by save or getdata; the field is reused for every query.
        /// </summary>
        private string strsql = "";
        private string strsql2 = "";
        /// <summary>
        /// One shared database helper, used by every query and command in the form.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new API.DataBaseConn();
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Record key: 0 inserts a new record, any other value is the r_id that is loaded and
        /// updated; it also excludes this record from the duplicate-number check.
        /// </summary>
        private int id;
        private int sort;
        public RepairFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }
        /// <summary>
        /// The station list must be bound before getdata runs, so that setting SelectedValue there
        /// can match an existing item.
        /// </summary>
        private void RepairFrm_Load(object sender, System.EventArgs e)
        {
            this.Bandrepairstation();
            this.getdata();
        }
        //维修站
        private void Bandrepairstation()
        {
            // Loads every station and adds a row with id "0" and the text "新增...", which the
            // drop-down handler treats as a request to add a new station.
            string StrSql = "select * from p_repairstation";
            System.Data.DataSet ds = con.getDS2(StrSql.ToString(), "repairstation");
            System.Data.DataRow row = ds.Tables["repairstation"].NewRow();
            row["repairstation_id"] = "0";
            row["repairstation_name"] = "新增...";
            this.ddlrepairstation.DisplayMember = "repairstation_name";
            this.ddlrepairstation.ValueMember = "repairstation_id";
            // The row goes in at the index equal to the combo's item count before rebinding; a
            // position past the end of the table appends it.
            ds.Tables["repairstation"].Rows.InsertAt(row, ddlrepairstation.Items.Count);
            ddlrepairstation.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ddlrepairstation.DataSource = ds.Tables["repairstation"];
            // When at most the added row is present, the selection is cleared so the add row is
            // not preselected.
            if (ddlrepairstation.Items.Count <= 1)
            {
                this.ddlrepairstation.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        //保存
        private void save()
        {
            string ydmoney;
            string customer2;
            // btn_ok_Click calls this on a worker thread. The first call re-enters itself through
            // Invoke and returns, and the nested call, where InvokeRequired is false, does all the
            // control access and the database work on the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker SaveDelegate = () => { save(); };
                {
                    base.Invoke(SaveDelegate); return;

                }
            }
            if (this.txtcode.Text == System.String.Empty)
            {
                System.Windows.Forms.MessageBox.Show("请填写维修单号!"); this.txtcode.Focus(); return;
            }
           
           
            // With no station selected the record stores "0".
            if (this.ddlrepairstation.SelectedValue == null)
            {
                customer2 = "0";
            }
            else
            {
                customer2 = this.ddlrepairstation.SelectedValue.ToString();
            }
            if (this.txtmoney.Text == System.String.Empty)
            {
                ydmoney = "0";
            }
            else
            {
                // Trims the amount and strips thousands separators, e.g. "1,234.50" becomes
                // "1234.50"; an empty box stores "0".
                ydmoney = this.txtmoney.Text.Trim().Replace(",", "");
            }
            // Leaving out this record's own r_id lets an edit keep its unchanged number without
            // tripping the check.
            strsql = "select r_code from p_repair where r_code='" + SqlText(this.txtcode.Text.Trim()) + "' and r_id<>0 and r_id<>" + this.id;
            System.Data.DataTable dt2 = con.getDT(strsql);
            if (dt2.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("维修单号已经存在，请重新填写!"); this.txtcode.Focus(); return;
            }
            if (txtcarcode.Text.Trim() == "")
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            // txtcarid stays "0" until the car picker or getdata sets it, so a plate typed by hand
            // without picking stops here.
            if (txtcarcode.Text.Trim() != "" && txtcarid.Text == "0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
                
            }
            if (txtdriver.Text.Trim() == "")
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            // The same rule holds for the driver: the name must have come with an id from a picker
            // or from the loaded record.
            if (txtdriver.Text.Trim() != "" && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            if (this.id == 0)
            {
                // One batch inserts the repair row, stores its new identity in @r_id and inserts a
                // finance row with finance_repair = @r_id and finance_sort 'repair'. The amount
                // goes to both money columns, and the repair time serves as both finance and bill
                // time.
                strsql = "DECLARE @r_id VARCHAR(50);"+ //declare为局部来声明变量
                    "insert into p_repair(r_code,r_time,r_carcode,r_driver,r_repairstation,r_money,r_remark,r_oper,r_network) " +
                    " values('" + SqlText(this.txtcode.Text.Trim()) + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(this.txtcarcode.Text.Trim()) + "','" + SqlText(this.txtdriverid.Text.Trim()) + "','" + SqlText(customer2) + "','" + SqlText(ydmoney) + "','" + SqlText(this.txtremark.Text.Trim()) + "','" + SqlText(Login.MainUname) + "','" + SqlText(Login.Mainnetwork) + "');" +
                    "set @r_id= @@IDENTITY;"+
                    "insert into p_finance(finance_repair,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney,finance_billman,finance_billtime) " +
                    " values(@r_id,'repair','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(this.txtcode.Text.Trim()) + "','" + SqlText(ydmoney) + "','" + SqlText(Login.MainUname) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + SqlText(Login.Mainnetwork) + "','3','" + SqlText(ydmoney) + "','" + SqlText(Login.MainUname) + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')";
                
            }
            else
            {
                // Updates the repair row by r_id and its finance row, found by finance_repair = id
                // and finance_sort 'repair', the same pair the insert writes.
                strsql = "update p_repair set r_code='" + SqlText(this.txtcode.Text) + "',r_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',r_carcode='" + SqlText(this.txtcarcode.Text) + "',r_driver='" + SqlText(this.txtdriverid.Text) + "',r_repairstation='" + SqlText(customer2) + "',r_money='" + SqlText(ydmoney) + "',r_remark='" + SqlText(this.txtremark.Text) + "',r_oper='" + SqlText(Login.MainUname) + "' where r_id=" + this.id + 
                    ";update p_finance set finance_network='"+SqlText(Login.Mainnetwork)+"',finance_time='"+this.txttime.Value.ToString("yyyy-MM-dd HH:mm")+"' ,finance_code='"+SqlText(this.txtcode.Text.Trim())+"' ,finance_money='"+SqlText(ydmoney)+"',finance_oper='"+SqlText(Login.MainUname)+"' where finance_repair='"+this.id+"' and finance_sort='repair'";
            }
            con.getExec(strsql);
            System.Windows.Forms.MessageBox.Show("保存数据成功!");
            // Setting DialogResult closes the modal form and reports OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void getdata()
        {
            // Subqueries resolve the car id from the stored plate and the driver name from the
            // stored driver id.
            this.strsql = "select a.*,(select car_id from p_car where car_code=a.r_carcode) as car_id,(select driver_name from p_driver where driver_id=a.r_driver) as driver_name from p_repair a where a.r_id='" + this.id + "'";
            System.Data.DataTable datatable = this.con.getDT(this.strsql);
            // No matching row, as for id 0, leaves the designer defaults, so both hidden ids stay
            // "0".
            if (datatable.Rows.Count == 0)
            {
                return;
            }
            this.txtcode.Text = datatable.Rows[0]["r_code"].ToString();
            this.txttime.Value = System.Convert.ToDateTime(datatable.Rows[0]["r_time"].ToString());
            this.txtcarcode.Text = datatable.Rows[0]["r_carcode"].ToString();
            this.txtcarid.Text = datatable.Rows[0]["car_id"].ToString();
            this.txtdriverid.Text = datatable.Rows[0]["r_driver"].ToString();
            this.txtdriver.Text = datatable.Rows[0]["driver_name"].ToString();
            this.txtmoney.Text = datatable.Rows[0]["r_money"].ToString();
            this.txtremark.Text = datatable.Rows[0]["r_remark"].ToString();
            // If the stored station value cannot be selected, the catch falls back to no
            // selection.
            try
            {
                this.ddlrepairstation.SelectedValue = datatable.Rows[0]["r_repairstation"].ToString();
            }
            catch
            {
                this.ddlrepairstation.SelectedIndex = -1;
            }
        }
        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // A background thread does not keep the process alive, and save hands its work back to
            // the UI thread anyway.
            Thread thdSaveData = new Thread(new ThreadStart(btnok));
            thdSaveData.IsBackground = true;
            thdSaveData.Start();
        }
        private void btnok()
        {
            save();
        }
        private void btn_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void ddlrepairstation_DropDownClosed(object sender, System.EventArgs e)
        {
            if (this.ddlrepairstation.SelectedIndex < 0)
            {
                return;
            }
            // Choosing the added row with id "0" opens the station editor, but only when
            // Login.s_base is "1".
            if (this.ddlrepairstation.SelectedValue.ToString() == "0")
            {
                if (Login.s_base != "1")
                {
                    System.Windows.Forms.MessageBox.Show("无相关操作权限!"); return;
                }
                try
                {
                    RepairstationFrm customerfrm2 = new RepairstationFrm(0);
                    DialogResult dialogResult = customerfrm2.ShowDialog();
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {

                        // After a successful add, the list is rebound and the second-to-last item
                        // is selected, which is the row just before the add row when that row is
                        // last.
                        this.Bandrepairstation();
                        this.ddlrepairstation.SelectedIndex = this.ddlrepairstation.Items.Count - 2;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("操作出现错误!"); return;
                }
            }
            
        }
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace reach the checks below; any other key is rejected at
            // the end.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                // The checks run once per character already in the box, so with an empty box any
                // allowed key passes.
                for (int i = 0; i < this.txtmoney.Text.Length; i++)
                {
                    if (this.txtmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (flag && char.IsNumber(this.txtmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
                    {
                        num2++;
                    }
                    // Rejects a second dot unless the selected text being replaced contains the
                    // current one.
                    if (num >= 1 && e.KeyChar == '.' && this.txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // Rejects a dot that would leave more than two characters after it; e.g. in
                    // "12345" with the caret after "12", three characters follow, so '.' is
                    // refused.
                    if (!flag && e.KeyChar == '.' && this.txtmoney.Text.Length - this.txtmoney.SelectionStart - this.txtmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // Once two decimals exist, a digit typed after the dot with no selection is
                    // refused; e.g. "12.34" with the caret at the end rejects '5'.
                    if (num2 == 2 && this.txtmoney.SelectionStart > this.txtmoney.Text.IndexOf('.') && this.txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
                return;
            }
            e.Handled = true;
        
        }
       //选择车辆
        private void btn_viewcar_Click(object sender, System.EventArgs e)
        {
            car_selectfrm c_selectfrm = new car_selectfrm();
            DialogResult dr = c_selectfrm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                this.txtcarid.Text = c_selectfrm.carid;
                this.txtcarcode.Text = c_selectfrm.carcode.ToString();
                this.txtdriverid.Text = c_selectfrm.driverid.ToString();
                this.txtdriver.Text = c_selectfrm.drivername;
            }
        }
        /// <summary>
        /// Replaces only the driver id and name; the car fields keep their values.
        /// </summary>
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            driver_selectFrm d_selectfrm = new driver_selectFrm();
            DialogResult dr = d_selectfrm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                this.txtdriverid.Text = d_selectfrm.id.ToString();
                this.txtdriver.Text = d_selectfrm.name.ToString();
            }
        }
        
    }
}
