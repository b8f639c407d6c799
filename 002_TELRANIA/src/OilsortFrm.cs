/*
 * A WinForms dialog that adds or renames one row of the p_oilsort table. It is built with an id: 0
 * means a new record, and any other value makes Load read that row's name into the text box. Save
 * rejects an empty name, or a name already held by another row. It then inserts or updates the row
 * and raises refreshData so a listener can reload. After that it either resets for another new
 * entry, when the checkbox is ticked, or closes.
 */
using System;
using System.Windows.Forms;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
    public class OilsortFrm : Form
    {
        public event EventHandler refreshData;
        /// <summary>
        /// 0 selects insert mode; any other value is the key of the row being edited and is reused
        /// in every query.
        /// </summary>
        private int id;
        string sql = "";
        DataBaseConn con = new DataBaseConn();

        private System.ComponentModel.IContainer components;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonTextBox txtname;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btn_exit;
        private KryptonButton btn_save;
        private KryptonCheckBox cb;

        public OilsortFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void OilsortFrm_Load(object sender, EventArgs e)
        {
            this.getdata();
        }

        private void getdata()
        {
            sql = string.Format("select * from  p_oilsort where oilsort_id=" + id);
            var dt = con.getDT(sql);
            // When no row matches, the text box keeps its current text.
            if (dt.Rows.Count != 0)
            {
                this.txtname.Text = dt.Rows[0]["oilsort_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text == string.Empty)
            {
                MessageBox.Show("燃油类型不能为空!");
                this.txtname.Focus();
                return;
            }
            // Excluding the edited row's own id lets an unchanged name be saved again. Doubling
            // single quotes keeps a name containing a quote inside the string literal.
            sql = "select oilsort_name from p_oilsort where oilsort_name='" + txtname.Text.Trim().Replace("'", "''") + "' and oilsort_id<>0 and oilsort_id<>" + this.id;
            var dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此燃油类型已经存在!");
                this.txtname.Focus();
                return;
            }
            if (id == 0)
            {
                sql = "insert into p_oilsort(oilsort_name)  values('" + txtname.Text.Trim().Replace("'", "''") + "')";
            }
            else
            {
                sql = "update p_oilsort set oilsort_name='" + txtname.Text.Trim().Replace("'", "''") + "' where oilsort_id=" + id;
            }
            con.getExec(sql);
            MessageBox.Show("保存数据成功!");
            this.OnRefreshData();
            // Resetting id to 0 makes the next save insert a new row instead of updating the one
            // just saved.
            if (this.cb.Checked)
            {
                this.id = 0;
                this.txtname.Text = string.Empty;
            }
            else
            {
                this.Close();
            }
        }
        public void OnRefreshData()
        {
            // With no subscribers the event is null, so nothing is raised.
            if (this.refreshData != null)
            {
                this.refreshData(this, EventArgs.Empty);
            }
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void oilsortFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, so the Cancel result set on btn_exit is replaced and the
            // caller always sees OK.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OilsortFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(10, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(246, 80);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 910;
            this.kryptonGroupBox4.Text = "燃油信息";
            this.kryptonGroupBox4.Values.Heading = "燃油信息";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(98, 11);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(130, 20);
            this.txtname.TabIndex = 100;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 510;
            this.kryptonLabel1.Values.Text = "燃油类型(*)：";
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(196, 95);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 25);
            this.btn_exit.TabIndex = 909;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(132, 95);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(60, 25);
            this.btn_save.TabIndex = 908;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cb
            // 
            this.cb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cb.Location = new System.Drawing.Point(12, 98);
            this.cb.Name = "cb";
            this.cb.Size = new System.Drawing.Size(111, 20);
            this.cb.TabIndex = 911;
            this.cb.Text = "保存后继续新增";
            this.cb.Values.Text = "保存后继续新增";
            // 
            // OilsortFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(267, 127);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.cb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OilsortFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "燃油类型设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.oilsortFrm_FormClosing);
            this.Load += new System.EventHandler(this.OilsortFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
