/*
 * Holds one language skill of a resume and writes its add, update and delete history into a
 * ResumeEditLog. Each write adds a LanguageSkillNode row with empty values and a
 * LanguageSkillValue row beneath it whose value is "LanguageId|ProficiencyId". That value goes on
 * the after side for adds, on both sides for updates and on the before side for deletes.
 */
using System;
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeLanguage
    {
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only LanguageId is compared, matching GetHashCode; the argument is cast directly, so
            // it must be a ResumeLanguage or null.
            return ((ResumeLanguage)obj).LanguageId == this.LanguageId;
        }

        /// <summary>
        /// 作为列表中的序号使用
        /// </summary>
        public int Index { get; set; }

        public string Language { get; set; }

        public override int GetHashCode()
        {
            if (LanguageId != null)
            {
                return LanguageId.GetHashCode();
            }
            return 0;
        }

        public static ResumeLanguage CreateNew()
        {
            // Starts from the None values of both lookups, with no resume attached.
            return new ResumeLanguage() 
            {
                LanguageId = LanguageCategory.None,
                ProficiencyId = LanguageProficiency.None,
                Resume = null,
                ResumeId = 0,
                SortOrder = 0
            };

        }
        internal void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
        {
            // The node row is added to the log before its child, and the child points to it
            // through Parent.
            ResumeEditLog_Change parent = ResumeEditLog_Change.CreateResumeEditLogOfAdd((int)ResumePropertyCodeDef.LanguageSkillNode,
                null, this.ResumeId, 0, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd((int)ResumePropertyCodeDef.LanguageSkillValue,
                parent, this.ResumeId, 0, string.Empty, FrmLang()));
        }

        /// <summary>
        /// 表示特定的内容：语言|水平
        /// </summary>
        private string  FrmLang()
        {
            // Example: LanguageId "x" with ProficiencyId "y" gives "x|y"; null parts format as
            // empty, giving "|" when both are null.
            return string.Format("{0}|{1}", this.LanguageId, this.ProficiencyId);
        }

        /// <summary>
        /// 添加简历的记录到ResumeEditLog中,s表示编辑前的更新数据
        /// </summary>
        internal void CreateChangeOfUpdate(ResumeEditLog log, ResumeLanguage s, bool allowScore = true)
        {
            // No rows are written when language and proficiency are both unchanged; s must not be
            // null.
            if (FrmLang() == s.FrmLang())
            {
                return;
            }
            ResumeEditLog_Change parent = ResumeEditLog_Change.CreateResumeEditLogOfUpdate((int)ResumePropertyCodeDef.LanguageSkillNode,
                 null, this.ResumeId, 0, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate((int)ResumePropertyCodeDef.LanguageSkillValue,
                parent, this.ResumeId, 0, s.FrmLang(), FrmLang()));
        }

        internal void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {

            ResumeEditLog_Change parent = ResumeEditLog_Change.CreateResumeEditLogOfDelete((int)ResumePropertyCodeDef.LanguageSkillNode,
                null, ResumeId, 0, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete((int)ResumePropertyCodeDef.LanguageSkillValue,
                parent, ResumeId, 0, FrmLang(), string.Empty));
        }

        public int ResumeId { get; set; }

        public string LanguageId { get; set; }

        public string ProficiencyId { get; set; }

        public byte SortOrder { get; set; }

        public string ProficiencyText { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
