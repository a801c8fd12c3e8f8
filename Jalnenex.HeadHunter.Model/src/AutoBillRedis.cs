/*
 * Holds plain data for workflow merge messages: a type code with its text, a count and business
 * ids, plus a query shape that pairs one business type with several business ids.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 审批流转移订阅发布
    /// </summary>
    public class WorkflowMergeRedisData
    {
        public WorkflowMergeRedisData()
        {
            // Starts with an empty list so callers can add ids without a null check.
            BusinessIds = new List<int>();
        }

        public int Type { get; set; }
        public string TypeStr { get; set; }
        public int Count { get; set; }
        public List<int> BusinessIds { get; set; }
    }

    public class RefreshStaffeWorkflowQuery
    {
        public int BusinessTypeId { get; set; }
        public List<int> BusinessId { get; set; }
    }
}
