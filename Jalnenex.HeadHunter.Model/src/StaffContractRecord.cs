/*
 * Records one contract period for a staff member, with a Number and a creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 签约记录
    /// </summary>
    public class StaffContractRecord
    {
        public int Id { get; set; }
        /// <summary>
        /// Both dates are non-nullable, and nothing here checks that ContractDateFrom comes before
        /// ContractDateTo.
        /// </summary>
        public DateTime ContractDateFrom { get; set; }
        public DateTime ContractDateTo { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        public int StaffId { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
