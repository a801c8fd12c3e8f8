/*
 * Holds one month's cost figures (client, resume, HouQin and Guanli costs) and a staff count. It
 * derives per-staff averages through ComputeAvarage, and a Cost owns a set of CompanyCost rows and
 * a creating Staff.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class Cost
    {

        public Cost()
        {
            CompanyCosts = new HashSet<CompanyCost>();
        }

        public int Id { get; set; }
        public DateTime Month { get; set; }
        public decimal ClientCost { get; set; }
        public decimal ResumeCost { get; set; }
        public decimal HouQinCost { get; set; }
        public decimal GuanliCost { get; set; }
        public int StaffCount { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? CreatedStaffId { get; set; }

        public virtual ICollection<CompanyCost> CompanyCosts { get; set; }
        public virtual Staff Staff { get; set; }

        public Cost(Staff staff)
        {
            CreatedTime = DateTime.Now;
            Staff = staff;
        }

        /// <summary>
        /// Chains to the staff constructor, then sets Month to the first day of the given date's
        /// month with the time dropped. For example, the 17th at 15:30 becomes the 1st at midnight.
        /// </summary>
        public Cost(Staff staff, DateTime date)
            : this(staff)
        {
            Month = new DateTime(date.Date.Year, date.Date.Month, 1);
        }

        /// <summary>
        /// Both averages divide the month's total by StaffCount through ComputeAvarage.
        /// </summary>
        public decimal HouQinAvarageCost
        {
            get
            {
                return ComputeAvarage(HouQinCost, StaffCount);
            }
        }

        public decimal GuanliAvarageCost
        {
            get
            {
                return ComputeAvarage(GuanliCost, StaffCount);
            }
        }

        /// <summary>
        /// Returns 0 for a negative or zero staff count or a zero total, so it never divides by
        /// zero. Otherwise it gives total / staffCount, for example 9000 / 4 = 2250. A negative
        /// total with a positive count still divides.
        /// </summary>
        public static decimal ComputeAvarage(decimal total, int staffCount)
        {

            if (staffCount < 0)
            {
                return 0;
            }

            if (total == 0 || staffCount == 0)
            {
                return 0;
            }
            else
            {
                return total / staffCount;
            }
        }
    }
}
