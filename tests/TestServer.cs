using System.Net;
using System.Net.Sockets;
using DaltalioServer;

namespace Daltalio.Tests
{
    /// <summary>
    /// The stand-in document service started in-process on a free loopback port.
    /// </summary>
    public static class TestServer
    {
        public const string User = "alice@example.com";
        public const string Password = "secret";

        public static (StandInServer Server, string Url) Start()
        {
            var port = FreePort();
            var server = new StandInServer();
            server.AddUser(User, Password);
            server.Start(port);
            return (server, $"http://127.0.0.1:{port}");
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
