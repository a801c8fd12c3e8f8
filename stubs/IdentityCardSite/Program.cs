// Stand-in for the identity-card check site: starts SiteServer (stubs/IdentityCardSite/SiteServer.cs) on 127.0.0.1.
using System;

namespace IdentityCardSite
{
    public static class Program
    {
        /// <summary>IdentityCardSite.exe [base address, default http://127.0.0.1:18004/] [data file, default site.txt beside the program]</summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18004/";
            var data = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.txt");
            using (var server = new SiteServer(prefix, data))
            {
                server.CaptchaIssued += (session, code) => Console.WriteLine("captcha {0} for {1}", code, session);
                server.Start();
                Console.WriteLine("identity-card check site on {0}; Ctrl+C stops it", prefix);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
