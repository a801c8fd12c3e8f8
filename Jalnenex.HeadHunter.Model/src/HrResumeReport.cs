/*
 * One HR-submitted candidate recommendation for a job. It holds the sender, the read and feedback
 * status codes documented below, and a flattened copy of the candidate's profile and company
 * details. Education, experience, language and project rows refer back to it through
 * HrResumeReportId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// HR 推荐表
    /// </summary>
    public class HrResumeReport
    {
        /// <summary>
        /// 推荐id
        /// </summary>
        public int HrResumeReportId { get; set; }
        /// <summary>
        /// 推荐人id
        /// </summary>
        public int? HrId { get; set; }
        /// <summary>
        /// 职位ID
        /// </summary>
        public int? JobId { get; set; }
        /// <summary>
        /// 是否已读 0未读 1已读 2转HC-IQ系统
        /// </summary>
        public int? IsRead { get; set; }
        /// <summary>
        /// 推荐状态 0 待反馈 1 有意愿 2 不感兴趣 3 不合适 4 无效简历 5 拒绝
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 推荐人id
        /// </summary>
        public int? ReferrerStaffId { get; set; }
        /// <summary>
        /// 插入简历id
        /// </summary>
        public int? ReferenceResumeId { get; set; }
        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// From here down, the fields describe the candidate. Each annual salary amount is paired
        /// with a string type field that qualifies it.
        /// </summary>
        public string JobTitle { get; set; }

        public string AnnualSalaryType { get; set; }

        public decimal AnnualSalary { get; set; }

        public string DesiredAnnualSalaryType { get; set; }

        public decimal DesiredAnnualSalary { get; set; }

        public string Comment { get; set; }


        public string Name { get; set; }

        public string GenderId { get; set; }

        /// <summary>
        /// Birthdate is not nullable, so a report saved without one stores DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime Birthdate { get; set; }

        public string MaritalStatus { get; set; }

        /// <summary>
        /// WorkExperience is nullable, unlike Birthdate, so it can be left unknown.
        /// </summary>
        public int? WorkExperience { get; set; }

        public string LiveLocationId { get; set; }

        public string NativeLocationId { get; set; }

        public string PhotoAccessCode { get; set; }

        public string CompanyFullName { get; set; }

        public string CompanyWebSiteUrl { get; set; }

        public string CompanyAddress { get; set; }

        public string CompanyHunterCallNumber { get; set; }

        public string Photo { get; set; }



    }
}
