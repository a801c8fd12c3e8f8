using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 人才简历证书
    /// </summary>
    public class ResumeReportCertificate
    {
        /// <summary>
        /// Certificate entry of a report, copied from the resume certificate linked by
        /// ResumeCertificateId.
        /// </summary>
        public int Id { get; set; }
        public int ResumeReportId { get; set; }
        /// <summary>
        /// 证书标题
        /// </summary>
        public string TagTitle { get; set; }
        /// <summary>
        /// 获取日期
        /// </summary>
        public DateTime GetTime { get; set; }
        /// <summary>
        /// 证书等级
        /// </summary>
        public string CertificateLevel { get; set; }
        /// <summary>
        /// 证书描述
        /// </summary>
        public string CertificateDescribe { get; set; }
        /// <summary>
        /// 外键关联简历证书ID
        /// </summary>
        public int ResumeCertificateId { get; set; }
        /// <summary>
        /// Navigation to the owning report.
        /// </summary>
        public virtual ResumeReport ResumeReport { get; set; }
    }
}
