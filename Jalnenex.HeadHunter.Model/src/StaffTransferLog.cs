/*
 * Records a staff id's company, position, strategic area and region ids for a span from StartTime
 * to EndTime, with its own CreateTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaffTransferLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public int PositionId { get; set; }
        /// <summary>
        /// IsBusiness is an int rather than a bool, so any integer can be stored here, not just two
        /// states.
        /// </summary>
        public int IsBusiness { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime CreateTime { get; set; }
        public int StrategicAreaId { get; set; }
        public int RegionId { get; set; }
        public virtual Company Company { get; set; }
    }
}
