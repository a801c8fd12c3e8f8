/*
 * Lookup tables keyed by mail account type code: SmtpServices gives the SMTP service and
 * SmtpServiceSuffix the address suffix. Only keys 1 and 2 exist, the values of
 * MailAccountType.JalnenexDotCN and JalnenexDotCom, so indexing with 0 or 3 throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class MailAccountSmtpConfig
    {
        public static readonly Dictionary<int, SmtpService> SmtpServices;
        public static readonly Dictionary<int, string> SmtpServiceSuffix;

        static MailAccountSmtpConfig()
        {
            SmtpServices = new Dictionary<int, SmtpService>();
            SmtpServiceSuffix = new Dictionary<int, string>();

            SmtpServices.Add(1, SmtpConfig.Service1);
            SmtpServices.Add(2, SmtpConfig.Service4);

            SmtpServiceSuffix.Add(1, "@jalnenex.cn");
            SmtpServiceSuffix.Add(2, "@jalnenex.com");
        }
    }
}
