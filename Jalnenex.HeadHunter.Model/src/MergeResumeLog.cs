/*
 * Log entry for one resume merge, recording who performed it, which resume was kept, and one child
 * row per merged resume id. The constructor creates an empty Resumes set so Create can add
 * children at once. Create takes the timestamp from the caller rather than reading the clock. It
 * writes ResumeCount from the input length, so the count and the children come from the same
 * array.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class MergeResumeLog
    {
        public MergeResumeLog()
        {
            Resumes = new HashSet<MergeResumeLog_Resume>();
        }

        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }


        #region 操作人

        /// <summary>
        /// 操作人员工ID
        /// </summary>
        public int ActorStaffId { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string ActorStaffName { get; set; }

        /// <summary>
        /// 操作人公司ID
        /// </summary>
        public int ActorStaffCompanyId { get; set; }

        /// <summary>
        /// 操作公司名称
        /// </summary>
        public string ActorStaffCompanyName { get; set; }

        #endregion


        /// <summary>
        /// 保留下来的简历ID
        /// </summary>
        public int KeepResumeId { get; set; }

        /// <summary>
        /// 合并的简历的数量
        /// </summary>
        public int ResumeCount { get; set; }

        /// <summary>
        /// 合并的简历ID集合
        /// </summary>
        public virtual ICollection<MergeResumeLog_Resume> Resumes { get; set; }


        /// <summary>
        /// resumeIdCollection must be non-null. ResumeCount is its Length with duplicates included,
        /// and each element gets its own Add call, so ids 4, 9 and 4 give a count of 3. Whether
        /// keepResumeId is among the ids is not checked, and an empty array gives a count of 0 and
        /// no children.
        /// </summary>
        public static MergeResumeLog Create(DateTime now, int[] resumeIdCollection, int keepResumeId, int staffId, string staffName, int companyId, string companyName)
        {
            var msg = new MergeResumeLog()
            {
                CreatedTime = now,
                ActorStaffCompanyId = companyId,
                ActorStaffCompanyName = companyName,
                ActorStaffId = staffId,
                ActorStaffName = staffName,
                KeepResumeId = keepResumeId,
                ResumeCount = resumeIdCollection.Length
            };

            foreach (var resumeId in resumeIdCollection)
            {
                msg.Resumes.Add(new MergeResumeLog_Resume()
                {
                    ResumeId = resumeId
                });
            }

            return msg;
        }
    }
}
