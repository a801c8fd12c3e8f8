/*
 * Records one resume-matching run by a staff member. It keeps the source resume's experience count
 * and type, how many resumes matched and the highest match score, whether the source held contact
 * details, and the id of the resume created from it.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class QueryResumeResult
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int SourceResumeExpCount { get; set; }
        public int SourceResumeType { get; set; }
        public int MatchResumeCount { get; set; }
        public decimal MatchResumeMaxScore { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// SourceResumeHasContact为true时描述为唯一联系人
        /// SourceResumeHasContact为false时为候选人
        /// </summary>
        public bool SourceResumeHasContact { get; set; }
        /// <summary>
        /// 创建候选人简历
        /// </summary>
        public int CreatedResumeId { get; set; }
    }
}
