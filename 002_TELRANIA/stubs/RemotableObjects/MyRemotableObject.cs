// Stand-in for RemotableObjects, the shared-server program that hands the client its connection
// strings over .NET Remoting (DataBaseConn.cs:116-122, 202-208). MyRemotableObject answers them
// from this server's own appSettings (RemotableObjects.exe.config: ConnectionString,
// ConnectionStringRPT). Main serves it on 127.0.0.1 at the ports the client builds its URLs with.
using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace RemotableObjects
{
    public class MyRemotableObject : MarshalByRefObject
    {
        public string GetConnectionString()
        {
            return ConfigurationManager.AppSettings["ConnectionString"];
        }

        public string GetConnectionStringRPT()
        {
            return ConfigurationManager.AppSettings["ConnectionStringRPT"];
        }

        static void Main()
        {
            // tcp 5050 / http 5060: GetConnectionString; tcp 8080 / http 8090: GetConnectionStringRPT.
            foreach (int port in new[] { 5050, 8080 })
                ChannelServices.RegisterChannel(new TcpServerChannel(Channel("tcp", port), null), false);
            foreach (int port in new[] { 5060, 8090 })
                ChannelServices.RegisterChannel(new HttpServerChannel(Channel("http", port), null), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(MyRemotableObject), "MyRemotableObject", WellKnownObjectMode.SingleCall);
            Console.WriteLine("RemotableObjects: MyRemotableObject on 127.0.0.1 tcp 5050/8080, http 5060/8090");
            Thread.Sleep(Timeout.Infinite);
        }

        private static IDictionary Channel(string kind, int port)
        {
            Hashtable p = new Hashtable();
            p["name"] = kind + port;
            p["port"] = port;
            p["bindTo"] = "127.0.0.1";
            return p;
        }
    }
}
