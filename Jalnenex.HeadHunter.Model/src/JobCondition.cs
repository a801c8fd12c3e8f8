/*
 * Holds one custom requirement of a job, such as an age range or a language item, with its sort
 * order and interview opinion; CreateNew builds one and attaches it to a Job.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位要求(自定义)
    /// </summary>
    public class JobCondition
    {
        /// <summary>
        /// The languageId argument is stored in ItemId, and a null or whitespace languageId or
        /// remark becomes an empty string, so neither property comes out null. Omitted ages default
        /// to 0; for example, a call with languageId null and remark " " gives ItemId "", Remark ""
        /// and AgeFrom = AgeTo = 0.
        /// </summary>
        public static JobCondition CreateNew(Job job, int typeId, string languageId, int orderNum, string remark, int enterExamination, int jobId, int conditionType, int ageFrom = 0, int ageTo = 0)
        {
            return new JobCondition
            {
                ConditionType = conditionType,
                Job = job,
                AgeFrom = ageFrom,
                AgeTo = ageTo,
                ItemId = string.IsNullOrWhiteSpace(languageId) ? "" : languageId,
                OrderNum = orderNum,
                Remark = string.IsNullOrWhiteSpace(remark) ? "" : remark,
                TypeId = typeId,
                EnterExamination = enterExamination,
            };
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 对应类型
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 简历其他信息
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 进入面试意见
        /// </summary>
        public int EnterExamination { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderNum { get; set; }
        /// <summary>
        /// 要求类型
        /// </summary>

        public int ConditionType { get; set; }
        /// <summary>
        /// 年龄从
        /// </summary>
        public int AgeFrom { get; set; }
        /// <summary>
        /// 年龄到
        /// </summary>
        public int AgeTo { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string ItemId { get; set; }

        #region 导航属性
        public virtual Job Job { get; set; }
        #endregion


    }
}
