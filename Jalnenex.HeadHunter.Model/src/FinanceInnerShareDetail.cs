using System;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///内部分摊明细
    /// </summary>
    public class FinanceInnerShareDetail
    {
        /// <summary>
        /// One department's portion of an internal share.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 对应id
        /// </summary>
        public int FinanceId { get; set; }

        /// <summary>
        /// 分摊ID
        /// </summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        public int StaffNum { get; set; }

        /// <summary>
        /// 分摊金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// FinanceId and ShareId hold the key values behind these two navigations.
        /// </summary>
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual FinanceInnerShare FinanceInnerShare { get; set; }
    }
}
