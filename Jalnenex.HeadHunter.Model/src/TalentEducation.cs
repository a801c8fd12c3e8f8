/*
 * Defines a talent's education entry with its validation and update, plus a query helper that
 * orders entries ascending by SortOrder. Update copies an edited entry into this one and then
 * resets the sort orders of the owning talent's education list.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class TalentEduExtension
    {
        public static IQueryable<TalentEducation> SortTalentEdu(this IQueryable<TalentEducation> query)
        {
            return query.OrderBy(s => s.SortOrder);
        }
    }

    public class TalentEducation : EntityBase, ISortOrder
    {
        public int Id { get; set; }
        public int? TalentId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IsCurrent { get; set; }
        public string Institution { get; set; }
        public string StudyField { get; set; }
        public string EducationLevelId { get; set; }
        public byte SortOrder { get; set; }
        public string MBAStatus { get; set; }


        public string Check()
        {
            // DateFrom must be set, and Institution and StudyField must each be 1–200 characters;
            // DateTo is not checked.
            return new Validator<TalentEducation>(this).Validate(s => s.DateFrom == DateTime.MinValue, "请选择开始时间！")
                 .Validate(s => string.IsNullOrEmpty(s.Institution), "请填写学校机构！")
                .Validate(s => !string.IsNullOrEmpty(s.Institution) && s.Institution.Length > 200, "学校机构必须1-200字")
                .Validate(s => string.IsNullOrEmpty(s.StudyField), "请填写专业课程！")
                .Validate(s => !string.IsNullOrEmpty(s.StudyField) && s.StudyField.Length > 200, "专业课程必须1-200字")
                .ErrorMessageString;
        }

        public void Update(TalentEducation tEdu)
        {
            this.DateFrom = tEdu.DateFrom;
            this.DateTo = tEdu.DateTo;
            this.IsCurrent = tEdu.IsCurrent;
            this.Institution = tEdu.Institution;
            this.StudyField = tEdu.StudyField;
            this.EducationLevelId = tEdu.EducationLevelId;
            this.MBAStatus = tEdu.MBAStatus;
            // A current entry gets DateTo = DateTime.MinValue, matching Talent.AddEduExp.
            // SortOrder is not copied, and the Talent navigation must be loaded for the reset.
            if (IsCurrent)
                this.DateTo = DateTime.MinValue;
            Talent.TalentEducations.ResetSordOrders();
        }
        #region 外键
        public virtual Talent Talent { get; set; }
        #endregion
    }
}
