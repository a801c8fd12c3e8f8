/*
 * Holds one salary breakdown that an expense application charges to a company and department. It
 * covers basic, performance and royalty pay, bonus, subsidy, attendance deduction and adjustment,
 * the personal pension, medical, unemployment and provident-fund parts with an insurance total,
 * income tax, withholding, paid salary and cash payment.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationSalary
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CompanyId { get; set; }
        public int DepartmentId { get; set; }
        public decimal PerformanceSalary { get; set; }
        public decimal Royalty { get; set; }
        public decimal Bonus { get; set; }
        public decimal Subsidy { get; set; }
        public decimal AttendanceDeduction { get; set; }
        public decimal AdjustmentAmount { get; set; }
        public decimal PersonalPension { get; set; }
        public decimal PersonalMedicalFund { get; set; }
        public decimal IndividualUnemployment { get; set; }
        public decimal TotalInsurance { get; set; }
        public decimal IncomeTax { get; set; }
        public decimal PersonalProvidentFund { get; set; }
        public decimal Withhold { get; set; }
        /// <summary>
        /// Every amount here is stored on its own, and none is computed from the others.
        /// </summary>
        public decimal PaidSalary { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int AccountingSubjectId { get; set; }
        public decimal BasicSalary { get; set; }
        public decimal CashPayment { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
