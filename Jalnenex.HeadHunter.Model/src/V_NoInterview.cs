/*
 * Holds one candidate row with the same properties and types as V_InterviewFailed, without logic.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class V_NoInterview
    {
       public string Name { get; set; }
       public DateTime Birthdate { get; set; }
       public int? Age { get; set; }
       public string EducationLevelId { get; set; }
       public string LiveLocationId { get; set; }
       /// <summary>
       /// RecordCount may be null, so null and zero need separate handling.
       /// </summary>
       public int? RecordCount { get; set; }
       public int ResumeId { get; set; }
       /// <summary>
       /// YearsExperience is a short, so values above 32767 cannot be stored.
       /// </summary>
       public short YearsExperience { get; set; }
       public string NativeLocationId { get; set; }
       public DateTime? LastUpdatedTime { get; set; }
       public string JobName { get; set; }
       public string ClientName { get; set; }
       public string GenderId { get; set; }
       public string CandidateStatus { get; set; }
       public DateTime CandidateLastCommunicationTime { get; set; }
       public string RecentIndustry { get; set; }
    }
}
