/*
 * Join record linking an industry circle to an industry category by their ids, with a creation
 * time and both navigation properties.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CircleIndustry
    {
        public int Id { get; set; }
        public int CircleId { get; set; }
        public int IndustryId { get; set; }
        public DateTime CreateTime { get; set; }
        public virtual IndustryCategory IndustryCategory { get; set; }
        public virtual IndustryCircle IndustryCircle { get; set; }
    }
}
