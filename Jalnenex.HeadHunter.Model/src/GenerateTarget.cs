/*
 * Describes one target within the appraisal given by GenerateId, with its category, description,
 * share, display order and scoring type. The constructor copies the arguments as given and stamps
 * CreateTime with the current local time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 团体绩效目标实体类
    /// </summary>
    public class GenerateTarget
    {
        public GenerateTarget () { }

        public GenerateTarget(string  targetCategory, string targetDescription, decimal targetNumber, int targetOrder, int targetType,int generateId,int isPersonalAppraisal)
        {
            TargetCategory = targetCategory;
            TargetDescription = targetDescription;
            TargetNumber = targetNumber;
            TargetOrder = targetOrder;
            TargetType = targetType;
            CreateTime = DateTime.Now;
            GenerateId = generateId;
            // IsPersonalAppraisal is an int here, described as 0 or 1, while GenerateAppraisal has
            // a bool with the same name, so the two compare differently.
            IsPersonalAppraisal = isPersonalAppraisal;
        }

        /// <summary>
        /// 团体绩效Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 绩效考核Id
        /// </summary>
        public int GenerateId { get; set; }
        /// <summary>
        /// 目标分类
        /// </summary>
        public string TargetCategory { get; set; }
        /// <summary>
        /// 目标描述
        /// </summary>
        public string  TargetDescription { get; set; }
        /// <summary>
        /// 目标占比
        /// </summary>
        public decimal TargetNumber { get; set; }
        /// <summary>
        /// 目标顺序
        /// </summary>
        public int TargetOrder { get; set; }
        /// <summary>
        /// 目标考核方式
        /// </summary>
        public int TargetType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 公司绩效0否,1是
        /// </summary>
        public int IsPersonalAppraisal {get;set;}


    }
}
