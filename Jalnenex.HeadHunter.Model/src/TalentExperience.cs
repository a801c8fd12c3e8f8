/*
 * Defines a talent's work-experience entry with its validation and an in-place update from an
 * edited copy, which then resets the sort orders of the owning talent's experience list.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class TalentExperience : EntityBase, ISortOrder
    {
        public int Id { get; set; }
        public int? TalentId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IsCurrent { get; set; }
        public string Company { get; set; }
        public string IndustryId { get; set; }
        public string OccupationId { get; set; }
        public string JobTitle { get; set; }
        public string Description { get; set; }
        public byte SortOrder { get; set; }

        public string Check()
        {
            // Company (up to 200), JobTitle (up to 100) and Description (up to 3000 characters)
            // are each required, and IndustryId and OccupationId reject both an empty value and
            // the placeholder "00". Dates are not checked.
            return new Validator<TalentExperience>(this)
                .Validate(s => string.IsNullOrEmpty(s.Company), "请输入公司名称！")
                .Validate(s => !string.IsNullOrEmpty(s.Company) && s.Company.Length > 200, "公司名称必须200字以内！")
                .Validate(s => string.IsNullOrEmpty(s.JobTitle), "请输入职位名称！")
                .Validate(s => !string.IsNullOrEmpty(s.JobTitle) && s.JobTitle.Length > 100, "职位名称必须100字以内！")
                .Validate(s => string.IsNullOrEmpty(s.Description), "请输入职责业绩！")
                .Validate(s => !string.IsNullOrEmpty(s.Description) && s.Description.Length > 3000, "职责业绩必须3000字以内！")
                .Validate(s => string.IsNullOrEmpty(s.IndustryId) || s.IndustryId.Equals("00"), "请选择行业")            
                .Validate(s => string.IsNullOrEmpty(s.OccupationId) || s.OccupationId.Equals("00"), "请选择职业")
                .ErrorMessageString;
        }

        public void Update(TalentExperience exp)
        {
            this.DateFrom = exp.DateFrom;
            // A current job stores DateTime.MinValue as DateTo, as Talent.AddExp does. SortOrder
            // and TalentId are left unchanged, and Talent must be loaded for the reset.
            this.DateTo = exp.IsCurrent ? DateTime.MinValue : exp.DateTo;
            this.IsCurrent = exp.IsCurrent;
            this.Company = exp.Company;
            this.IndustryId =exp.IndustryId;
            this.OccupationId = exp.OccupationId;
            this.JobTitle = exp.JobTitle;
            this.Description = exp.Description;
            Talent.TalentExperiences.ResetSordOrders();
        }

        public virtual Talent Talent { get; set; }
    }
}
