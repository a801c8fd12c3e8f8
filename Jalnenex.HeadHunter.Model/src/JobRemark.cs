/*
 * Memo attached to a job, with its author, time, content and related reminder messages. The
 * protected Create sets author, time and content, and CreateJobMemo adds the job; both link
 * through navigation properties, so JobId and CreaterStaffId are not assigned in this code.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位备忘备注
    /// </summary>
    public class JobRemark
    {
        /// <summary>
        /// Messages starts empty so reminders can be added without a null check.
        /// </summary>
        public JobRemark()
        {
            Messages = new HashSet<Message>();
        }
        public int Id { get; set; }

        /// <summary>
        /// 职位Id
        /// </summary>
        public int? JobId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        public virtual Job Job { get; set; }
        public virtual Staff Staff { get; set; }
        /// <summary>
        /// 提醒
        /// </summary>
        public virtual ICollection<Message> Messages { get; set; }

        /// <summary>
        /// Shared builder where the caller supplies the time, so a remark can carry a moment other
        /// than now.
        /// </summary>
        protected static JobRemark Create(Staff staff, string content, DateTime now)
        {
            return new JobRemark()
            {
                Staff = staff,
                CreatedTime = now,
                Content = content
            };
        }

        /// <summary>
        /// 创建职位备忘
        /// </summary>
        /// <param name="staff">当前员工</param>
        /// <param name="job">职位</param>
        /// <param name="content">内容</param>
        /// <param name="time">时间</param>
        public static JobRemark CreateJobMemo(Staff staff, Job job, string content, DateTime time)
        {
            JobRemark remark = Create(staff, content, time);
            remark.Job = job;
            return remark;
        }
    }
}
