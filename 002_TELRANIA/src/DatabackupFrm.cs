/*
 * Backs up the database named in the application's connection string to a .bak file through SQL
 * Server Management Objects. The start button disables itself and runs the backup on a separate
 * thread. That thread parses the connection string, configures a full backup and blocks while it
 * runs. Progress events from the backup are marshalled back to the form to move the progress bar.
 * The start button becomes usable again either when progress reaches 100 or when the backup
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using System.Threading;
using TELRANIA.API;
using System.IO;

namespace TELRANIA
{
    /// <summary>
    /// 数据备份
    /// </summary>
    public partial class DatabackupFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        public DatabackupFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread from btn_ok_Click, so every control access below goes through
        /// Invoke.
        /// </summary>
        public void BackupDatabase()
        {

            string connectionString = con.GetConnectionString();
            string[] par = connectionString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Keys are matched case-sensitively, so the connection string must spell "Initial Catalog",
            // "Data Source", "User ID" and "Password" exactly like this. A duplicate key or an entry without '='
            // throws, and a value containing '=' is cut at its first '='.
            Dictionary<string, string> con1 = par.ToDictionary(x => x.Split('=')[0], x => x.Split('=')[1]);
            // Resets the bar to an empty 0–100 scale before the backup begins reporting.
            this.Invoke((MethodInvoker)delegate
            {
                foreach (var item1 in con1)
                {
                    progressBar1.Value = 0;
                }
                progressBar1.Maximum = 100;
                progressBar1.Style = ProgressBarStyle.Blocks;
            });

            string k = con1["Initial Catalog"];

            // With Initial Catalog=Shop this yields D:\clientftp\data\Shop.bak; SQL Server writes
            // the file, so the path is resolved on the server's machine.
            string backupDeviceName = "D:\\clientftp\\data\\" + con1["Initial Catalog"] + ".bak";

            Microsoft.SqlServer.Management.Common.ServerConnection srvconn = new Microsoft.SqlServer.Management.Common.ServerConnection(con1["Data Source"], con1["User ID"], con1["Password"]);

            Microsoft.SqlServer.Management.Smo.Server dbserver = new Microsoft.SqlServer.Management.Smo.Server(srvconn);

            Microsoft.SqlServer.Management.Smo.Backup bkup = new Microsoft.SqlServer.Management.Smo.Backup();
            bkup.Database = con1["Initial Catalog"];
            bkup.BackupSetDescription = "Full backup of master";
            bkup.BackupSetName = "master Backup";

            Microsoft.SqlServer.Management.Smo.BackupDeviceItem bdi = new Microsoft.SqlServer.Management.Smo.BackupDeviceItem();
            bdi.DeviceType = DeviceType.File;
            bdi.Name = backupDeviceName;
            bkup.Devices.Add(bdi);

            bkup.Incremental = false;//是否是增量备份
            // Requests a PercentComplete event at each 10% step, i.e. 10, 20 … 100.
            bkup.PercentCompleteNotification = 10;
            bkup.PercentComplete += new PercentCompleteEventHandler(backup_PercentComplete);
            bkup.LogTruncation = Microsoft.SqlServer.Management.Smo.BackupTruncateLogType.TruncateOnly;

            try
            {
                // Blocks this thread until the backup ends; backup_PercentComplete fires while it
                // runs.
                bkup.SqlBackup(dbserver);
            }
            catch (Exception ex)
            {
                // The button is re-enabled here because displayProgress never received 100 on
                // failure.
                this.Invoke((MethodInvoker)delegate { lbinfo.Text = ""; btn_ok.Enabled = true; });
                MessageBox.Show(ex.Message);
                return;
            }
            this.Invoke((MethodInvoker)delegate { lbinfo.Text = ""; });
            MessageBox.Show("备份成功!");
        }



        public delegate void displayProgress_delegate(int progress);

        public void backup_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            // Raised on the backup thread; Invoke runs displayProgress on the UI thread and waits
            // for it.
            this.Invoke(new displayProgress_delegate(displayProgress), e.Percent);
        }


        public void displayProgress(int progress)
        {
            progressBar1.Value = progress;

            // Keeps the start button disabled for every step below 100, so a second backup cannot
            // start mid-run.
            btn_ok.Enabled = (progress == 100);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Disabled before the thread starts so repeated clicks cannot launch overlapping
            // backups.
            btn_ok.Enabled = false;
            lbinfo.Text = "数据备份中,请稍等!";
            Thread myThread = new Thread(BackupDatabase);
            myThread.Priority = ThreadPriority.AboveNormal;
            myThread.Start();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Data_backupFrm_Load(object sender, EventArgs e)
        {


        }

        private void Step(string message, int percent)
        {
            progressBar1.Visible = true;
            progressBar1.Value = percent;
            lbjd.Text = progressBar1.Value.ToString() + "%";
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            // Opened modally, so this form stays blocked until that dialog closes.
            Data_backupclientFrm backupFrm = new Data_backupclientFrm();
            backupFrm.ShowDialog();
        }
    }
}
