/*
 * Plain record of one saved delivery-center row per job candidate, carrying job, client, resume
 * and consultant ids, step status, performance date and actual fee. It keeps separate company ids
 * for the job and for performance, and links to Company and Staff.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 交付中心数据保存
    /// </summary>
    public class DeliveryCenterStatistic
    {
        public int Id { get; set; }
        public int JobCandidateId { get; set; }
        public int JobId { get; set; }
        public int ClientId { get; set; }
        public int CompanyIdOfJob { get; set; }
        public int CompanyIdOfPerformance { get; set; }
        public int StepStatus { get; set; }
        public int FinalRuZhi { get; set; }
        public int PerformanceDate { get; set; }
        public int ResumeId { get; set; }
        public decimal ActualFee { get; set; }
        public DateTime CreatedTime { get; set; }
        public int ConsultantStaffId { get; set; }

        public virtual Company Company { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
