using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using TELRANIA.API;

namespace TELRANIA.Tests
{
    /// <summary>What the test classes share: the catalog's values, the repository's folder, and free ports on 127.0.0.1.</summary>
    static class Stands
    {
        public static string Value(string sql)
        {
            DataTable dt = new DataBaseConn().getDT(sql);
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0]);
        }

        public static DataRow Row(string sql)
        {
            return new DataBaseConn().getDT(sql).Rows[0];
        }

        // An active driver, and an active car whose default driver is the newest one.
        public static void Driver(string name)
        {
            new DataBaseConn().getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values('" + name + "','13900000000','2')");
        }

        public static void Car(string carcode)
        {
            new DataBaseConn().getExec("insert into p_car(car_code,car_mobile,car_driver,car_state) values('" + carcode + "','13800000000',(select max(driver_id) from p_driver),'2')");
        }

        // Runs a save while p_ordertrance is away, so that the database refuses the save part-way.
        public static string WithoutTrackingTable(Func<string> save)
        {
            new DataBaseConn().getExec("alter table p_ordertrance rename to p_ordertrance_away");
            try { return save(); }
            finally { new DataBaseConn().getExec("alter table p_ordertrance_away rename to p_ordertrance"); }
        }

        public static DataGridViewCell FirstCell(DataGridView g)
        {
            return g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !Directory.Exists(Path.Combine(dir, "002_TELRANIA", "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void WaitForPort(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("nothing listens on port " + port);
        }
    }

    /// <summary>
    /// The FTP server stand-in (stubs/ftpserver.py, Debian's pyftpdlib) on a free port of 127.0.0.1,
    /// with the program's FTP account, serving `root` (a new temp folder by default).
    /// </summary>
    sealed class Ftp : IDisposable
    {
        public readonly int Port = Stands.FreePort();
        public readonly string Root;
        readonly bool own;
        readonly Process process;

        public Ftp(string root = null)
        {
            own = root == null;
            Root = root ?? Path.Combine(Path.GetTempPath(), "telrania-ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            process = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3",
                "\"" + Path.Combine(Stands.Root(), "002_TELRANIA", "stubs", "ftpserver.py") + "\" " + Port + " \"" + Root + "\" clientftp \"<ftp-password>\"") { UseShellExecute = false, RedirectStandardError = true });
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            Stands.WaitForPort(Port);
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            if (own) try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The SMS gateway stand-in (stubs/SmsGateway) as its own process on a free port of 127.0.0.1,
    /// with its log in a temp file. The program reaches it as it does through TELRANIA.exe.config:
    /// the gateway's fixed address goes through the proxy, here set for this test process.
    /// </summary>
    sealed class Gateway : IDisposable
    {
        public readonly string CorpID, Pwd, Balance;
        readonly Process process;
        readonly IWebProxy kept = WebRequest.DefaultWebProxy;
        readonly string log = Path.GetTempFileName();

        public Gateway()
        {
            string dir = Path.Combine(Stands.Root(), "002_TELRANIA", "stubs", "SmsGateway");
            var settings = XDocument.Load(Path.Combine(dir, "App.config")).Descendants("add").ToDictionary(a => (string)a.Attribute("key"), a => (string)a.Attribute("value"));
            CorpID = settings["CorpID"]; Pwd = settings["Pwd"]; Balance = settings["Balance"];
            string exe = Directory.Exists(Path.Combine(dir, "bin")) ? Directory.GetFiles(Path.Combine(dir, "bin"), "SmsGateway.exe", SearchOption.AllDirectories).FirstOrDefault() : null;
            if (exe == null)
            {
                using (var build = Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(dir, "SmsGateway.csproj") + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    build.StandardOutput.ReadToEnd();
                    build.WaitForExit();
                }
                exe = Directory.GetFiles(Path.Combine(dir, "bin"), "SmsGateway.exe", SearchOption.AllDirectories).First();
            }
            int port = Stands.FreePort();
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + log + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();   // "SMS gateway on 127.0.0.1:…" once it listens
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port, true);
        }

        // Stores the gateway's own account as 系统设置 does (p_sysset sys_smsuid / sys_smspwd).
        public void Account(DataBaseConn con)
        {
            con.getExec("update p_sysset set sys_smsuid='" + CorpID + "',sys_smspwd='" + Pwd + "' where sys_id=1");
        }

        public string[] Logged(string content)
        {
            return File.ReadAllLines(log).Where(l => l.EndsWith("\t" + content)).ToArray();
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = kept;
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
            File.Delete(log);
        }
    }
}
