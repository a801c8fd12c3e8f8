using System;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    /*
     * 简历搜索条件
     */
    public class SearchResumeQuery
    {
        /// <summary>
        /// Page and PageSize are plain ints, so both default to 0 when the caller does not set
        /// them.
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
        /// 户籍
        /// </summary>
        public string[] NativeLocationId { get; set; }
        /// <summary>
        ///     性别
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        ///     教育背景（学历，开始）
        /// </summary>
        public int? EducationLevelFrom { get; set; }
        /// <summary>
        ///     教育背景（学历，结束）
        /// </summary>
        public int? EducationLevelTo { get; set; }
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
        public SearchLanguageDto[] Languages { get; set; }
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
        public string ResumeTuijianStatus { get; set; }

        /// <summary>
        ///     交付状态
        /// </summary>
        public string TuijianStatus { get; set; }
        /// <summary>
        ///     创建人ID
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// Carried next to CreaterStaffId. The two are separate fields and are not checked against
        /// each other here.
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        ///     开始创建时间
        /// </summary>
        public DateTime? StartCreaterdTime { get; set; }

        /// <summary>
        ///     结束创建时间
        /// </summary>
        public DateTime? EndCreaterdTime { get; set; }

        /// <summary>
        ///     简历来源
        /// </summary>
        public string Source { get; set; } //简历来源

        /// <summary>
        /// A string here, although the result item stores PhotoCompleted as an int flag of 0 or 1.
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
        public class SearchLanguageDto
        {
            /// <summary>
            /// One language requirement. Languages is an array, so several can be given at once.
            /// </summary>
            public string Language { get; set; }
            public string LanguageProficiency { get; set; }
        }
    }
    /// <summary>
    /// Same criteria as SearchResumeQuery plus Name and MobileNumber. Its creation-time bounds are
    /// not nullable, and it has no NativeLocationId.
    /// </summary>
    public class SearchResumeQuerys
    {
        /// <summary>
        /// Name and mobile number are extra lookup fields that SearchResumeQuery does not have.
        /// </summary>
        public string Name { get; set; }
        public string MobileNumber { get; set; }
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
        public string Gender { get; set; }
        /// <summary>
        ///     教育背景（学历，开始）
        /// </summary>
        public int? EducationLevelFrom { get; set; }
        /// <summary>
        ///     教育背景（学历，结束）
        /// </summary>
        public int? EducationLevelTo { get; set; }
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
        public SearchLanguageDto[] Languages { get; set; }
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
        public string ResumeTuijianStatus { get; set; }

        /// <summary>
        ///     交付状态
        /// </summary>
        public string TuijianStatus { get; set; }
        /// <summary>
        ///     创建人ID
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// Free-text creator name, carried next to CreaterStaffId.
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        ///     开始创建时间
        /// </summary>
        public DateTime StartCreaterdTime { get; set; }

        /// <summary>
        ///     结束创建时间
        /// </summary>
        public DateTime EndCreaterdTime { get; set; }

        /// <summary>
        ///     简历来源
        /// </summary>
        public string Source { get; set; } //简历来源

        /// <summary>
        /// A string flag, the same as in SearchResumeQuery.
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
        public class SearchLanguageDto
        {
            /// <summary>
            /// A nested type separate from SearchResumeQuery.SearchLanguageDto. The two have the
            /// same members but cannot be assigned to each other.
            /// </summary>
            public string Language { get; set; }
            public string LanguageProficiency { get; set; }
        }
    }
}
