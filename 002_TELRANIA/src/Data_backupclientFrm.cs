/*
 * Lets the user choose a local .bak file name and then downloads the server's backup of the
 * current database to it over FTP. The path box is read-only, so the save dialog is the only way
 * to fill it. The backup button rejects an empty path, takes the remote file name from the
 * database named in the connection string, and closes the form once the download reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    ///<summary>
    ///备份数据库开始
    ///</summary>
    public partial class Data_backupclientFrm : Form
    {
        private int id;
        private string strsql = "";
        DataBaseConn con = new DataBaseConn();//实例化连接数据库类
        CheckUser cu = new CheckUser();//实例化检查用户权限类
        Uploadftp upftp = new Uploadftp();
        public Data_backupclientFrm()
        {
            InitializeComponent();
        }

        #region 按钮事件
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The button stays off while the download runs so it cannot be started twice; both
            // paths that keep the form open, an empty path and a failed download, turn it back on.
            btn_ok.Enabled = false;
          
            if (txtpath.Text == string.Empty)
            {
                MessageBox.Show("请输入正确的路径！");
                btn_ok.Enabled = true;
                txtpath.Focus(); return;
            }
            //下载数据库
            string cs = con.GetConnectionString();
            string[] strpath = cs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Each ';'-separated part is split at '=' into key and value; a part with no '=' or a
            // key that appears twice makes this line throw.
            Dictionary<string, string> d = strpath.ToDictionary(x => x.Split(new char[] { '=' })[0], x => x.Split(new char[] { '=' })[1]);
            // The "Initial Catalog" key is matched case-sensitively. For "Initial Catalog=Ship" the
            // server file is "data/Ship.bak".
            if (upftp.ftpDownload("data/" + d["Initial Catalog"] + ".bak", this.txtpath.Text.Trim(), progressBar1))//下载文件并显示进度条
            {
                MessageBox.Show("操作成功!");
                this.Close();  
            }
            else
            {
                MessageBox.Show("操作失败!");
            }
            btn_ok.Enabled = true;
        }
        //选择保存路径
        private void btn_savepath_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            // The dialog opens in the application's own folder and offers only .bak names;
            // cancelling leaves the current path as it was.
            sf.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\";//初始目录
            sf.Filter = "备份文件(*.bak)" + "|*.bak";//选择文件类型
            if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtpath.Text = sf.FileName;//获取文件路径
            }
        }
        //退出
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
