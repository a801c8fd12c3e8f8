/*
 * Holds one weighted target of an appraisal template, with its category, description, weight,
 * position and kind.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 考评目标决定
    /// </summary>
    public class AppraisalTarget
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 模板Id
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// 某目标箱单
        /// </summary>
        public string TargetCategory { get; set; }

        /// <summary>
        /// 某目标描述
        /// </summary>
        public string TargetDescription { get; set; }

        /// <summary>
        /// 权重分数
        /// </summary>
        public decimal TargetNumber { get; set; }

        /// <summary>
        /// 目标顺序
        /// </summary>
        public int TargetOrder { get; set; }

        /// <summary>
        /// 目标种类 1运营目标为主，2个人发展目标为辅，3服务目标为辅
        /// </summary>
        public int TargetType { get; set; }

        /// <summary>
        /// 考评可填写提交时间
        /// </summary> 
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Leaves CreateTime at DateTime.MinValue and every other field at its default, unlike the
        /// full constructor, which stamps the current local time.
        /// </summary>
        public AppraisalTarget()
        {
        }

        /// <summary>
        /// Arguments arrive in a different order from the properties, with templateId last, so
        /// positional calls must match this signature. CreateTime is stamped from the local clock
        /// at construction.
        /// </summary>
        public AppraisalTarget(
            string targetCategory,
            string targetDescription,
            decimal targetNumber,
            int targetOrder,
            int targetType,
            int templateId)
        {
            this.TemplateId = templateId;
            this.TargetOrder = targetOrder;
            this.TargetNumber = targetNumber;
            this.TargetDescription = targetDescription;
            this.TargetCategory = targetCategory;
            this.TargetType = targetType;
            this.CreateTime = DateTime.Now;
        }
    }
}
