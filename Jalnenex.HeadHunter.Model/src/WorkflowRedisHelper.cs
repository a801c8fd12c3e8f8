/*
 * Keeps per-staff workflow strings in one hash whose name comes from RedisKey.StaffWorkflowNew,
 * keyed by staff id. It also pushes and pops messages on the queue named by
 * RedisKey.EnqueueStaffWorkflow. Each call opens a new RedisGalronorHelper with second argument 0.
 */
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    using global::HeadHunter.FrameWork.Redis;
    using System.Collections.Generic;

    public class WorkflowRedisHelper
    {
        /// <summary>
        /// A mutable public static, so reassigning it sends every later hash call to another hash.
        /// </summary>
        public static string RedisStaffWorkflow = RedisKey.StaffWorkflowNew;

        public static void SetCaptcha(string input, string staffId)
        {
            // The parameters come value first and staff id second, the reverse of SetHash's
            // key-then-value order.
            new RedisGalronorHelper(RedisStaffWorkflow, 0).SetHash(staffId, input);
        }

        public static void RemoveHash(string staffId)
        {
            new RedisGalronorHelper(RedisStaffWorkflow, 0).RemoveHash(staffId);
        }

        public static string GetCaptcha(string staffId)
        {
            var input = new RedisGalronorHelper(RedisStaffWorkflow, 0).GetHash(staffId);

            return input;
        }


        public static Dictionary<string, string> GetAllCaptcha()
        {
            var input = new RedisGalronorHelper(RedisStaffWorkflow, 0).GetAllHash();

            return input;
        }
    }

    public class WorkflowEnqueueRedisHelper
    {
        /// <summary>
        /// Reassigning this redirects every later enqueue and dequeue.
        /// </summary>
        public static string EnqueueName = RedisKey.EnqueueStaffWorkflow;

        public static void EnqueueMessage(string message)
        {
            new RedisGalronorHelper("", 0).EnqueueMessage(message, EnqueueName);
        }

        public static string DequeueMessage()
        {
            return new RedisGalronorHelper("", 0).DequeueMessage(EnqueueName);
        }
    }
}
