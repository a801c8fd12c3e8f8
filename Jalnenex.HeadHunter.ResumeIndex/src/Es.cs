using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.ResumeIndex
{
/// <summary>
/// One page of typed documents. TotalCount is the count of all matches, so it can exceed
/// Results.Length.
/// </summary>
public class IndexDocResponse<T> where T:class
{
    public Int32 TotalCount { get; set; }
    public T[] Results { get; set; }
}


/// <summary>
/// The same criteria as ESSearchResumeQuery, limited to one group of sub-résumés.
/// </summary>
public class ESSearchResumeGroupQuery : ESSearchResumeQuery
{
    /// <summary>
    /// 子简历集合Id
    /// </summary>
    public int GroupId { get; set; }
}
#region ESQueryClass


/// <summary>
/// The query shape for the ES search. Exclusion criteria sit in the "不包含" region, and OrderBy takes
/// several sort keys in order.
/// </summary>
public class ESSearchResumeQuery
{
    /// <summary>
    /// Page and PageSize default to 0 when the caller does not set them.
    /// </summary>
    public int Page { get; set; }

    public int PageSize { get; set; }

    /// <summary>
    ///     关键词
    /// </summary>
    public String[] KeyWords { get; set; }

    /// <summary>
    /// 是否匹配关键词中的一个，公用的关键词类型
    /// 关键词匹配模式
    /// </summary>
    public bool MatchAnyKeyword { get; set; }

    /// <summary>
    /// 是否搜索关键词高亮显示
    /// </summary>
    public bool IsHightLight { get; set; }

    /// <summary>
    ///     职位名称过滤器
    /// </summary>
    public EsExpFilterDto ExpJobTitleFilter { get; set; }
    /// <summary>
    /// 公司名称过滤器
    /// </summary>
    public EsExpFilterDto ExpCompanyFilter { get; set; }

    /// <summary>
    ///     工作内容过滤器
    /// </summary>
    public EsExpFilterDto ExpDescriptionFilter { get; set; }

    /// <summary>
    ///     工作年限（开始）
    /// </summary>
    public int? YearFrom { get; set; }

    /// <summary>
    ///     年龄（结束）
    /// </summary>
    public int? AgeTo { get; set; }

    /// <summary>
    ///     工作年限（结束）
    /// </summary>
    public int? YearTo { get; set; }

    /// <summary>
    ///     重点大学
    /// </summary>
    public int? KeyUniversity { get; set; }

    /// <summary>
    ///     职业标签集合
    /// </summary>
    public string[] Industries { get; set; }

    /// <summary>
    ///     现居住地,集合
    /// </summary>
    public string[] LiveLocation { get; set; }

    /// <summary>
    /// 户籍
    /// </summary>
    public string[] NativeLocationId { get; set; }

    /// <summary>
    ///     年龄（开始）
    /// </summary>
    public int? AgeFrom { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    public string Gender { get; set; }

    /// <summary>
    /// 创建人ID
    /// </summary>
    public Int32? CreaterStaffId { get; set; }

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
    public SearchResumeQuery.SearchLanguageDto[] Languages { get; set; }

    /// <summary>
    ///     求职意向的期望职位集合
    /// </summary>
    public string[] Desiredoccupations { get; set; }

    /// <summary>
    ///     求职意向的期望地点集合
    /// </summary>
    public string[] Desiredlocations { get; set; }

    /// <summary>
    ///     求职意向的期望薪资（开始）
    /// </summary>
    public int? DesiredSalaryFrom { get; set; }

    /// <summary>
    ///     求职意向的期望薪资（结束）
    /// </summary>
    public int? DesiredSalaryTo { get; set; }

    /// <summary>
    ///     简历最近更新时间（开始）
    /// </summary>
    public DateTime? LastUpdatedTimeFrom { get; set; }

    /// <summary>
    ///     简历最近更新时间（结束）
    /// </summary>
    public DateTime? LastUpdatedTimeTo { get; set; }

    /// <summary>
    ///     推荐状态
    /// </summary>
    public string ResumeTuijianStatus { get; set; }

    /// <summary>
    ///     交付状态
    /// </summary>
    public string TuijianStatus { get; set; }

    /// <summary>
    ///     简历来源
    /// </summary>
    public string Source { get; set; }

    /// <summary>
    ///     照片
    /// </summary>
    public string PhotoCompleted { get; set; }

    /// <summary>
    /// 需要排除的简历ID
    /// </summary>
    public string[] NotResumeIds { get; set; }

    /// <summary>
    ///     排序
    /// </summary>
    public List<ESOrderByDTO> OrderBy { get; set; }

    /// <summary>
    /// Résumé IDs to include; NotResumeIds lists the ones to exclude.
    /// </summary>
    public string[] IncludeResumeIds { get; set; }

    /// <summary>
    /// Creator IDs as strings, unlike the int? CreaterStaffId.
    /// </summary>
    public string[] IncludeCreaterStaffIds { get; set; }
    #region 不包含
    /// <summary>
    /// 不含关键词
    /// </summary>
    public string[] NotKeyWords { get; set; }
    /// <summary>
    ///     不包含教育背景（学校）
    /// </summary>
    public string NotEduSchool { get; set; }
    /// <summary>
    ///     不包含教育背景（专业）
    /// </summary>
    public string NotEduStudyField { get; set; }

    /// <summary>
    /// 是否统招 1:是 0:不是
    /// </summary>
    public int? UnifiedAdmission { get; set; }

    /// <summary>
    ///     不包含工作职位
    /// </summary>
    public EsExpFilterDto NotExpJobTitleFilter { get; set; }

    /// <summary>
    ///     不包含公司名称
    /// </summary>
    public EsExpFilterDto NotExpCompanyFilter { get; set; }
    #endregion
}

/// <summary>
/// ES排序参数
/// </summary>
public class ESOrderByDTO
{
    /// <summary>
    /// 字段
    /// </summary>
    public String Key { get; set; }
    /// <summary>
    /// 升序（1） 或 降序（2）
    /// </summary>
    public int Sort { get; set; }
}
/// <summary>
/// 工作ExpJobTitleFilter or ExpCompanyFilter or ExpDescriptionFilter
/// </summary>
public class EsExpFilterDto
{
    /// <summary>
    ///     关键词
    /// </summary>
    public String KeyWords { get; set; }
    /// <summary>
    /// 匹配模式 1：匹配当前工作 2：匹配所有工作
    /// </summary>
    public int ExpEnum { get; set; }
}
#endregion
}
