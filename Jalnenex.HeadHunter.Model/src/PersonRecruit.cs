/*
 * Represents a person entered against a JobRecruit, with contact and profile fields and two
 * company ids, and checks its remarks text.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PersonRecruit : EntityBase
    {
        public string Validate()
        {
            // The two conditions are chained in order: empty or null remarks first, then more than
            // 300 characters, so a remark of exactly 300 characters meets neither.
            return new Validator<PersonRecruit>(this).Validate(s => string.IsNullOrEmpty(s.Remarks), "请填写回访内容")
                                                      .Validate(s => s.Remarks.Length > 300, "回访内容字数过多")
                                                      .ErrorMessageString;
        }

        public int Id { get; set; }
        public string CandidateName { get; set; }
        public string MobilePhone { get; set; }
        public DateTime? CreateTime { get; set; }
        public int? Status { get; set; }
        public string Remarks { get; set; }
        public int JobRecruitId { get; set; }
        public int? Age { get; set; }
        public bool? HasHrExperience { get; set; }
        public bool? HasSalesExperience { get; set; }
        public int? StaffId { get; set; }
        public int? GenderId { get; set; }
        public int? SourceType { get; set; }
        public int? MemberId { get; set; }
        public int TType { get; set; }
        public string TContext { get; set; }
        public int IntoCompanyId { get; set; }
        public int RollOutCompanyId { get; set; }
        public string JobTitle { get; set; }

        public virtual JobRecruit JobRecruit { get; set; }
    }
}
