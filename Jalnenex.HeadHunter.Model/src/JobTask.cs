/*
 * A Task tied to a Job. Create builds one owned by the given staff, stamped with the given time
 * and starting as Unfinished; it sets only the Job navigation and leaves JobId unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位的todo
    /// </summary>
    public class JobTask : Task
    {
        public static JobTask Create(Job job, DateTime now, Staff user)
        {
            return new JobTask
                    {
                        Job = job,
                        CreatedTime = now,
                        Staff = user,
                        Status = TaskStatus.Unfinished
                    };
        }

        public int? JobId { get; set; }
        public virtual Job Job { get; set; }
    }
}
