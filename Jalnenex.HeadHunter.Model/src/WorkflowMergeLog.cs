using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Records when a document of a given business type was approved as part of a merge. BusinessId
    /// and BusinessTypeId together identify the document.
    /// </summary>
    public class WorkflowMergeLog
    {
        public int Id { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public int BusinessId { get; set; }

        /// <summary>
        /// 业务类型Id
        /// </summary>
        public int BusinessTypeId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AuditDate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }

    }
}
