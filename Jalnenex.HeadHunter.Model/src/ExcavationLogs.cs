/*
 * Records one trace entry for a resume taken from an external client. It holds who acted, for
 * which company, when the resume was viewed, whether and where it was recommended to an internal
 * job and client, and a link to the resume.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///     挖联行人才-留痕（为以后很多的操作做准备）
    /// </summary>
    public class ExcavationLogs
    {
        public int ID { get; set; }

        public int ResumeId { get; set; }

        public string ResumeName { get; set; }

        public int ExcavationClientId { get; set; }

        /// <summary>
        ///     挖掘客户名
        /// </summary>
        public string ExcavationClientName { get; set; }

        public int StaffId { get; set; }

        /// <summary>
        ///     转发操作人名字
        /// </summary>
        public string StaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// 被浏览时间
        /// </summary>
        public DateTime ViewDate { get; set; }

        /// <summary>
        ///     被推荐时间
        /// </summary>
        public DateTime InnerJobCandidateDate { get; set; }

        /// <summary>
        ///     推荐状态-用于确定挖掘人才是否有被推荐过（搜索需要）
        /// </summary>
        public bool IsInnerJobCandidate { get; set; }

        /// <summary>
        /// InnerJobId and InnerClientId are stored next to their names as plain text, with no
        /// navigation properties.
        /// </summary>
        public int InnerJobId { get; set; }

        /// <summary>
        ///     内部职位名称
        /// </summary>
        public string InnerJobName { get; set; }

        public int InnerClientId { get; set; }

        /// <summary>
        ///     内部客户名称
        /// </summary>
        public string InnerClientName { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 该挖掘客户的简历未脱敏的链接地址
        /// </summary>
        public string ThirdResumeUrl { get; set; }
    }
}
