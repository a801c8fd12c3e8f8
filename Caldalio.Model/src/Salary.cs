namespace Caldalio.Model
{
    /// <summary>
    /// 目前薪资（税前）：月薪 × 月数 + 年奖金/补助
    /// </summary>
    public class Salary
    {
        public int MonthlySalary { get; set; }
        public int SalaryTimes { get; set; }
        public int Bonus { get; set; }

        /// <summary>
        /// 年薪总额
        /// </summary>
        public int GetTotals()
        {
            return MonthlySalary * SalaryTimes + Bonus;
        }
    }
}
