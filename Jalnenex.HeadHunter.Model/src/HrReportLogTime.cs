/*
 * Adds one further logged time to an HrReportLog row, next to that row's creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class HrReportLogTime
    {
        public int HrReportLogTimeId { get; set; }
        public int HrReportLogId { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime LogTime { get; set; }

    }
}
