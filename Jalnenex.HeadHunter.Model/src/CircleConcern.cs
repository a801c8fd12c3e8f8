/*
 * Links a staff member id to an industry circle, with a creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CircleConcern
    {
        public int Id { get; set; }
        public int CircleId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreateTime { get; set; }
        public virtual IndustryCircle IndustryCircle { get; set; }
    }
}
