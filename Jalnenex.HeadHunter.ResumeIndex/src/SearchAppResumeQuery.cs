using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// Query used by the app. Gender, education level and recommendation status are arrays of
    /// allowed values rather than single values or From/To ranges.
    /// </summary>
    public class SearchAppResumeQuery
    {
        /// <summary>
        /// Page and PageSize default to 0 when the caller does not set them.
        /// </summary>
        public int Page { get; set; }
        public int PageSize { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        public string[] KeyWords { get; set; }
        /// <summary>
        ///     需要排除的简历ID
        /// </summary>
        public string[] ExcludeResumeIds { get; set; }
        /// <summary>
        ///     匹配任何一个关键词
        /// </summary>
        public bool MatchAnyKeyword { get; set; }
        /// <summary>
        /// 简历ID
        /// </summary>
        public string ResumeId { get; set; }

        /// <summary>
        ///     职位名称过滤器
        /// </summary>
        public ExpFilterDto ExpJobTitleFilter { get; set; }
        /// <summary>
        /// 公司名称过滤器
        /// </summary>
        public ExpFilterDto ExpCompanyFilter { get; set; }
        /// <summary>
        /// 工作内容过滤器
        /// </summary> 
        public ExpFilterDto ExpDescriptionFilter { get; set; }
        /// <summary>
        ///     求职意向的期望地点集合
        /// </summary>
        public string[] Desiredlocations { get; set; }

        /// <summary>
        ///     工作年限（开始）
        /// </summary>
        public int? YearFrom { get; set; }
        /// <summary>
        ///     工作年限（结束）
        /// </summary>
        public int? YearTo { get; set; }
        /// <summary>
        ///     年龄（开始）
        /// </summary>
        public int? AgeFrom { get; set; }
        /// <summary>
        ///     年龄（结束）
        /// </summary>
        public int? AgeTo { get; set; }
        /// <summary>
        ///     现居住地,集合
        /// </summary>
        public string[] LiveLocation { get; set; }

        /// <summary>
        ///     性别
        /// </summary>
        public string[] Gender { get; set; }
        /// <summary>
        ///     教育背景（学历）
        /// </summary>
        public int[] EducationLevel { get; set; }
        /// <summary>
        ///     教育背景（学校）
        /// </summary>
        public string EduSchool { get; set; }
        /// <summary>
        ///     教育背景（专业）
        /// </summary>
        public string EduStudyField { get; set; }
        /// <summary>
        ///     外语
        /// </summary>
        public SearchAppLanguageDto[] Languages { get; set; }
        /// <summary>
        ///     求职状态
        /// </summary>
        public string WorkStatus { get; set; }
        /// <summary>
        ///     求职意向的期望职位集合
        /// </summary>
        public string[] Desiredoccupations { get; set; }
        /// <summary>
        ///     求职意向的期望薪资（开始）
        /// </summary>
        public int? DesiredSalaryFrom { get; set; }
        /// <summary>
        ///     求职意向的期望薪资（结束）
        /// </summary>
        public int? DesiredSalaryTo { get; set; }
        /// <summary>
        ///     求职意向的期望行业集合
        /// </summary>
        public string[] DesiredIndustries { get; set; }
        /// <summary>
        ///     简历最近更新时间（开始）
        /// </summary>
        public DateTime? LastUpdatedTimeFrom { get; set; }
        /// <summary>
        ///     简历最近更新时间（结束）
        /// </summary>
        public DateTime? LastUpdatedTimeTo { get; set; }

        ///<summary>
        /// 推荐状态
        ///</summary>
        public string[] ResumeTuijianStatus { get; set; }

        /// <summary>
        ///     交付状态
        /// </summary>
        public string TuijianStatus { get; set; }
        /// <summary>
        ///     创建人ID
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// Carried next to CreaterStaffId. This query has no creation-time bounds.
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        ///     简历来源
        /// </summary>
        public string Source { get; set; } //简历来源

        /// <summary>
        /// A string flag, the same as in the other query types.
        /// </summary>
        public string PhotoCompleted { get; set; }

        /// <summary>
        ///     期望行业ID集合
        /// </summary>
        public string[] Industries { get; set; }

        /// <summary>
        ///     排序
        /// </summary>
        public OrderByDTO OrderBy { get; set; }

        /// <summary>
        /// 简历
        /// </summary>
        public string[] IncludeResumeIds { get; set; } 
        /// <summary>
        /// 外语程度
        /// </summary>
        public class SearchAppLanguageDto
        {
            /// <summary>
            /// A separate nested type from the other language DTOs, with the same members.
            /// </summary>
            public string Language { get; set; }
            public string LanguageProficiency { get; set; }
        }
        /// <summary>
        /// Holds either a single ResumeId or a list of IDs. An unset ResumeId is 0, and an unset
        /// ResumeIdList is null.
        /// </summary>
        public class ResumeDeleteData
        {
            public int ResumeId { get; set; }
            public List<int> ResumeIdList { get; set; }
        }
    }

}
