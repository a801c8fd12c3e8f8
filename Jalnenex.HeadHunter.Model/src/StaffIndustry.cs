/*
 * Links a staff member to an industry by int id, with a creation time and a Staff reference.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffIndustry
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
