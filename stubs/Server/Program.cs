// Part of the stand-in for the app's back-end server: runs it on a loopback port from the command line.
using System;
using System.Threading;

namespace Backend
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length == 0 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: dotnet run --project stubs/Server -- <port>");
                return 2;
            }
            StubServer server = new StubServer(port);
            server.Start();
            Console.WriteLine(server.Url);
            ManualResetEvent done = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                done.Set();
            };
            Thread input = new Thread(() =>
            {
                while (Console.In.ReadLine() != null)
                {
                }
                done.Set();
            });
            input.IsBackground = true;
            input.Start();
            done.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
