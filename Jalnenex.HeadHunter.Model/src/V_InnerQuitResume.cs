/*
 * Holds one staff member's profile, company and candidate-contact fields as plain settable
 * properties, with no logic or validation.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class V_InnerQuitResume
    {
       public string Name { get; set; }
       public int StaffId { get; set; }
       public int? StaffResumeId { get; set; }
       public string LiveLocationId { get; set; }
       public int? PositionId { get; set; }
       public int? Incumbency { get; set; }
       /// <summary>
       /// YearsExperience and CandidateLastCommunicationTime cannot be null, so an unset value
       /// reads as 0 or DateTime.MinValue rather than null.
       /// </summary>
       public short YearsExperience { get; set; }
       public int? Age { get; set; }
       public string NativeLocationId { get; set; }
       public DateTime? LastUpdatedTime { get; set; }
       public int? CompanyId { get; set; }
       public string CompanyName { get; set; }
       public DateTime CandidateLastCommunicationTime { get; set; }
       public string CandidateStatus { get; set; }
       public string Gender { get; set; }
       public string RecentIndustry { get; set; }
       public string EducationLevelId { get; set; }
       /// <summary>
       /// MemoCount may be null, so code that sums it must treat null apart from zero.
       /// </summary>
       public int? MemoCount { get; set; }
        //实报绩效
       public decimal? PerformanceAmount { get; set; }
       //职位名称
       public string PositionName { get; set; }
       //工作地汉字
       public string LiveLocationText { get; set; }
    }
}
