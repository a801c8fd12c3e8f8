// Stand-in for the Mandao SMS provider's web-reference proxy (MandaoSDKService.WebService). It accepts only the
// serial number listed in appSetting MandaoAccounts ("sn:password") with the MD5 of serial number followed by
// password, and writes each accepted message to the outbox (see Outbox.cs). mt answers a positive message id
// when sent, "-1" for a wrong account and "-2" for an empty number list.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace ShortMessage.Web.Gateways.MandaoSDKService
{
    public class WebService
    {
        static long lastId = DateTime.Now.Ticks / TimeSpan.TicksPerSecond;

        public string mt(string sn, string pwd, string mobile, string content, string ext, string stime, string rrid)
        {
            if (!Outbox.Accepts("MandaoAccounts", sn, Md5OfSerialAndPassword, pwd))
                return "-1";
            var numbers = (mobile ?? "").Split(',').Where(n => n.Trim().Length > 0).ToArray();
            if (numbers.Length == 0)
                return "-2";
            Outbox.Write("mandao", numbers, content);
            return Interlocked.Increment(ref lastId).ToString();
        }

        static string Md5OfSerialAndPassword(string pair)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(pair.Remove(pair.IndexOf(':'), 1))).Select(b => b.ToString("X2")));
        }
    }
}
