/*
 * Holds one staff member's salary record for a year and month and computes its totals in place.
 * CalRealSalaryAmount is the entry point. It runs CalAll, which refreshes TotalAllowance and
 * TotalDeductedAmount, then nets base, performance and bonus pay plus allowances against
 * deductions into RealSalaryAmount and FinalSalaryAmount. SocialSecurityMoney and
 * CompanyLimitAmount only read fields and change nothing.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class FinalSalary
    {
        /// <summary>
        /// 计算员工应付社保金额
        /// </summary>
        /// <returns></returns>
        public decimal SocialSecurityMoney()
        {
            // Sums four insurance amounts. The maternity and work-injury amounts are left out
            // here, although CalTotalDeductedAmount does include them.
            return this.PensionAmount + this.MedicalAmount + this.UnemploymentAmount + this.BasicMedicalAmount;
        }

        /// <summary>
        /// 公司应缴纳金额 基本工资+社保+公积金
        /// </summary>
        /// <returns></returns>
        public decimal CompanyLimitAmount(decimal baseSS)
        {
            // baseSS comes from the caller, not from BaseSalary. For example, a base of 5000 with
            // 800 of insurance and 600 of provident fund gives 6400.
            return baseSS + this.SocialSecurityMoney() + this.ProvidentAmount;
        }

        /// <summary>
        /// 计算实际补贴额
        /// </summary>
        public void CalTotalAllowance()
        {
            //实际补贴额
            this.TotalAllowance = this.TrafficAllowance + this.OtherAllowance + this.MealAllowance + this.JobAllowance + this.CompanyAllowance + this.SeniorityPayAmount;
        }

        /// <summary>
        /// 计算扣款额
        /// </summary>
        public void CalTotalDeductedAmount()
        {
            //扣款额
            this.TotalDeductedAmount = this.ProvidentAmount + this.LateAmount + this.LeaveAmount + this.IllAmount + this.AbsenteeismAmount + this.IndividualAmount + this.MaternityAmount + this.WorkInjuryAmount + this.PensionAmount + this.UnemploymentAmount + this.MedicalAmount + this.BasicMedicalAmount;
        }

        /// <summary>
        /// 计算补贴额与扣款额
        /// </summary>
        public void CalAll()
        {
            //实际补贴额
            this.CalTotalAllowance();
            //扣款额
            this.CalTotalDeductedAmount();
        }

        /// <summary>
        /// 计算实际薪资
        /// </summary>
        public void CalRealSalaryAmount()
        {
            // Recomputes both totals first, so the net never uses stale TotalAllowance or
            // TotalDeductedAmount values assigned earlier.
            this.CalAll();
            //计算实际薪资
            decimal realSalaryAmount = this.BaseSalary + this.PerformanceSalary + this.BonusSalary + this.TotalAllowance - this.TotalDeductedAmount;

            // Clamps a negative net to zero. A base of 3000 against 3500 of deductions yields 0,
            // not -500.
            this.RealSalaryAmount = (realSalaryAmount < 0) ? 0 : realSalaryAmount;

            // FinalSalaryAmount is set equal to the clamped real amount; neither AdjustmentAmount
            // nor RewardAmount is applied in this method.
            this.FinalSalaryAmount = this.RealSalaryAmount;
        }

        public int Id { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public int Year { get; set; }

        public int Month { get; set; }

        public decimal BaseSalary { get; set; }

        public decimal PerformanceSalary { get; set; }

        public decimal BonusSalary { get; set; }

        public decimal TrafficAllowance { get; set; }

        public decimal MealAllowance { get; set; }

        public decimal JobAllowance { get; set; }

        public decimal CompanyAllowance { get; set; }

        public decimal OtherAllowance { get; set; }

        /// <summary>
        /// The pension, unemployment, medical and basic medical amounts feed both
        /// SocialSecurityMoney and the deduction total, so a change to any of them moves both
        /// results.
        /// </summary>
        public decimal PensionAmount { get; set; }

        public decimal UnemploymentAmount { get; set; }

        public decimal MedicalAmount { get; set; }

        public decimal ProvidentAmount { get; set; }

        public decimal LateAmount { get; set; }

        public decimal LeaveAmount { get; set; }

        public decimal IllAmount { get; set; }

        public decimal AbsenteeismAmount { get; set; }

        public decimal IndividualAmount { get; set; }

        public decimal RealSalaryAmount { get; set; }

        public decimal AdjustmentAmount { get; set; }

        public string AdjustmentReason { get; set; }

        public decimal TotalAllowance { get; set; }

        public decimal TotalDeductedAmount { get; set; }

        public decimal SeniorityPayAmount { get; set; }

        public decimal MaternityAmount { get; set; }

        public decimal WorkInjuryAmount { get; set; }

        public decimal BasicMedicalAmount { get; set; }

        public int OutServiceCount { get; set; }

        public decimal CompanyPayAmount { get; set; }

        public decimal CompanyRealPayAmount { get; set; }

        public decimal OutShouldPayAmount { get; set; }

        public decimal OutRealPayAmount { get; set; }

        public decimal FinalSalaryAmount { get; set; }

        public decimal OutServiceOnceAmount { get; set; }

        public decimal OutServiceIncomeTax { get; set; }

        public decimal OutServiceTaxAmount { get; set; }

        public decimal OutServiceChargeAmount { get; set; }

        public decimal RewardAmount { get; set; }

        public decimal ProvidentBaseAmount { get; set; }
    }
}
