// Stand-in for the U8 cloud API: starts ApiServer (stubs/U8Api/ApiServer.cs) on 127.0.0.1.
using System;

namespace U8ApiServer
{
    public static class Program
    {
        /// <summary>U8ApiServer.exe [base address, default http://127.0.0.1:18105/]</summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18105/";
            using (var server = new ApiServer(prefix))
            {
                server.Start();
                Console.WriteLine("U8 cloud API on {0}; Ctrl+C stops it", prefix);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
