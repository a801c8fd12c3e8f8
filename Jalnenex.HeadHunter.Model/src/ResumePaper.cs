/*
 * Writes add, delete and update entries for a resume's paper or monograph text into a
 * ResumeEditLog, as a parent change plus one content child; PaperCheck replaces null or empty
 * content with an empty string.
 */
using Jalnenex.HeadHunter.FrameWork;
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumePaper
    {
        /// <summary>
        /// 数据变化：添加
        /// </summary>
        public void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
        {
            // The parent is logged before the child that is created with it as parent; delete uses
            // the same order with the old content.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ResumePaper, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.PaperContent, main, ResumeId, Id, string.Empty, PaperContent));
        }

        /// <summary>
        /// 数据变化：删除
        /// </summary>
        public void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {
            var main = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ResumePaper, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.PaperContent, main, ResumeId, Id, PaperContent, string.Empty));
        }

        /// <summary>
        /// 数据变化：变更
        /// </summary>
        public void CreateChangeOfUpdate(ResumeEditLog log, ResumePaper exp, bool allowScore = true)
        {
            // On update the parent is logged only if the content changed, and after its child.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ResumePaper, null, ResumeId, Id, string.Empty, string.Empty);
            bool contan = false;
            var scoreI = new List<int>();
            // exp is the earlier version; its PaperContent must be non-null, because Equals is
            // called on it.
            if (!exp.PaperContent.Equals(PaperContent))
            {

                // A Levenshtein value times 100 below 80 keeps a score item; otherwise a
                // zero-score tip goes to log.Staff.Tips, and the change is logged in both cases.
                if (Algorithms.Levenshtein(exp.PaperContent, this.PaperContent) * 100 < 80)
                {
                    scoreI.Add(ResumePropertyCodeDefine.PaperContent);
                }
                else {
                    log.Staff.Tips.Add(new TipScoreItem { Description = "编辑了论文\\专著内容，您编辑的内容重合度大于80%", Score = 0, ScoreType = ScoreType.InCome });    
                }
                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.PaperContent, main, ResumeId, Id, exp.PaperContent, PaperContent));
            }
            if (contan) log.AddChange(main);
        }

        public void PaperCheck()
        {
            if (string.IsNullOrEmpty(PaperContent))
            {
                PaperContent = "";
            }

        }


        public int Id { get; set; }
        /// <summary>
        /// 对应简历
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 论文专著内容
        /// </summary>
        public string PaperContent { get; set; }







        public virtual Resume Resume { get; set; }
    }
}
