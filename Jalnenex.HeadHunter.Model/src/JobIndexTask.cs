/*
 * Describes a request to update one job's index entry; Create fills the inherited IndexTask
 * fields, and this class adds only the job link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 更新职位索引任务
    /// </summary>
    public class JobIndexTask : IndexTask
    {
        public static JobIndexTask Create(int jobId, string action)
        {
            // Tasks start unprocessed with no ProcessedTime, CreatedTime uses local time, and the
            // action string is stored as passed without any check.
            return new JobIndexTask()
            {
                ActionType = (action),
                CreatedTime = DateTime.Now,
                IsProcessed = false,
                ProcessedTime = null,
                JobId = (jobId)
            };
        }

        /// <summary>
        /// 职位索引更新Id
        /// </summary>
        public int? JobId { get; set; }

        public virtual Job Job { get; set; }
    }
}
