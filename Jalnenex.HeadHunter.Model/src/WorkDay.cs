/*
 * Records a company's attendance day with its start and end times and whether it counts as a
 * workday.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class WorkDay
    {
        public WorkDay()
        {
        }

        public WorkDay(DateTime date, TimeSpan from, TimeSpan to,int companyId)
        {
            var day = date.DayOfWeek;

            this.Date = date;
            // Only the weekday decides this: Saturday and Sunday become non-workdays, and every
            // other day is a workday.
            this.IsWorkDay = !(DayOfWeek.Saturday == day || (DayOfWeek.Sunday == day));
            this.AttFromTime = from;
            this.AttEndTime = to;
            this.CompanyId = companyId;
        }

        /// <summary>
        /// Changes only the attendance times. IsWorkDay and Date stay as they were.
        /// </summary>
        public void Update(TimeSpan att_from_time, TimeSpan att_end_time)
        {
            this.AttFromTime = att_from_time;
            this.AttEndTime = att_end_time;
        }
        public int CompanyId { get; set; }
        public DateTime Date { get; set; }

        public TimeSpan AttFromTime { get; set; }

        public TimeSpan AttEndTime { get; set; }

        public bool IsWorkDay { get; set; }

        public string Remark { get; set; }

        public virtual Company Company { set; get; }



    }
}
