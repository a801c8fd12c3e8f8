/*
 * Stores one approver step of an appraisal template, identified by its examine type and its place
 * in the approval order.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 审核人表
    /// </summary>
    public class AppraisalExamine
    {
        public int Id { get; set; }

        /// <summary>
        /// 审核类型 1管理员 2指定人
        /// </summary>
        public int ExamineType { get; set; }

        /// <summary>
        /// 审核顺序 1,2,3依次进行
        /// </summary>
        public int ExamineOrder { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        public int TemplateId { get; set; }

        public AppraisalExamine()
        {
        }

        /// <summary>
        /// Sets only the three business fields; Id stays 0 until it is assigned.
        /// </summary>
        public AppraisalExamine(
            int examineType,
            int examineOrder,
            int templateId)
        {
            this.ExamineType = examineType;
            this.ExamineOrder = examineOrder;
            this.TemplateId = templateId;
        }
    }
}
