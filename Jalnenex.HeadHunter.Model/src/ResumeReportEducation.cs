/*
 * Holds one education entry of a resume report. FromResume copies a resume education record under
 * a given sort order, and FromResumeReport clones an existing report entry. IsValidate and Check
 * are separate checks: IsValidate tests only the school and the field of study and reports the
 * first one missing, while Check also requires the dates. The constructor gives each new instance
 * a non-null EducationLevel.
 */
using System;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeReportEducation : EntityBase, ISortOrder
    {
        /// <summary>
        /// 用于确定最终的删除动作
        /// id=0   isEdit=0 ==>用户无操作
        /// id=-1  isEdit=0 ==>用户无此项
        /// id<0   isEdit=1 ==>用户增加项
        /// id>0   isEdit=2 ==>用户删除项
        /// </summary>
        public int IsEdit { get; set; }

        /// <summary>
        /// Whitespace-only text counts as empty here, so "  " fails. msg is empty only when the
        /// method returns true.
        /// </summary>
        public bool IsValidate(out string msg)
        {
            if (string.IsNullOrWhiteSpace(Institution))
            {
                msg = "请填写学校机构！";
                return false;
            }
            if (string.IsNullOrWhiteSpace(StudyField))
            {
                msg = "请填写专业课程！";
                return false;
            }
            msg = string.Empty;
            return true;
        }

        /// <summary>
        /// Each predicate is written as the failing case. The end date may stay at
        /// DateTime.MinValue only when IsCurrent is set. Unlike IsValidate, these text tests use
        /// IsNullOrEmpty, so whitespace-only text passes.
        /// </summary>
        public string Check()
        {
            return new Validator<ResumeReportEducation>(this)
              .Validate(s => s.DateFrom == DateTime.MinValue, "请输入开始时间！")
                .Validate(s => s.DateTo == DateTime.MinValue && !s.IsCurrent, "请输入结束时间！")
                .Validate(s => string.IsNullOrEmpty(s.Institution), "请输入学校结构！")
                .Validate(s => string.IsNullOrEmpty(s.StudyField), "请输入专业课程！")

              .ErrorMessageString;
        }


        /// <summary>
        /// ResumeSourceId and ResumeEducationId both take the source's EducationId. Id,
        /// ResumeReportId and IsEdit stay at their defaults.
        /// </summary>
        public static ResumeReportEducation FromResume(Model.ResumeEducation source, byte sortOrder)
        {
            return new ResumeReportEducation
            {
                ResumeSourceId = source.EducationId,
                DateFrom = source.DateFrom,
                DateTo = source.DateTo,
                IsCurrent = source.IsCurrent,
                Institution = source.Institution,
                StudyField = source.StudyField,
                EducationLevel = source.EducationLevel,
                IsUnifiedEnrollment = source.UnifiedAdmission,
                SortOrder = sortOrder,
                ResumeEducationId = source.EducationId
            };
        }

        /// <summary>
        /// Builds a fresh EducationLevelInfo instead of reusing the source's, so later edits to one
        /// level object do not show in the other. A null level or null level fields become empty
        /// strings. Id, ResumeReportId, Index, IsEdit and ResumeOperationStatus are not copied.
        /// </summary>
        public static ResumeReportEducation FromResumeReport(ResumeReportEducation source)
        {
            return new ResumeReportEducation
            {
                ResumeSourceId = source.ResumeSourceId,
                DateFrom = source.DateFrom,
                DateTo = source.DateTo,
                IsCurrent = source.IsCurrent,
                Institution = source.Institution,
                StudyField = source.StudyField,
                SortOrder = source.SortOrder,
                ResumeEducationId = source.ResumeEducationId,
                IsUnifiedEnrollment=source.IsUnifiedEnrollment,
                EducationLevel = new Model.EducationLevelInfo { EducationLevel = source.EducationLevel?.EducationLevel ?? "", MBAStatus = source.EducationLevel?.MBAStatus ?? "" },
            };
        }
        /// <summary>
        /// 结果页使用：编号
        /// </summary>
        public int Index { get; set; }
        public ResumeReportEducation()
        {
            EducationLevel = new EducationLevelInfo();
        }

        public int Id { get; set; }

        public Nullable<int> ResumeReportId { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool IsCurrent { get; set; }

        public string Institution { get; set; }

        public string StudyField { get; set; }

        public byte SortOrder { get; set; }

        public int ResumeSourceId { get; set; }

        public Nullable<bool> IsUnifiedEnrollment { get; set; }

        public int ResumeEducationId { get; set; }

        public int ResumeOperationStatus { get; set; }

        public virtual ResumeReport ResumeReport { get; set; }
        /// <summary>
        /// 学历信息
        /// </summary>
        public EducationLevelInfo EducationLevel { get; set; }
    }
}
