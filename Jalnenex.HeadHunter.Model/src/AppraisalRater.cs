/*
 * Describes one rater step of an appraisal template: who rates, how many raters there are, whether
 * the rated person can see them, and where the step falls in the order.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 评测人模型
    /// </summary>
    public class AppraisalRater
    {
        public int Id { get; set; }

        /// <summary>
        /// 评测类型 1自己考核自己 2其他人员评测 3指定人考评
        /// </summary>
        public int TargetType { get; set; }

        /// <summary>
        /// 评分人数
        /// </summary>
        public decimal RaterNumber { get; set; }

        /// <summary>
        /// 是否可见被评测人员/被考评人员看到评分人
        /// </summary>
        public int IsViewOhter { get; set; }

        /// <summary>
        /// 评测顺序 1,2,3依次进行
        /// </summary>
        public int RaterOrder { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        public int TemplateId { get; set; }

        public AppraisalRater()
        {
        }

        /// <summary>
        /// The isViewOther parameter feeds the property spelled IsViewOhter. The argument order
        /// differs from the property order, so positional calls must follow this signature.
        /// </summary>
        public AppraisalRater(
            int targetType,
            decimal raterNumber,
            int isViewOther,
            int raterOrder,
            int templateId)
        {
            this.TargetType = targetType;
            this.RaterNumber = raterNumber;
            this.IsViewOhter = isViewOther;
            this.RaterOrder = raterOrder;
            this.TemplateId = templateId;
        }
    }
}
