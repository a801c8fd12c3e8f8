/*
 * Logs each HR login by HrId, with its time, IP address, phone brand and version, system version
 * and an integer channel.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class HrLoginLog
    {
        public int HrLoginLogId { get; set; }

        public int HrId { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

        public string PhoneBrand { get; set; }

        public string PhoneVersion { get; set; }

        public string LoginIp { get; set; }


        public int Channel { get; set; }

        public string SystemVersion { get; set; }
    }
}
