/*
 * Runs the Redis-backed helpers of Jalnenex.HeadHunter.Model and WorkflowMerge against a live
 * Redis server, and WorkflowMergeMNS against a queue. Keys and queue names carry a per-run suffix
 * so that entries left on the same server by earlier runs don't collide. Each workflow test seeds
 * or drains its own data first, and the hash test removes its entries in a finally block, so a
 * failed assertion leaves nothing behind. Values are kept as JSON lists of WorkflowMergeRedisData,
 * one list per staff id, and are read back through Read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain.Workflow;
using Newtonsoft.Json;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>
    /// Jalnenex.HeadHunter.Model's Redis-backed helpers against the redis-server that .ci/run starts (RedisConnection in
    /// App.config), and WorkflowMergeMNS on the MNS queue stand-in (MNSEndpoint).
    /// </summary>
    [Collection("Model Redis")]
    public class ModelRedisTests
    {
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no hyphens, and the first 8 are kept.
        /// </summary>
        private static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void AIRedisHelper_HashAndQueue()
        {
            // Hash entries set one at a time come back one by one through GetCaptcha and all
            // together through GetAllHash.
            var helper = new AIRedisHelper("ModelTests-AI-" + Run);
            helper.SetCaptcha("a", "1");
            helper.SetCaptcha("b", "2");
            Assert.Equal("2", helper.GetCaptcha("b"));
            Assert.Equal(new Dictionary<string, string> { { "a", "1" }, { "b", "2" } }, helper.GetAllHash());
            helper.RemoveHash("a");
            helper.RemoveHash("b");
            // Once removed, a field reads as null and the hash as empty.
            Assert.Null(helper.GetCaptcha("a"));
            Assert.Empty(helper.GetAllHash());

            var queue = "ModelTests-AIQueue-" + Run;
            // The queue is first in, first out, and dequeuing from an empty queue gives null.
            AIRedisHelper.EnqueueMessage("first", queue);
            AIRedisHelper.EnqueueMessage("second", queue);
            Assert.Equal("first", AIRedisHelper.DequeueMessage(queue));
            Assert.Equal("second", AIRedisHelper.DequeueMessage(queue));
            Assert.Null(AIRedisHelper.DequeueMessage(queue));
        }

        [Fact]
        public void AiGeneralRedisHelper_SetValueUnderPrefixedKey()
        {
            var key = "ModelTests-" + Run;
            // A fresh per-run key is absent until SetValue reports true.
            Assert.False(AiGeneralRedisHelper.ContainsKey(key));
            Assert.True(AiGeneralRedisHelper.SetValue(key));
            Assert.True(AiGeneralRedisHelper.ContainsKey(key));
            // The prefixed key is stored under itself.
            Assert.Equal(AiGeneralRedisHelper.AiGeneral_Job + "_" + key, AiGeneralRedisHelper.GetCaptcha(key));
        }

        [Fact]
        public void WorkflowMerge_ByRedis_ClearsAndRemovesTodoIds()
        {
            // The hex of Run's hash code, with a "9" in front, makes a staff id unique to this
            // run; staffB adds a suffix to differ from it.
            var staffA = "9" + Run.GetHashCode().ToString("x");
            var staffB = staffA + "b";
            // Business id 2 sits in both staffs' type 204 lists, and staffA also has a type 106
            // entry that must survive the type 204 changes.
            WorkflowRedisHelper.SetCaptcha(JsonConvert.SerializeObject(new List<WorkflowMergeRedisData>
            {
                new WorkflowMergeRedisData { Type = 204, BusinessIds = new List<int> { 1, 2 }, Count = 2 },
                new WorkflowMergeRedisData { Type = 106, BusinessIds = new List<int> { 5 }, Count = 1 },
            }), staffA);
            WorkflowRedisHelper.SetCaptcha(JsonConvert.SerializeObject(new List<WorkflowMergeRedisData>
            {
                new WorkflowMergeRedisData { Type = 204, BusinessIds = new List<int> { 2, 3 }, Count = 2 },
            }), staffB);
            try
            {
                var merge = new WorkflowMerge();
                // Id 2 is removed from every staff's type 204 list and that list's Count goes
                // down: A goes from {1,2} with 2 to {1} with 1, and B from {2,3} to {3}.
                Assert.True(merge.UpdateWorkflowMergeByRedis1(2, 204));
                Assert.Equal(new[] { 1 }, Read(staffA, 204).BusinessIds);
                Assert.Equal(1, Read(staffA, 204).Count);
                Assert.Equal(new[] { 3 }, Read(staffB, 204).BusinessIds);

                // Deleting by type empties each staff's type 204 list and zeroes its Count, while
                // A's type 106 entry {5} stays.
                Assert.True(merge.DeleteWorkflowMergeByRedis(204));
                Assert.Empty(Read(staffA, 204).BusinessIds);
                Assert.Equal(0, Read(staffB, 204).Count);
                Assert.Equal(new[] { 5 }, Read(staffA, 106).BusinessIds);
            }
            finally
            {
                // Runs even when an assertion fails, so the per-run hashes don't build up on the
                // server.
                WorkflowRedisHelper.RemoveHash(staffA);
                WorkflowRedisHelper.RemoveHash(staffB);
            }
        }

        [Fact]
        public void WorkflowMerge_UpdateByRedis_QueuesTheChange()
        {
            // Draining the queue first means the next dequeue reads this test's message.
            while (WorkflowEnqueueRedisHelper.DequeueMessage() != null) { }
            // The change goes onto the queue as a serialized WorkflowMerge with FuntionType 4.
            Assert.True(new WorkflowMerge().UpdateWorkflowMergeByRedis(42, 204));
            var queued = JsonConvert.DeserializeObject<WorkflowMerge>(WorkflowEnqueueRedisHelper.DequeueMessage());
            Assert.Equal(42, queued.BusinessId);
            Assert.Equal(204, queued.BusinessTypeId);
            Assert.Equal(4, queued.FuntionType);
        }

        /// <summary>
        /// Single throws if the staff's list has no entry of that type, or more than one.
        /// </summary>
        private static WorkflowMergeRedisData Read(string staffId, int type)
        {
            return JsonConvert.DeserializeObject<List<WorkflowMergeRedisData>>(WorkflowRedisHelper.GetCaptcha(staffId)).Single(d => d.Type == type);
        }

        [Fact]
        public void WorkflowMergeMNS_SendReceiveDelete()
        {
            var mns = new WorkflowMergeMNS();
            // Up to 16 leftover messages are cleared so that the active count starts from zero.
            foreach (var old in mns.GetBatchMessage(16)) mns.DeleteMessage(old.receiptHandle);

            mns.SendMessage(new { BusinessId = 7, BusinessTypeId = 204 });
            mns.SendMessage(new { BusinessId = 8, BusinessTypeId = 204 });
            Assert.Equal(2u, mns.GetActiveMessageCount());

            // Messages come back in send order, and the body is the anonymous object's JSON with
            // its properties in declared order.
            var first = mns.GetMessage();
            Assert.Equal("{\"BusinessId\":7,\"BusinessTypeId\":204}", first.body);
            mns.DeleteMessage(first.receiptHandle);
            // A null receipt handle is accepted without an exception.
            mns.DeleteMessage(null);

            var rest = mns.GetBatchMessage(10);
            Assert.Equal(new[] { "{\"BusinessId\":8,\"BusinessTypeId\":204}" }, rest.Select(m => m.body).ToArray());
            foreach (var m in rest) mns.DeleteMessage(m.receiptHandle);
            Assert.Equal(0u, mns.GetActiveMessageCount());
            Assert.Empty(mns.GetBatchMessage(10));
        }
    }
}
