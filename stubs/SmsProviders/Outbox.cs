// Stand-in for the SMS providers' servers: where an accepted message would be sent, it is written to
// the outbox folder that appSetting SmsOutbox names (relative paths are taken from the application's base folder).
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ShortMessage.Web.Gateways
{
    internal static class Outbox
    {
        /// <summary>True when "sn:password" stands in the comma list of the given appSetting.</summary>
        public static bool Accepts(string setting, string serialNumber, Func<string, string> password, string given)
        {
            return (ConfigurationManager.AppSettings[setting] ?? "").Split(',').Select(p => p.Split(':'))
                .Any(p => p.Length == 2 && p[0] == serialNumber && string.Equals(password(p[0] + ":" + p[1]), given, StringComparison.OrdinalIgnoreCase));
        }

        public static void Write(string provider, string[] numbers, string content)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SmsOutbox"] ?? "outbox");
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, provider + ".txt"),
                string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, string.Join(",", numbers), content.Replace("\r", " ").Replace("\n", " "), Environment.NewLine));
        }
    }
}
