using System;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 工作流民辅
    /// </summary>
    public class WorkflowDetailLog
    {
        /// <summary>
        /// Operation log entry for an expense approval. ExpendApplicationId is 0 when there is no
        /// document, so 0 is a valid value and does not mean unset.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 单据Id  传单据无单id传0
        /// </summary>
        public int ExpendApplicationId { get; set; }

        /// <summary>
        /// 历史记录Id
        /// </summary>
        public int HistoryId { get; set; }

        /// <summary>
        /// 模板详细Id
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// 审批步骤
        /// </summary>
        public string StepName { get; set; }

        /// <summary>
        /// 操作员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 操作员工Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 操作员工公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
