/*
 * Assigns a region id to a strategic area id for the span from BeginDate to EndDate, with a
 * separate CreateDate.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StrategicAreaRegionRelation
    {
        public int Id { get; set; }
        public int StrategicAreaId { get; set; }
        public int RegionId { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime BeginDate { get; set; }
        public System.DateTime EndDate { get; set; }
    }
}
