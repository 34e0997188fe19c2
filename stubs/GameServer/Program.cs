// Server stand-in, run on its own: starts the login, platform and game servers and the
// announcement page on 127.0.0.1 and serves until the process is killed.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StandInServer server = new StandInServer();
            server.Start();
            Console.WriteLine("GameServer on 127.0.0.1: login " + server.LoginPort + ", platform " + server.PlatformPort
                + ", game " + server.GamePort + ", announcement http " + server.HttpPort);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.WaitOne();
            server.Stop();
        }
    }
}
