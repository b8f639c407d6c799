/*
 * Restores the current database from a backup file after the user confirms, using SQL Server
 * Management Objects. The button handler reads the server, login and database name from the
 * application's connection string, builds a file restore that replaces the existing database, and
 * runs it. Meanwhile the progress handler copies each percent notification onto the bar and the
 * label. The button is disabled while the restore runs and is enabled again whether it succeeds or
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 数据恢复：用数据备份在服务器上生成的备份文件覆盖当前数据库
    /// </summary>
    public partial class Data_RestoreFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        public Data_RestoreFrm()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != MessageBox.Show("恢复后当前数据将被备份数据覆盖，确认要恢复吗？", "确认恢复", MessageBoxButtons.OKCancel))
            {
                return;
            }
            btn_ok.Enabled = false;
            lbinfo.Text = "数据恢复中,请稍等!";
            // The connection string is split on ';' and then each part on '=' into a key/value
            // map. For example, "Data Source=srv;Initial Catalog=shop" gives the keys Data Source
            // and Initial Catalog, and the lookups below need these exact key spellings.
            string[] par = con.GetConnectionString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, string> con1 = par.ToDictionary(x => x.Split('=')[0], x => x.Split('=')[1]);
            string database = con1["Initial Catalog"];

            Microsoft.SqlServer.Management.Common.ServerConnection srvconn = new Microsoft.SqlServer.Management.Common.ServerConnection(con1["Data Source"], con1["User ID"], con1["Password"]);
            Server dbserver = new Server(srvconn);

            Restore res = new Restore();
            res.Database = database;
            BackupDeviceItem bdi = new BackupDeviceItem();
            bdi.DeviceType = DeviceType.File;
            // The backup is read from a fixed folder on the database server and is named after the
            // database, so database shop reads shop.bak.
            bdi.Name = "D:\\clientftp\\data\\" + database + ".bak";
            res.Devices.Add(bdi);
            // Allows the restore to overwrite the existing database of the same name.
            res.ReplaceDatabase = true;
            // A notification every 10 percent drives restore_PercentComplete.
            res.PercentCompleteNotification = 10;
            res.PercentComplete += new PercentCompleteEventHandler(restore_PercentComplete);
            try
            {
                res.SqlRestore(dbserver);
                MessageBox.Show("恢复成功!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("恢复失败!" + ex.Message);
            }
            lbinfo.Text = "";
            btn_ok.Enabled = true;
        }

        private void restore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            progressBar1.Value = e.Percent;
            lbjd.Text = e.Percent.ToString() + "%";
        }
    }
}
