/*
 * Creates to-do reminder tasks, stamping CreatedTime with the local clock whatever other values
 * are passed.
 */
using System;
using System.Threading.Tasks;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 待办任务
    /// </summary>
    public class ToDoTask : Task
    {
        /// <summary>
        /// Defaults to an empty title and content, a task time of now, staff 0 and status 0.
        /// </summary>
        public ToDoTask() :
            this("", "", DateTime.Now, 0, 0)
        {
        }
        public ToDoTask(string title, string taskContent, DateTime taskTime, int staffId, byte status)
        {
            this.CreatedTime = DateTime.Now;
            this.Title = title;
            this.TaskContent = taskContent;
            this.TaskTime = taskTime;
            this.StaffId = staffId;
            this.Status = status;
        }
    }
}
