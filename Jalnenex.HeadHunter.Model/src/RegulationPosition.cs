/*
 * Attaches a position to the regulation given by RegulationId, keeping the position's name beside
 * its Id; CreatTime and Type are set by callers.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RegulationPosition
    {
        public int Id { get; set; }
        public int RegulationId { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 用于数据交换role记录增加类型
        /// </summary>
        public int Type { get; set; }
    }
}
