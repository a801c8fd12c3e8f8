/*
 * Has the same shape as StaffIndustry: a staff member, an int industry id, a creation time and a
 * Staff reference, but it is kept as a separate class.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 擅长领域
    /// </summary>
    public class StaffPersonalIndustry
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public int IndustryId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
