/*
 * Defines a resume search filter and three enums for sort field, sort direction and
 * work-experience match mode. Many criteria come both as a single value and as an array, such as
 * Industry and Industries. Numeric ranges and time ranges use nullable From and To pairs, so an
 * unset bound differs from zero.
 */
using System;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class SearchResumeFilterDTO
    {
        public string ResumeId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds several ids, unlike the single ResumeId above.
        /// </summary>
        public string[] ExtResumeId { get; set; } //外部系统传入的ResumeId
        //当前行业
        public string Industry { get; set; }
        public string[] Industries { get; set; }
        //当前职能
        public string Occupation { get; set; }
        /// <summary>
        /// Occupation and Occupations follow the same single-plus-array pattern as Industry and
        /// Industries.
        /// </summary>
        public string[] Occupations { get; set; }
        //工作年限达到
        public int? Years { get; set; }
        //当前薪资(From)
        public int? SalaryFrom { get; set; }
        //当前薪资(To)
        public int? SalaryTo { get; set; }
        //学历
        public string EducationLevel { get; set; } //学历
        public string Location { get; set; }
        public string[] Locations { get; set; }
        //性别
        public string Gender { get; set; }
        //年龄范围
        public int? AgeFrom { get; set; }
        /// <summary>
        /// Both age bounds are nullable, so either can be left unset independently.
        /// </summary>
        public int? AgeTo { get; set; }
        //更新时间
        public DateTime? LastUpdatedTimeFrom { get; set; }
        /// <summary>
        /// Either end of the update-time window can be null.
        /// </summary>
        public DateTime? LastUpdatedTimeTo { get; set; }
        public string Source { get; set; }

        /// <summary>
        /// Keywords are an array here; other fields take a single string.
        /// </summary>
        public string[] KeyWords { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        public string ResumeCode { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string ResumeCodeType { get; set; }
        /// <summary>
        /// 会掌握的外语
        /// </summary>
        public string ResumeLanguage { get; set; }
        /// <summary>
        /// 外语熟练程度
        /// </summary>
        public string ResumeLanguageProficiency { get; set; }
        public string DesiredIndustry { get; set; }
        /// <summary>
        /// The desired-industry, location and occupation criteria each come as both a single value
        /// and an array.
        /// </summary>
        public string[] DesiredIndustries  { get; set; }
        public string Desiredlocation { get; set; }
        public string[] Desiredlocations { get; set; }
        public string Desiredoccupation { get; set; }
        public string[] Desiredoccupations { get; set; }
        public int? DesiredSalaryFrom { get; set; }
        /// <summary>
        /// Nullable salary bounds allow an open-ended range, for example only a lower limit.
        /// </summary>
        public int? DesiredSalaryTo { get; set; }
        /// <summary>
        ///     推荐状态
        /// </summary>
        public string ResumeTuijianStatus { get; set; }
        /// <summary>
        /// 照片特征
        /// </summary>
        public string PhotoCompleted { get; set; }
        /// <summary>
        ///     交付状态
        /// </summary>
        public string TuijianStatus { get; set; }

        /// <summary>
        /// ExpJobTitle 和 ExpCompany
        /// </summary>
        public ExpFilterDto ExpJobTitleFilter { get; set; }
        /// <summary>
        /// Uses the same ExpFilterDto type as the job title filter, so both take the same match
        /// mode.
        /// </summary>
        public ExpFilterDto ExpCompanyFilter { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int? CreaterStaffId { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public OrderByDTO OrderBy { get; set; }
        /// <summary>
        /// 户籍
        /// </summary>
        public string NativeLocation { get; set; }
        /// <summary>
        /// Household location follows the same single-plus-array pattern.
        /// </summary>
        public string[] NativeLocations { get; set; }
    }
    /// <summary>
    /// 排序顺序
    /// </summary>
    public enum SortOrderItem
    {
        /// <summary>
        /// Values start at 1, so default(SortOrderItem), which is 0, matches no named member.
        /// </summary>
        Age = 1,
        EducationLevel = 2,
        WorkExperience = 3
    }
    public enum AscDesc
    {
        /// <summary>
        /// ASC=1 and DESC=2 are the same numbers ESOrderByDTO.Sort uses for ascending and
        /// descending.
        /// </summary>
        ASC = 1,
        DESC = 2
    }
    /// <summary>
    /// 匹配模式 1：匹配当前工作 2：匹配所有工作
    /// </summary>
    public enum ExpEnum
    {
        /// <summary>
        /// Current=1 and All=2 are the same numbers EsExpFilterDto.ExpEnum uses, so
        /// (int)ExpEnum.All gives 2.
        /// </summary>
        Current = 1,
        All = 2
    }
}
