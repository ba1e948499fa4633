// Stand-in for the diag Manager server (not part of this project): starts it on 127.0.0.1.
using System;

namespace TeltaTix.OtxDiagManager.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8888;
            using (var manager = new StandInManager(port))
            {
                manager.Start();
                Console.WriteLine($"Stand-in Manager listening on 127.0.0.1:{manager.Port}; Ctrl+C stops it.");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
