// Stand-in for the SMS gateway the program POSTs to at a fixed address (http://203.0.113.10:8082/SendMT/…:
// SmsdiyFrm, SMSviewFrm, SyssetFrm and the notices sent from dispatch, arrival, pickup and signing).
// The program reaches it through the proxy its config names (TELRANIA.exe.config system.net/defaultProxy
// → http://127.0.0.1:<Port>), so requests come in proxy form ("POST http://203.0.113.10:8082/SendMT/
// SendMessage HTTP/1.1"). Mono's HttpListener answers 400 to those on a 127.0.0.1 prefix and a wildcard
// prefix would listen on every interface, so this reads HTTP from a TcpListener bound to 127.0.0.1 only.
//   SendMessage  CorpID, Pwd, Mobile (n[,n…]), Content: checks the account against this program's own
//                settings (SmsGateway.exe.config), the content, the numbers and the balance, records one
//                line per message in sms.log beside the program (or the file named by the 2nd argument),
//                and answers 03 sent, 00 sent to several numbers, 04 wrong account, 08 no content,
//                09 bad number, 11 balance too low, -1 internal error.
//   SearchStatus username, password: the messages left (Balance less the account's messages logged),
//                or 04 for a wrong account.
// Usage: mono SmsGateway.exe [port] [log file]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SmsGateway
{
    static class Gateway
    {
        static string log;

        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            log = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms.log");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMS gateway on 127.0.0.1:" + port + ", log " + log);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try { Serve(client.GetStream()); }
                    catch (Exception e) { Console.Error.WriteLine(e.Message); }
                }
            }
        }

        // One request per connection: header lines up to the blank line, then Content-Length bytes.
        static void Serve(NetworkStream s)
        {
            s.ReadTimeout = 10000;
            MemoryStream buf = new MemoryStream();
            byte[] chunk = new byte[4096];
            int head = -1, length = 0;
            string[] lines = null;
            while (head < 0 || buf.Length < head + length)
            {
                int n = s.Read(chunk, 0, chunk.Length);
                if (n == 0) return;
                buf.Write(chunk, 0, n);
                if (head >= 0) continue;
                string text = Encoding.ASCII.GetString(buf.ToArray());   // one char per byte, so indexes are byte offsets
                int end = text.IndexOf("\r\n\r\n");
                if (end < 0) continue;
                head = end + 4;
                lines = text.Substring(0, end).Split(new[] { "\r\n" }, StringSplitOptions.None);
                foreach (string l in lines)
                    if (l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(l.Substring(15).Trim());
            }
            Dictionary<string, string> form = Form(Encoding.UTF8.GetString(buf.ToArray(), head, length));
            string path = new Uri(new Uri("http://127.0.0.1/"), lines[0].Split(' ')[1]).AbsolutePath;
            string status = "200 OK", reply;
            try
            {
                if (path.Equals("/SendMT/SendMessage", StringComparison.OrdinalIgnoreCase)) reply = Send(form);
                else if (path.Equals("/SendMT/SearchStatus", StringComparison.OrdinalIgnoreCase)) reply = Account(Get(form, "username"), Get(form, "password")) ? Left(Get(form, "username")).ToString() : "04";
                else { status = "404 Not Found"; reply = ""; }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                reply = "-1";
            }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            s.Write(header, 0, header.Length);
            s.Write(body, 0, body.Length);
        }

        static string Send(Dictionary<string, string> form)
        {
            string uid = Get(form, "CorpID"), content = Get(form, "Content");
            if (!Account(uid, Get(form, "Pwd"))) return "04";
            if (content.Trim() == "") return "08";
            string[] numbers = Get(form, "Mobile").Split(',').Select(m => m.Trim()).ToArray();
            if (numbers.Any(m => !Regex.IsMatch(m, "^1[3-9][0-9]{9}$"))) return "09";
            if (Left(uid) < numbers.Length) return "11";
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), text = Regex.Replace(content, @"[\t\r\n]+", " ");
            File.AppendAllLines(log, numbers.Select(m => time + "\t" + uid + "\t" + m + "\t" + text), new UTF8Encoding(false));
            return numbers.Length == 1 ? "03" : "00";
        }

        static bool Account(string uid, string pwd)
        {
            return uid == ConfigurationManager.AppSettings["CorpID"] && pwd == ConfigurationManager.AppSettings["Pwd"];
        }

        // Messages left: the balance bought less the messages this account has in the log.
        static int Left(string uid)
        {
            int used = File.Exists(log) ? File.ReadLines(log, Encoding.UTF8).Count(l => l.Split('\t')[1] == uid) : 0;
            return int.Parse(ConfigurationManager.AppSettings["Balance"]) - used;
        }

        static Dictionary<string, string> Form(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in body.Split('&'))
            {
                int i = pair.IndexOf('=');
                if (i > 0) form[WebUtility.UrlDecode(pair.Substring(0, i))] = WebUtility.UrlDecode(pair.Substring(i + 1));
            }
            return form;
        }

        static string Get(Dictionary<string, string> form, string key)
        {
            string v;
            return form.TryGetValue(key, out v) ? v : "";
        }
    }
}
