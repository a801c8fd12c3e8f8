/*
 * Queues a resume index task on the context. For a resume that is not deleted, it skips the task
 * when an update task for that resume is still pending.
 */
using System.IO;
using System.Linq;


namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// 索引任务服务
    /// </summary>
    public class IndexTaskService
    {
        /// <summary>
        /// 创建或更新一个简历的索引任务
        /// </summary>
        /// <param name="resume">需要创建或更新任务的简历</param>
        /// <param name="ctx">关联的上下文服务</param>
        public static void NewResumeIndexTask(Resume resume, HeadHunterEntities ctx)
        {
            // 索引任务采用累加方式，如果仍有未完成的更新索引任务，则不再添加
            // 但如果已经是删除操作，则需要加入一个新的索引任务（因为删除动作不能覆盖，保证对方删除一次即可）
            if (!resume.Deleted)
            {
                // A pending task with action "U" for this resume suppresses a new one. Deleted
                // resumes skip this check and always get a new task.
                var notYetExecute = ctx.IndexTasks.OfType<ResumeIndexTask>().Any(s => s.ResumeId == resume.ResumeId && s.ActionType == "U");
                if (notYetExecute)
                    return;
            }
            ResumeIndexTask task = ResumeIndexTask.Create(resume);
            // The task is only added to the context; nothing here saves it.
            ctx.IndexTasks.Add(task);
        }
    }
}
