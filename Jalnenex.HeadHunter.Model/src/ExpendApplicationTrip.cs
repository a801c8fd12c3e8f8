/*
 * Records one leg of travel on an expense application: the from and to locations, start and end
 * times, a day count, the creation time and a link to the parent.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationTrip
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        /// <summary>
        /// DaySpan is stored as given, not computed from StartTime and EndTime.
        /// </summary>
        public int DaySpan { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
