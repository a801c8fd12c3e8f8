/*
 * Extends AccessLog with staff, company and position names, and defines byte status codes: Normal
 * is 0 and Exception is 1.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class AccessLogInfo : AccessLog
    {
        public string StaffName { get; set; }

        public string CompanyName { get; set; }

        public string PositionName { get; set; }
    }

    public class AccessLogStatus
    {
        /// <summary>
        /// 0
        /// </summary>
        public const byte Normal = 0;

        /// <summary>
        /// 1
        /// </summary>
        public const byte Exception = 1;
    }
}
