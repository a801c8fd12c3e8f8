using System;
using System.IO;
using System.Text;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Examples
{
    /// <summary>U8 &lt;api path&gt; &lt;JSON file&gt;: posts the file to the U8 cloud API at appSetting u8capiurl (the stand-in
    /// stubs/U8Api on this machine): a voucher path (/u8cloud/xsapi/voucher/...) through U8ApiContext.SendData, printing the
    /// status, the vouchers and the reply; any other path, an archive post, through SendObjectData, printing its reply.</summary>
    public static class U8Example
    {
        public static void Run(string[] args)
        {
            var json = File.ReadAllText(args[1], Encoding.UTF8);
            if (!args[0].StartsWith("/u8cloud/xsapi/voucher/"))
            {
                Console.WriteLine(U8ApiContext.SendObjectData(args[0], json));
                return;
            }
            var result = U8ApiContext.SendData(args[0], json);
            Console.WriteLine("status: {0}", result.Item1.status);
            if (!string.IsNullOrEmpty(result.Item1.errormsg))
                Console.WriteLine("error: {0}", result.Item1.errormsg);
            if (result.Item1.data != null && result.Item1.data.Vouchers != null)
                foreach (var voucher in result.Item1.data.Vouchers)
                    Console.WriteLine("voucher {0} of company {1}", voucher.voucherno, voucher.corpno);
            Console.WriteLine(result.Item2);
        }
    }
}
