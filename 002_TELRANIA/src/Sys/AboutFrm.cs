/*
 * Fills the About dialog on load: the version comes from Application.ProductVersion and the
 * company name from the p_company row with c_id 1; the OK button closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TELRANIA.Sys
{
    /// <summary>
    /// 关于：软件名称、版本和使用单位
    /// </summary>
    public partial class AboutFrm : Form
    {
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        public AboutFrm()
        {
            InitializeComponent();
        }

        private void AboutFrm_Load(object sender, EventArgs e)
        {
            lb_version.Text = "版本：" + Application.ProductVersion;
            string sql = "select c_name from p_company where c_id=1";
            DataTable dt = con.getDT(sql);
            // With no such row the label keeps its designer text.
            if (dt.Rows.Count > 0)
            {
                lb_company.Text = "使用单位：" + dt.Rows[0]["c_name"].ToString();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
