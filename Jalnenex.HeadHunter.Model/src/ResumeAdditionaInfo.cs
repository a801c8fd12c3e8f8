/*
 * Writes add, delete and update entries for a resume's additional-information text into a
 * ResumeEditLog, as a parent change for the item plus a child change for the content; InfoCheck
 * replaces null or empty content with an empty string.
 */
using Jalnenex.HeadHunter.FrameWork;
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeAdditionaInfo
    {
        /// <summary>
        /// 数据变化：添加
        /// </summary>
        public void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
        {
            // The parent change is logged before the child that is created with it as parent;
            // delete follows the same order with the old content.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ResumeAdditionaInfo, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.AdditionaInfoContent, main, ResumeId, Id, string.Empty, AdditionaInfoContent));
        }

        /// <summary>
        /// 数据变化：删除
        /// </summary>
        public void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {
            var main = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ResumeAdditionaInfo, null, ResumeId, Id, string.Empty, string.Empty);
            log.AddChange(main);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.AdditionaInfoContent, main, ResumeId, Id, AdditionaInfoContent, string.Empty));
        }

        /// <summary>
        /// 数据变化：变更
        /// </summary>
        public void CreateChangeOfUpdate(ResumeEditLog log, ResumeAdditionaInfo exp, bool allowScore = true)
        {
            // Here the parent is created first but only logged after the child, and only if the
            // content differs.
            var main = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ResumeAdditionaInfo, null, ResumeId, Id, string.Empty, string.Empty);
            bool contan = false;
            var scoreI = new List<int>();
            // exp holds the earlier value and its content must be non-null, since Equals is called
            // on it.
            if (!exp.AdditionaInfoContent.Equals(AdditionaInfoContent))
            {
                // When Algorithms.Levenshtein times 100 is 80 or more, no score item is kept and a
                // zero-score tip is added to log.Staff.Tips instead; the change is logged either
                // way.
                if (Algorithms.Levenshtein(exp.AdditionaInfoContent, this.AdditionaInfoContent) * 100 < 80)
                {
                    scoreI.Add(ResumePropertyCodeDefine.AdditionaInfoContent);
                }
                else
                {
                    log.Staff.Tips.Add(new TipScoreItem { Description = "编辑了附加信息内容，您编辑的内容重合度大于80%", Score = 0, ScoreType = ScoreType.InCome });
                }
                contan = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.AdditionaInfoContent, main, ResumeId, Id, exp.AdditionaInfoContent, this.AdditionaInfoContent));
            }
            if (contan) log.AddChange(main);
        }

        public void InfoCheck()
        {
            if (string.IsNullOrEmpty(AdditionaInfoContent))
            {
                AdditionaInfoContent = "";
            }

        }


        public int Id { get; set; }
        /// <summary>
        /// 对应简历
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 附加信息内容
        /// </summary>
        public string AdditionaInfoContent { get; set; }







        public virtual Resume Resume { get; set; }
    }
}
