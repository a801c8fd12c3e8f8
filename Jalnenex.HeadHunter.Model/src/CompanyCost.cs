/*
 * Holds one company's cost figures by category for a date, plus its staff count and income tax.
 * Each per-head property divides its category by CompanyStaffCount through ComputeAvarage.
 * ComputeAvarage returns zero instead of dividing when the count is not positive or the total is
 * zero.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyCost
    {
        public int Id { get; set; }
        public int CostId { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime Date { get; set; }
        public int CompanyId { get; set; }
        public decimal FangwuZujinCost { get; set; }

        public decimal TaxCost { get; set; }

        public decimal WuyeShuidianCost { get; set; }
        public decimal DianhuaWangluoCost { get; set; }

        public decimal HouqinFuwuCost { get; set; }

        public decimal GuanliCost { get; set; }
        public decimal WuliuCost { get; set; }
        public decimal CanyinLvyouCost { get; set; }

        public decimal QitaCost { get; set; }

        /// <summary>
        /// 公司在职人数
        /// </summary>
        public int CompanyStaffCount { get; set; }

        /// <summary>
        /// 公司所得税
        /// </summary>
        public decimal CorporateIncomeTax { get; set; }

        public virtual Cost Cost { get; set; }
        public virtual Company Company { get; set; }

        /// <summary>
        /// 餐饮旅游人均费用
        /// </summary>
        public decimal CanyinLvyouAvarageCost => ComputeAvarage(this.CanyinLvyouCost, this.CompanyStaffCount);

        /// <summary>
        /// 房屋租金人均费用
        /// </summary>
        public decimal FangwuZujinAvarageCost => ComputeAvarage(this.FangwuZujinCost, this.CompanyStaffCount);

        /// <summary>
        /// 物业水电人均费用
        /// </summary>
        public decimal WuyeShuidianAvarageCost => ComputeAvarage(this.WuyeShuidianCost, this.CompanyStaffCount);

        /// <summary>
        /// 电话网络人均费用
        /// </summary>
        public decimal DianhuaWangluoAvarageCost => ComputeAvarage(this.DianhuaWangluoCost, this.CompanyStaffCount);

        /// <summary>
        /// 后勤服务人均费用
        /// </summary>
        public decimal HouqinFuwuAvarageCost => ComputeAvarage(this.HouqinFuwuCost, this.CompanyStaffCount);

        /// <summary>
        /// 管理费用人均费用
        /// </summary>
        public decimal GuanliAvarageCost => ComputeAvarage(this.GuanliCost, this.CompanyStaffCount);

        /// <summary>
        /// 物流费用人均费用
        /// </summary>
        public decimal WuliuAvarageCost => ComputeAvarage(this.WuliuCost, this.CompanyStaffCount);

        /// <summary>
        /// 其他人均费用
        /// </summary>
        public decimal QitaAvarageCost => ComputeAvarage(this.QitaCost, this.CompanyStaffCount);
        /// <summary>
        /// Public and static, so other code can reuse it. For example, a total of 1000 with
        /// staffCount 4 gives 250, and 1000 with 3 gives 333.33… to decimal precision. A negative
        /// total with a positive count gives a negative average.
        /// </summary>
        public static decimal ComputeAvarage(decimal total, int staffCount)
        {
            // A negative count returns zero before any division, so a bad count never yields a
            // negative average.
            if (staffCount < 0)
            {
                return decimal.Zero;
            }
            // A zero count would make decimal division throw DivideByZeroException, so this
            // returns zero instead. A zero total short-circuits to the same result.
            if (total == decimal.Zero || staffCount == 0)
            {
                return decimal.Zero;
            }
            return total / staffCount;
        }
    }
}
