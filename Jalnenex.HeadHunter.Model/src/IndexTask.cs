/*
 * Serves as the base record for queued index work. It stores when a task was created, whether and
 * when it was processed, and a one-letter action code: U, D or O.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public abstract class IndexTask
    {
        public const string UpdateAction = "U";
        public const string DeleteAction = "D";
        public const string OptimizeAction = "O";
        /// <summary>
        /// Sets the flag first and then stamps the time, so the two values always change together.
        /// </summary>
        public void SetProcessed()
        {
            this.IsProcessed = true;
            UpdateProcessedTime();
        }

        /// <summary>
        /// Uses local time and leaves IsProcessed unchanged, so calling it alone only restamps the
        /// time.
        /// </summary>
        public void UpdateProcessedTime()
        {
            this.ProcessedTime = DateTime.Now;
        }

        //主键
        public Int32 Id { get; set; }
        //索引任务创建时间
        public DateTime CreatedTime { get; set; }
        //是否已处理
        public Boolean IsProcessed { get; set; }
        //处理时间
        public DateTime? ProcessedTime { get; set; }

        /// <summary>
        /// 操作类型：U=更新，D=删除，O=优化
        /// </summary>
        public String ActionType { get; set; }
    }
}
