// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo / .Common), the
// backup and restore calls of DatabackupFrm, which no package registry serves. The work goes
// through the SQL Server stand-in's files: each catalog is the SQLite file <catalog>.db in the
// folder named by TELRANIA_DATA, else the program folder. A backup copies that file to the
// device; a restore copies it back. A device path on the server's drive (D:\clientftp\data\x.bak)
// maps to <data folder>/clientftp/data/x.bak.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        // The stand-in server has no logins to check; the files are reached directly.
        public ServerConnection(string serverInstance, string userName, string password)
        {
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
        }

        internal static string DataFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("TELRANIA_DATA");
                return string.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir;
            }
        }

        internal static string DatabaseFile(string database)
        {
            return Path.Combine(DataFolder, database + ".db");
        }

        internal static string DeviceFile(string name)
        {
            if (name.Length > 2 && name[1] == ':')
                name = name.Substring(2).TrimStart('\\', '/');
            return Path.Combine(DataFolder, name.Replace('\\', '/'));
        }
    }

    public enum DeviceType
    {
        File
    }

    public enum BackupTruncateLogType
    {
        TruncateOnly
    }

    public class BackupDeviceItem
    {
        public DeviceType DeviceType { get; set; }
        public string Name { get; set; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
    }

    public class PercentCompleteEventArgs : EventArgs
    {
        internal PercentCompleteEventArgs(int percent)
        {
            Percent = percent;
        }

        public int Percent { get; private set; }
    }

    public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

    public abstract class BackupRestoreBase
    {
        private readonly BackupDeviceList devices = new BackupDeviceList();

        public string Database { get; set; }
        public BackupDeviceList Devices
        {
            get { return devices; }
        }
        public int PercentCompleteNotification { get; set; }
        public event PercentCompleteEventHandler PercentComplete;

        // Copies in blocks and reports every PercentCompleteNotification percent (10 by default),
        // ending with 100.
        internal void Copy(string from, string to)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            int step = PercentCompleteNotification > 0 ? PercentCompleteNotification : 10;
            using (FileStream src = File.OpenRead(from))
            using (FileStream dst = File.Create(to))
            {
                byte[] buf = new byte[65536];
                long done = 0;
                int reported = 0;
                int n;
                while ((n = src.Read(buf, 0, buf.Length)) > 0)
                {
                    dst.Write(buf, 0, n);
                    done += n;
                    int p = (int)(done * 100 / src.Length);
                    for (; reported + step <= p && reported + step < 100; reported += step)
                        Report(reported + step);
                }
            }
            Report(100);
        }

        private void Report(int percent)
        {
            if (PercentComplete != null)
                PercentComplete(this, new PercentCompleteEventArgs(percent));
        }
    }

    public class Backup : BackupRestoreBase
    {
        public string BackupSetDescription { get; set; }
        public string BackupSetName { get; set; }
        public bool Incremental { get; set; }
        public BackupTruncateLogType LogTruncation { get; set; }

        public void SqlBackup(Server srv)
        {
            string db = Server.DatabaseFile(Database);
            if (!File.Exists(db))
                throw new InvalidOperationException("数据库 " + Database + " 不存在。");
            foreach (BackupDeviceItem d in Devices)
                Copy(db, Server.DeviceFile(d.Name));
        }
    }

    public class Restore : BackupRestoreBase
    {
        public bool ReplaceDatabase { get; set; }

        public void SqlRestore(Server srv)
        {
            Copy(Server.DeviceFile(Devices[0].Name), Server.DatabaseFile(Database));
        }
    }
}
