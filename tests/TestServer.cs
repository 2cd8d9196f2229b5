/*
 * Starts the in-process server with one known user on a free loopback port. Each server-backed
 * test gets its own server, plus settings that point at it as a custom server. ServerTest's
 * constructor starts the server and saves those settings. SignIn stores a fresh token for the
 * known user, and Dispose stops the server after the test.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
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
            // Port 0 asks the system for a free port. The probe is then stopped so the caller can
            // bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    /// <summary>
    /// A test against its own stand-in server, with settings that point at it as a custom server.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        protected readonly StandInServer server;
        protected readonly string url;
        protected readonly OfficeProcessContext context;

        protected ServerTest()
        {
            (server, url) = TestServer.Start();
            // NewContext empties the shared settings folder, so each test starts from default
            // settings.
            context = Ui.NewContext();
            var settings = context.SettingsService.GetDefaults();
            settings.Server = ServerOptions.MakeCustomOption();
            settings.Server.Url = url;
            context.SettingsService.Save(settings);
        }

        protected string SignIn()
        {
            var settings = context.SettingsService.Load();
            settings.Login = TestServer.User;
            settings.AuthToken = new Daltalio.ServiceClient.DaltalioServiceClient(url).SignIn(TestServer.User, TestServer.Password, "default").Token;
            context.SettingsService.Save(settings);
            return settings.AuthToken;
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
