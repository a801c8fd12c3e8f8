/*
 * Holds one check of a fee tied to a client, a job and two candidate ids, with who created it and
 * who checked it. CheckStatus, CheckStaffId and CheckTime describe the check. ActualFee and
 * WarrantyPeriod sit beside OldActualFee and OldWarrantyPeriod, so one row holds both current and
 * prior values.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class OfflineRecognitionServiceFeeCheck
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public int JobCandidateId { get; set; }
        public int EntryCandidateId { get; set; }
        public int CheckStatus { get; set; }
        public int CheckStaffId { get; set; }
        /// <summary>
        /// Not nullable, so a row always carries some DateTime here, even before any check.
        /// </summary>
        public DateTime CheckTime { get; set; }
        public string Remark { get; set; }
        public string CheckRemark { get; set; }
        public int CreatedStaffId { get; set; }
        public string CreatedStaffName { get; set; }
        public DateTime CreatedTime { get; set; }
        public decimal ActualFee { get; set; }
        public int WarrantyPeriod { get; set; }
        public int CreatedCompanyId { get; set; }
        public string CreatedCompanyName { get; set; }
        public string JobCandidateContactName { get; set; }
        public DateTime EntryTime { get; set; }
        public decimal OldActualFee { get; set; }
        public int OldWarrantyPeriod { get; set; }
        /// <summary>
        /// 项目对应的税点
        /// </summary>
        public decimal TaxRatio { get; set; }
    }
}
