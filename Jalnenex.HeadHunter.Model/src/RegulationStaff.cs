/*
 * Attaches a staff member to the regulation given by RegulationId, keeping the name beside the Id;
 * CreatTime and Type are set by callers.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RegulationStaff
    {
        public int Id { get; set; }
        public int RegulationId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 用于数据交换role记录增加类型
        /// </summary>
        public int Type { get; set; }
    }
}
