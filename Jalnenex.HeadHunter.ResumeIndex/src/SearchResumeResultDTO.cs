using System;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// One page of search output. Count and RecordCount are separate members, and RecordCount is a
    /// public field rather than a property.
    /// </summary>
    public class SearchResumeResultDTO
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// This is a field, not a property. Serializers or binders that only read properties will
        /// skip it.
        /// </summary>
        public int RecordCount;
        /// <summary>
        /// Null or empty when the page holds no hits.
        /// </summary>
        public SearchResumeResultItemDTO[] ResultItemDtos { get; set; }
    }

    public class SearchResumeResultItemDTO
    {
        /// <summary>
        /// A flat row for listing results. Value-type members such as Age, the dates and the IDs
        /// come out as 0 or DateTime.MinValue when no data fills them.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///     性别
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        ///     年龄
        /// </summary>
        public int Age { get; set; }
        /// <summary>
        ///     出生日期
        /// </summary>
        public DateTime Birthdate { get; set; }
        /// <summary>
        /// 当前学历
        /// </summary>
        public string EducationLevel { get; set; }
        /// <summary>
        ///     工作年限
        /// </summary>
        public int YearsExperience { get; set; }
        /// <summary>
        ///     现居住地ID
        /// </summary>
        public string LiveLocationId { get; set; }
        /// <summary>
        ///     现居住地名称
        /// </summary>
        public string LiveLocationName { get; set; }
        /// <summary>
        ///     户籍ID
        /// </summary>
        public string NativeLocationId { get; set; }
        /// <summary>
        ///     户籍名称
        /// </summary>
        public string NativeLocationName { get; set; }
        /// <summary>
        ///     近职位名称
        /// </summary>
        public string RecentJobTitle { get; set; }

        /// <summary>
        ///     最近工作的行业名称
        /// </summary>
        public string Industry { get; set; }

        /// <summary>
        ///     最近更新时间
        /// </summary>
        public DateTime LastUpdatedTime { get; set; }

        /// <summary>
        ///     最近更新时间字符串表示形式
        /// </summary>
        public string LastUpdatedTimeStr { get; set; }

        /// <summary>
        ///     简历来源
        /// </summary>
        public int ResumeSource { get; set; } //简历来源

        /// <summary>
        /// The same résumé key as SearchResult.Id and Resume.ResumeId.
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// Nullable, so a résumé with no report has null here rather than 0.
        /// </summary>
        public int? ResumeReportId { get; set; }

        /// <summary>
        ///     面试人数
        /// </summary>
        public int JobCandidateCount { get; set; }

        /// <summary>
        ///     备忘录数量
        /// </summary>
        public int MemoCount { get; set; }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string KeywordsHtml { get; set; }

        /// <summary>
        /// 简历创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        ///     推荐状态
        /// </summary>
        public string ResumeTuijianStatus { get; set; }

        /// <summary>
        ///     简历完整性，基本信息(0：未完全，1：完整)
        /// </summary>
        public int BaseInfoCompleted { get; set; }

        /// <summary>
        ///     简历完整性，求职意向(0：未完全，1：完整)
        /// </summary>
        public int CareergoalCompleted { get; set; }

        /// <summary>
        ///     简历完整性，工作经验(0：未完全，1：完整)
        /// </summary>
        public int ExperienceCompleted { get; set; }

        /// <summary>
        ///     简历完整性，教育背景(0：未完全，1：完整)
        /// </summary>
        public int EducationCompleted { get; set; }

        /// <summary>
        ///     简历完整性，项目经验(0：未完全，1：完整)
        /// </summary>
        public int ProjectExperienceCompleted { get; set; }


        /// <summary>
        ///     简历完整性，语言(0：未完全，1：完整)
        /// </summary>
        public int LanguageCompleted { get; set; }

        /// <summary>
        ///     简历完整性，照片(0：未完全，1：完整)
        /// </summary>
        public int PhotoCompleted { get; set; }

        /// <summary>
        ///     近职公司名称
        /// </summary>
        public string RecentCompany { get; set; }

        /// <summary>
        ///     工作经验数量
        /// </summary>
        public int ExperienceCount { get; set; }

        /// <summary>
        ///     教育经历数量
        /// </summary>
        public int EducationCount { get; set; }

        /// <summary>
        ///     创建人ID
        /// </summary>
        public int CreaterStaffId { get; set; }

        /// <summary>
        ///     创建人名称
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        ///     JobId
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        ///     简历分值，表示简历的信息是否完整，完整为3分，未完整的话分值根据完整项数量而定
        /// </summary>
        public int ResumeScore { get; set; }

        /// <summary>
        /// The candidate's phone number, carried in the result row.
        /// </summary>
        public string MobileNumber { get; set; }
    }

    /// <summary>
    /// A slim row holding only ID, name, phone and job name.
    /// </summary>
    public class SearchResumeResultItemsDTO
    {
        public int ResumeId { get; set; }
        public string Name { get; set; }

        public string MobileNumber { get; set; }

        public string JobName { get; set; }
    }
}
