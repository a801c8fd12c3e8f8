/*
 * Records one progress step of an HR recommendation, identified by HrResumeReportId, with a
 * description and status. Optional dates cover TuiJianTime, LiZhiTime and the from/to ranges for
 * offer and RuZhi; each is nullable, so a step can leave the others unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///HR推荐进度日志表
    /// </summary>
    public class HrReportLog
    {
        public int HrReportLogId { get; set; }
        public int HrResumeReportId { get; set; }
        public DateTime CreatedTime { get; set; }
        public string LogDesc { get; set; }
        public int Status { get; set; }
        public DateTime? TuiJianTime { get; set; }
        public DateTime? RuZhiTimeFrom { get; set; }
        public DateTime? LiZhiTime { get; set; }
        public DateTime? OfferTimeFrom { get; set; }
        public DateTime? OfferTimeTo { get; set; }
        public DateTime? RuZhiTimeTo { get; set; }
    }
}
