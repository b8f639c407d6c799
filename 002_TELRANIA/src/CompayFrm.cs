/*
 * Loads the company row with c_id 1 into the text boxes when the form opens, and on save writes
 * every box back to that same row with one UPDATE. If an image was picked with the browse button,
 * save first uploads it through upftp.UPloadFile2 and puts a URL built from the login server and
 * user into txtfile, so the UPDATE stores that URL as c_logo. A failed upload ends the save before
 * any database write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace TELRANIA
{
    public partial class CompayFrm : Form
    {

        int sort = 1;
        /// <summary>
        /// Set during save to the chosen file's name without its directory, and passed as the
        /// upload's target name.
        /// </summary>
        public string fullfilename = "";
        string strsql;
        TELRANIA.API.Uploadftp upftp = new TELRANIA.API.Uploadftp();
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        TELRANIA.API.CorpMgr cm = new TELRANIA.API.CorpMgr();
        public CompayFrm()
        {
            InitializeComponent();
        }


        private void CompayFrm_Load(object sender, EventArgs e)
        {

            getdata();
        }

        private void getdata()
        {
            // Only the row with c_id 1 is read; if no row comes back, the boxes keep their
            // designer defaults.
            strsql = "select * from p_company where c_id=1";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["c_name"].ToString();
                txtregcode.Text = dt.Rows[0]["c_regcode"].ToString();
                txttel.Text = dt.Rows[0]["c_tel"].ToString();
                txtfax.Text = dt.Rows[0]["c_fax"].ToString();
                txtmail.Text = dt.Rows[0]["c_mail"].ToString();
                txtbank.Text = dt.Rows[0]["c_bank"].ToString();
                txtbankcode.Text = dt.Rows[0]["c_bankcode"].ToString();
                txttaxcode.Text = dt.Rows[0]["c_taxcode"].ToString();
                txtadd.Text = dt.Rows[0]["c_add"].ToString();
                txtremark.Text = dt.Rows[0]["c_remark"].ToString();
                // txtfile holds the stored logo URL; save writes it back unchanged unless a new
                // image is picked.
                txtfile.Text = dt.Rows[0]["c_logo"].ToString();
           
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string sqlstr(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text == string.Empty)
            {
                MessageBox.Show("请填写公司名称!"); txtname.Focus(); return;
            }
          

            // Any path longer than five characters counts as a chosen file; an empty box skips the
            // upload and keeps the old logo URL.
            if (txtpath.Text.Length > 5)
            {
                FileInfo upFile = new FileInfo(txtpath.Text);
                fullfilename = upFile.Name;
                txtfile.Text = "http://" + Login.serviceip + ":1010/" + Login.serviceuser + "/images/" + upFile.Name;
                if (!upftp.UPloadFile2(Login.serviceip, Login.serviceuser, txtpath.Text, fullfilename, progressBar1))
                {
                    MessageBox.Show("上传失败!"); progressBar1.Visible = false;
                    return;
                }
                progressBar1.Visible = false;
            }

            // Only the name and credit code are trimmed; c_operman records the logged-in user from
            // Login.MainUname.
            strsql = "update p_company set c_name='" + sqlstr(txtname.Text.Trim()) + "',c_regcode='" + sqlstr(txtregcode.Text.Trim()) + "',c_tel='" + sqlstr(txttel.Text) + "',c_fax='" + sqlstr(txtfax.Text) + "',c_mail='" + sqlstr(txtmail.Text) + "',c_bank='" + sqlstr(txtbank.Text) + "',c_bankcode='" + sqlstr(txtbankcode.Text) + "',c_taxcode='" + sqlstr(txttaxcode.Text) + "',c_add='" + sqlstr(txtadd.Text) + "',c_logo='" + sqlstr(txtfile.Text) + "',c_remark='" + sqlstr(txtremark.Text) + "',c_operman='" + sqlstr(Login.MainUname) + "' where c_id=1";
     

            con.getExec(strsql);
            MessageBox.Show("保存数据成功!");
            // DialogResult OK lets a ShowDialog caller tell a save from btn_close, which closes
            // without setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnview_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.RestoreDirectory = true;

            openFileDialog.Filter = "图片文件(*.jpg)|*.jpg|图片文件(*.png)|*.png|图片文件(*.gif)|*.gif";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo upfile = new FileInfo(openFileDialog.FileName);
                // 1048576 bytes is 1 MB; a larger file is refused and txtpath keeps its previous
                // value.
                if (upfile.Length > 1048576)
                {
                    MessageBox.Show("单个图片不能超过1M！"); return;
                }
                else
                {
                    txtpath.Text = openFileDialog.FileName;

                }
                
            }
        }
    }
}
