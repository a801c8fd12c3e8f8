// Stand-in for the company look-up API: starts ApiServer (stubs/TianyanchaApi/ApiServer.cs) on 127.0.0.1.
using System;

namespace TianyanchaApiServer
{
    public static class Program
    {
        /// <summary>TianyanchaApiServer.exe [base address, default http://127.0.0.1:18026/] [data file, default companies.json beside the program]</summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18026/";
            var data = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.json");
            using (var server = new ApiServer(prefix, data))
            {
                server.Start();
                Console.WriteLine("company look-up API on {0}; Ctrl+C stops it", prefix);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
