using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Newtonsoft.Json;

namespace Examples
{
    /// <summary>
    /// ModelWorkflowRedis &lt;staffId&gt; &lt;type&gt; &lt;businessId,...&gt; [done businessId...]: puts the staff member's to-do
    /// list of that business type in Redis (WorkflowRedisHelper, server from RedisConnection), marks the given
    /// business ids done through WorkflowMerge.UpdateWorkflowMergeByRedis1, prints what Redis then holds, and
    /// removes the entry again.
    /// </summary>
    public static class ModelWorkflowRedisExample
    {
        public static void Run(string[] args)
        {
            var staffId = args[0];
            var type = int.Parse(args[1]);
            var ids = args[2].Split(',').Select(int.Parse).ToList();
            WorkflowRedisHelper.SetCaptcha(JsonConvert.SerializeObject(new List<WorkflowMergeRedisData> { new WorkflowMergeRedisData { Type = type, BusinessIds = ids, Count = ids.Count } }), staffId);
            var merge = new WorkflowMerge();
            foreach (var done in args.Skip(3))
                Console.WriteLine("done {0}: {1}", done, merge.UpdateWorkflowMergeByRedis1(int.Parse(done), type));
            Console.WriteLine("redis {0}[{1}] = {2}", WorkflowRedisHelper.RedisStaffWorkflow, staffId, WorkflowRedisHelper.GetCaptcha(staffId));
            WorkflowRedisHelper.RemoveHash(staffId);
        }
    }
}
