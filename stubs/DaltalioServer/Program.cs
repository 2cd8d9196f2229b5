// Stand-in: starts the replacement of the document service from the command line.
using System;
using System.Threading;

namespace DaltalioServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = 8085;
            var tenant = "default";
            var server = new StandInServer();
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--tenant":
                        tenant = args[i + 1];
                        break;
                    case "--user":
                        var parts = args[i + 1].Split(new[] { ':' }, 2);
                        server.AddUser(parts[0], parts.Length > 1 ? parts[1] : "");
                        break;
                    default:
                        Console.Error.WriteLine("Usage: DaltalioServer.exe [--port N] [--tenant T] [--user NAME:PASSWORD]...");
                        return;
                }
            }
            server.Tenant = tenant;
            server.Start(port);
            Console.WriteLine($"Listening on http://127.0.0.1:{port}/api/v1/ (tenant {tenant})");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
