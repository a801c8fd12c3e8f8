using System;
using System.Threading.Tasks;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 任务提醒
    /// </summary>
    public abstract class Task
    {

        /// <summary>
        /// 格式化的任务时间

        /// </summary>
        public string FormateTaskTime
        {
            get
            {
                // Minute precision only; seconds are dropped, for example 2024-03-05 09:07.
                return this.TaskTime.ToString("yyyy-MM-dd HH:mm");
            }
        }

        /// <summary>
        /// 判断任务正否是当天
        /// </summary>
        /// <returns></returns>
        public bool IsTody()
        {
            // Compares calendar dates only, so any time on today's date counts as today.
            var dt = this.TaskTime.Date;

            return dt.CompareTo(DateTime.Now.Date) == 0;
        }
        /// <summary>
        /// 是否已读
        /// </summary>
        /// <returns></returns>
        public bool IsRead()
        {
            // Only status 1 means read or done; any other byte value counts as unread.
            return this.Status.ToString().Equals("1");
        }

        /// <summary>
        /// 是否超时
        /// </summary>
        public bool IsTimeOut
        {
            get
            {
                // Overdue means still new (status 0) and past its task time; a finished task is
                // never overdue.
                return Status == 0 && this.TaskTime < DateTime.Now;
            }
        }

        /// <summary>
        /// 任务ID
        /// </summary>

        public int Id { get; set; }
        /// <summary>
        /// 提示标题

        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 任务内容
        /// </summary>
        public string TaskContent { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 任务时间
        /// </summary>
        public DateTime TaskTime { get; set; }
        /// <summary>
        /// 提示人ID
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 状态(0新,1完成)
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 提醒时间(分钟)
        /// </summary>
        public int RemindTimeLength { get; set; }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime? RemindTime { get; set; }

        #region 关系

        /// <summary>
        /// Virtual, so Entity Framework can lazy-load the staff member.
        /// </summary>
        public virtual Staff Staff{  get; set;}
        #endregion
    }

}
