/*
 * Edits one fuel-purchase record. The constructor takes the record id, where 0 means a new record.
 * On Load the fuel-type and station lists are filled, then getdata copies any existing row into
 * the controls. The car and driver picker dialogs fill hidden id boxes, and save() requires those
 * ids to be non-zero. The KeyPress handlers limit price, quantity and money to digits with at most
 * two decimals, and leaving the price or quantity box recomputes the money box. The save button
 * starts a background thread that calls save(), which marshals back to the UI thread, validates,
 * writes p_oil and its p_finance row in one SQL batch, and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class OilFrm : Form
    {
        /// <summary>
        /// id is the p_oil.o_id to edit; save() inserts when it is 0 and updates that row
        /// otherwise.
        /// </summary>
        public OilFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        string strsql = "";
        string strsql2 = "";     
        string sql = "";
        /// <summary>
        /// One connection helper serves every query and command on this form.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataTable dt = new DataTable();

        int id;
        private int sort;

        #region 页面加载

        /// <summary>
        /// The lists must be bound before getdata runs, because getdata selects items by value and
        /// needs them present.
        /// </summary>
        private void OilFrm_Load(object sender, EventArgs e)
        {
            this.Bandoilsort();
            this.Bandoilstation();
            getdata();
        }
       
        /// <summary>
        /// 绑定燃油种类名称下拉列表
        /// </summary>
        private void Bandoilsort()
        {
            StringBuilder sbSql = new StringBuilder("select * from p_oilsort");
            DataSet ds = con.getDS2(sbSql.ToString(), "oilsort");
            // Appends a pseudo-row with id "0" to the list. The DropDownClosed handler treats
            // choosing this row as a request to create a new fuel type.
            DataRow dr = ds.Tables["oilsort"].NewRow();
            dr["oilsort_id"] = "0";
            dr["oilsort_name"] = "新增...";
            ddloilsort.DisplayMember = "oilsort_name";
            ddloilsort.ValueMember = "oilsort_id";
            // The position is the table's row count, so the pseudo-row always goes last.
            ds.Tables["oilsort"].Rows.InsertAt(dr, ds.Tables["oilsort"].Rows.Count);
            ddloilsort.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ddloilsort.DataSource = ds.Tables["oilsort"];
            // A count of 1 means the table held no real rows and only the pseudo-row exists, so
            // nothing is preselected.
            if (ddloilsort.Items.Count <= 1)
            {
                ddloilsort.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 绑定加油站名称下拉列表
        /// </summary>
        private void Bandoilstation()
        {
            StringBuilder sbSql = new StringBuilder("select * from p_oilstation");
            DataSet ds = con.getDS2(sbSql.ToString(), "oilstation");
            DataRow dr = ds.Tables["oilstation"].NewRow();
            dr["oilstation_id"] = "0";
            dr["oilstation_name"] = "新增...";
            ddloilstation.DisplayMember = "oilstation_name";
            ddloilstation.ValueMember = "oilstation_id";
            // Same pseudo-row scheme as the fuel-type list: id "0" is placed last and opens the
            // station editor when chosen.
            ds.Tables["oilstation"].Rows.InsertAt(dr, ds.Tables["oilstation"].Rows.Count);
            ddloilstation.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ddloilstation.DataSource = ds.Tables["oilstation"];
            if (ddloilstation.Items.Count <= 1)
            {
                ddloilstation.SelectedIndex = -1;
            }
        } 
        #endregion

      #region 数据保存处理事件

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. Null becomes
        /// an empty string, so "O'Neil" becomes "O''Neil".
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// btnok calls this from a worker thread. Validation runs in this order: ticket code
        /// present, ticket code unused, car given and resolved, driver given and resolved. Any
        /// failure shows a message and returns before writing.
        /// </summary>
        void save()
        {
                // Re-enters save() on the UI thread and blocks until it finishes, so every control
                // access below happens on the thread that owns the controls.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        save();
                    }));
                    return;
                }

              if (this.txtcode.Text == string.Empty)
              {

                    MessageBox.Show("请填写加油票号!");
                    txtcode.Focus();
                    return;
                }

              // An empty selection is stored as "0", the same value the pseudo-row carries.
              string u_sort = ddloilsort.SelectedValue == null ? "0" : ddloilsort.SelectedValue.ToString();
              string uusta = ddloilstation.SelectedValue == null ? "0" : ddloilstation.SelectedValue.ToString();

              string uprice;
              if (txtprice.Text == string.Empty)
              {
                  uprice = "0";
              }
              else
              {
                  uprice = txtprice.Text;
              }

                string uamount;
                if (txtamount.Text == string.Empty)
                {
                    uamount = "0";
                }
                else
                {
                    uamount = txtamount.Text;
                }

                string umoney;
                if (txtmoney.Text == string.Empty)
                {
                    umoney = "0";
                }
                else
                {
                    // Strips the group separators that the "N2" format in txtprice_Leave can add,
                    // so "1,234.50" is stored as "1234.50".
                    umoney = txtmoney.Text.Trim().Replace(",", "");
                }

                // Looks for another record with the same ticket code. The current id is excluded,
                // so an edited record does not clash with itself.
                strsql = "select o_code from p_oil where o_code='" + SqlText(txtcode.Text.Trim()) + "' and o_id<>0 and o_id<>" + id;
                DataTable data = con.getDT(strsql);
                if (data.Rows.Count > 0)
                {                 
                    MessageBox.Show("加油票号已经存在，请重新填写!");
                    txtcode.Focus();
                    return;
                }
              
                if (txtcarcode.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("车牌号不能为空！");
                    return;
                }
                // txtcarid stays "0" unless a picker dialog or getdata filled it. Typing a plate
                // by hand therefore fails here.
                if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
                {
                    MessageBox.Show("没有找到此车牌号！");
                    return;
                }

                if (txtdriver.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("驾驶员不能为空！");
                    return;
                }
                // Same rule for the driver: the hidden id must have come from a picker or from the
                // loaded row.
                if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
                {
                    MessageBox.Show("没有找到此驾驶员！");
                    return;
                }

                if (id == 0)
                {
                    // One batch inserts the p_oil row and captures its @@IDENTITY. It then inserts
                    // the linked p_finance row keyed by that id with finance_sort 'oil'. Both rows
                    // use the fuel time, ticket code and money, and the operator and network come
                    // from Login.
                    strsql = "DECLARE @o_id VARCHAR(50);insert into p_oil(o_code,o_time,o_carcode,o_driver,o_oilsort,o_oilstation,o_price,o_amount,o_money,o_remark,o_oper,o_network)  values('" + SqlText(txtcode.Text.Trim()) + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','" + SqlText(u_sort) + "','" + SqlText(uusta) + "','" + SqlText(uprice) + "','" + SqlText(uamount) + "','" + SqlText(umoney) + "','" + SqlText(txtremark.Text.Trim()) + "','" + SqlText(Login.MainUname) + "','" + SqlText(Login.Mainnetwork) + "');set @o_id= @@IDENTITY;insert into p_finance(finance_oil,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney,finance_billman,finance_billtime)  values(@o_id,'oil','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + SqlText(umoney) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + SqlText(Login.Mainnetwork) + "','3','" + SqlText(umoney) + "','" + SqlText(Login.MainUname) + "','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "')";
                
                }
                else
                {
                    // Updates the p_oil row and the p_finance row whose finance_oil equals this id
                    // with finance_sort 'oil', keeping the two in step. Unlike the insert, most
                    // p_oil text fields are not trimmed here.
                    strsql = "update p_oil set o_code='" + SqlText(txtcode.Text) + "',o_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',o_carcode='" + SqlText(txtcarcode.Text) + "',o_driver='" + SqlText(txtdriverid.Text) + "',o_oilsort='" + SqlText(u_sort) + "',o_oilstation='" + SqlText(uusta) + "',o_price='" + SqlText(uprice) + "',o_amount='" + SqlText(uamount) + "',o_money='" + SqlText(umoney) + "',o_remark='" + SqlText(txtremark.Text) + "',o_oper='" + SqlText(Login.MainUname) + "' where o_id=" + id + ";update p_finance set finance_network='"+SqlText(Login.Mainnetwork)+"',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "' ,finance_code='" + SqlText(txtcode.Text.Trim()) + "' ,finance_money='" + SqlText(umoney) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_oil='"+id+"' and finance_sort='oil'";                  
                }
                con.getExec(strsql);
                MessageBox.Show("保存数据成功!");
                // Setting DialogResult ends a form shown with ShowDialog, and the caller sees OK.
                this.DialogResult = DialogResult.OK;
        } 
      #endregion 

      #region  获取数据

      void getdata()
      {     
        // Joins the car id, looked up by plate, and the driver name, looked up by driver id. This
        // lets the hidden id boxes come back filled, so an unchanged record passes save()'s
        // validation.
        strsql = "select a.*,(select car_id from p_car where car_code=a.o_carcode) as car_id,(select driver_name from p_driver where driver_id=a.o_driver) as driver_name from p_oil a where o_id='" + id + "'";      
            
        DataTable dt=con.getDT(strsql);
            // No row for id 0 or an unknown id, so the controls keep their designer defaults.
            if (dt.Rows.Count!=0)
            {
                // The ticket code is read-only when editing an existing record.
                this.txtcode.Enabled = false;
                txtcode.Text = dt.Rows[0]["o_code"].ToString();
                // Keeps the loaded ticket code in the hidden label.
                lbcode.Text = dt.Rows[0]["o_code"].ToString();
                txttime.Value =Convert.ToDateTime( dt.Rows[0]["o_time"].ToString());
                txtcarcode.Text = dt.Rows[0]["o_carcode"].ToString();
                txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                txtdriverid.Text = dt.Rows[0]["o_driver"].ToString();
                txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                txtprice.Text = dt.Rows[0]["o_price"].ToString();
                txtamount.Text = dt.Rows[0]["o_amount"].ToString();
                txtmoney.Text = dt.Rows[0]["o_money"].ToString();
                txtremark.Text = dt.Rows[0]["o_remark"].ToString();
                // A stored value with no matching list item leaves the list unselected.
                try
                { ddloilsort.SelectedValue = dt.Rows[0]["o_oilsort"].ToString(); }
                catch
                {ddloilsort.SelectedIndex = -1; }

                try
                { ddloilstation.SelectedValue = dt.Rows[0]["o_oilstation"].ToString(); }
                catch
                { ddloilstation.SelectedIndex = -1; }
            }
        } 
      #endregion

      #region  确定按钮事件

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // IsBackground means the thread does not keep the process alive. save() immediately
            // invokes back onto the UI thread.
            Thread objThreadStart = new Thread(new ThreadStart(btnok));
            objThreadStart.IsBackground = true;
            objThreadStart.Start();
        }
        void btnok()
        {

            save();
        }

        #endregion

      #region 关闭按钮事件
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
      #endregion
  
      #region  燃油种类名称下拉列表

        //燃油种类名称下拉列表
        private void ddloilsort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //燃油种类名称下拉列表
        private void ddloilsort_DropDownClosed(object sender, EventArgs e)
        {
            // A negative index means nothing was chosen, and SelectedValue below would be null.
            if (ddloilsort.SelectedIndex < 0)
            {
                return;
            }
            // The "0" value is the appended pseudo-row, which opens the fuel-type editor.
            if (ddloilsort.SelectedValue.ToString() == "0")
            {

                // Only users whose Login.s_base is "1" may add fuel types. Otherwise the
                // pseudo-row stays selected.
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }

                try
                {
                    OilsortFrm _oilsortFrm = new OilsortFrm(0);
                    DialogResult result = _oilsortFrm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        Bandoilsort();
                        // After rebinding, the pseudo-row is again last, so Count - 2 picks the
                        // last real row. With 5 items, index 3 is chosen.
                        ddloilsort.SelectedIndex = ddloilsort.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        //燃油加油站下拉列表
        private void ddloilstation_DropDownClosed(object sender, EventArgs e)
        {
            if (ddloilstation.SelectedIndex < 0)
            {
                return;
            }
            // Mirrors the fuel-type handler: the "0" pseudo-row opens OilstationFrm, subject to
            // the same permission check.
            if (ddloilstation.SelectedValue.ToString() == "0")
            {

                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }

                try
                {
                    OilstationFrm oilstationFrm = new OilstationFrm(0);
                    DialogResult result = oilstationFrm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        Bandoilstation();
                        // Selects the last real station, just before the trailing pseudo-row.
                        ddloilstation.SelectedIndex = ddloilstation.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        } 
        #endregion
      
      #region  价格验证事件

        //价格验证事件
        private void txtprice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace get past this test; every other key is swallowed at
            // the final line.
            if ((((char.IsNumber(e.KeyChar) || (e.KeyChar == '.')) || (e.KeyChar == '\b')) || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int xnum = 0;
                bool isflag = false;
                // Scans the current text. num counts dots, isflag turns on at the first dot, and
                // xnum counts digits at or after it while the typed key is a digit. Empty text
                // skips the loop, so any allowed key is accepted.
                for (int i = 0; i < txtprice.Text.Length; i++)
                {
                    if (txtprice.Text[i] == '.')
                    {
                        num++;
                        isflag = true;
                    }

                    if (isflag)
                    {
                        if (char.IsNumber(txtprice.Text[i]) && (e.KeyChar != '\b') && (e.KeyChar != '.'))
                        {
                            xnum++;
                        }
                    }
                    // A second dot is refused unless the selection it replaces contains the
                    // existing dot.
                    if ((num >= 1) && (e.KeyChar == '.') && (txtprice.SelectedText.IndexOf('.') == -1))
                    {
                        e.Handled = true;
                    }
                    // A dot is refused if more than two characters would follow it. In "12345"
                    // with the caret after "1", 5 - 1 - 0 = 4 > 2, so the dot is rejected.
                    if (isflag == false && e.KeyChar == '.')
                    {
                        if (txtprice.Text.Length - txtprice.SelectionStart - txtprice.SelectedText.Length > 2)
                        { e.Handled = true; }
                    }
                    // Caps the fraction at two digits. In "12.34" with the caret at 5, xnum
                    // reaches 2 and 5 > 2, so a third decimal digit is refused. A digit typed over
                    // a selection is still allowed.
                    if (xnum == 2 && txtprice.SelectionStart > txtprice.Text.IndexOf('.') && txtprice.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
                return;
            }
            e.Handled = true;
        } 
        #endregion

      #region  数量事件

        //数量事件
        private void txtamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key rules as the price box, applied to the quantity text: digits, one dot and
            // at most two decimals.
            if ((((char.IsNumber(e.KeyChar) || (e.KeyChar == '.')) || (e.KeyChar == '\b')) || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int xnum = 0;
                bool isflag = false;
                for (int i = 0; i < txtamount.Text.Length; i++)
                {
                    if (txtamount.Text[i] == '.')
                    {
                        num++;
                        isflag = true;
                    }

                    if (isflag)
                    {
                        if (char.IsNumber(txtamount.Text[i]) && (e.KeyChar != '\b') && (e.KeyChar != '.'))
                        {
                            xnum++;
                        }
                    }
                    if ((num >= 1) && (e.KeyChar == '.') && (txtamount.SelectedText.IndexOf('.') == -1))
                    {
                        e.Handled = true;
                    }
                    if (isflag == false && e.KeyChar == '.')
                    {
                        if (txtamount.Text.Length - txtamount.SelectionStart - txtamount.SelectedText.Length > 2)
                        { e.Handled = true; }
                    }
                    if (xnum == 2 && txtamount.SelectionStart > txtamount.Text.IndexOf('.') && txtamount.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
                return;
            }
            e.Handled = true;
        } 
        #endregion

      #region 总价事件

        //总价事件
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key rules again, applied to the money text.
            if ((((char.IsNumber(e.KeyChar) || (e.KeyChar == '.')) || (e.KeyChar == '\b')) || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int xnum = 0;
                bool isflag = false;
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        num++;
                        isflag = true;
                    }

                    if (isflag)
                    {
                        if (char.IsNumber(txtmoney.Text[i]) && (e.KeyChar != '\b') && (e.KeyChar != '.'))
                        {
                            xnum++;
                        }
                    }
                    if ((num >= 1) && (e.KeyChar == '.') && (txtmoney.SelectedText.IndexOf('.') == -1))
                    {
                        e.Handled = true;
                    }
                    if (isflag == false && e.KeyChar == '.')
                    {
                        if (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2)
                        { e.Handled = true; }
                    }
                    if (xnum == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
                return;
            }
            e.Handled = true;
        } 
        #endregion
      
      #region  失去焦点

        //价格计算
        private void txtprice_Leave(object sender, EventArgs e)
        {
           // Wired to the Leave events of both the price and quantity boxes, so leaving either one
           // recomputes money.
           string uprice = "";
           string uamount = "";

            if (txtprice.Text.Trim() == "")
            {
                uprice = "0";
            }
            else
            {
                // Commas are removed before parsing, and an empty box counts as 0.
                uprice = txtprice.Text.Trim().Replace(",", "");
            }

            if (txtamount.Text.Trim() == "")
            {
                uamount = "0";
            }
            else
            {
                uamount = txtamount.Text.Trim().Replace(",", "");
            }
            // Money = price × quantity in "N2" format. A price of 3.5 and quantity of 40 give
            // "140.00", and 1000 × 1.5 gives "1,500.00". save() strips those commas.
            txtmoney.Text = (Decimal.Parse(uprice) * Decimal.Parse(uamount)).ToString("N2");
        } 
        #endregion

        #region 弹出选择车辆

        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            car_selectfrm A = new car_selectfrm();
            DialogResult result = A.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Choosing a car also fills the driver fields from the selected car, replacing any
                // driver chosen earlier.
                txtcarid.Text = A.carid;
                txtcarcode.Text = A.carcode.ToString();
                txtdriverid.Text = A.driverid.ToString();
                txtdriver.Text = A.drivername;
            }

        }

        #endregion

        #region 弹出选择驾驶员

        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            driver_selectFrm A = new driver_selectFrm();
            DialogResult result = A.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Overrides only the driver fields, so a driver picked here replaces the one the
                // car picker supplied.
                txtdriverid.Text = A.id.ToString();
                txtdriver.Text = A.name.ToString();
            }
        }
 
        #endregion
    }
}
