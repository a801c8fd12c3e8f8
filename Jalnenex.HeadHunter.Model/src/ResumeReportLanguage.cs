/*
 * Holds one language entry of a resume report, built either from a resume language record under a
 * given sort order or as a copy of another report entry.
 */
using System;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeReportLanguage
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
        /// 结果页使用：编号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// ResumeSourceId is filled from the source's LanguageId, the same value that goes into
        /// LanguageId.
        /// </summary>
        public static ResumeReportLanguage FromResume(ResumeLanguage source, byte sortOrder)
        {
            return new ResumeReportLanguage
            {
                ResumeSourceId = source.LanguageId,
                LanguageId = source.LanguageId,
                ProficiencyId = source.ProficiencyId,
                SortOrder = sortOrder,
            };
        }

        /// <summary>
        /// Copies only the language, proficiency, sort order and source id. ResumeReportId, IsEdit,
        /// Index and ResumeOperationStatus stay at their defaults for the caller to set.
        /// </summary>
        public static ResumeReportLanguage FromResumeReport(ResumeReportLanguage source)
        {
            return new ResumeReportLanguage
            {
                LanguageId = source.LanguageId,
                ProficiencyId = source.ProficiencyId,
                SortOrder = source.SortOrder,
                ResumeSourceId = source.ResumeSourceId,
            };
        }

        public int ResumeReportId { get; set; }

        public string LanguageId { get; set; }

        public string ProficiencyId { get; set; }

        public byte SortOrder { get; set; }

        public string ResumeSourceId { get; set; }

        public byte ResumeOperationStatus { get; set; }

        public virtual ResumeReport ResumeReport { get; set; }
    }
}
