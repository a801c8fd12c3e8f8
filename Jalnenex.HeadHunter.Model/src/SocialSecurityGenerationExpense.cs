/*
 * Holds one company's amounts for several insurance and cost kinds, with a delete flag and a
 * creator id. The record is tied to a SalaryAccounting through SalaryAccountingId. The amounts are
 * plain decimals, and nothing here links them to SocialSecurityGenerationExpenseDetail rows or
 * checks them.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class SocialSecurityGenerationExpense
    {
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public decimal PensionInsurance { get; set; }

        public decimal MedicaInsurance { get; set; }

        public decimal IndustrialInjuryInsurance { get; set; }

        public decimal MaternityInsurance { get; set; }

        public decimal UnemploymentInsurance { get; set; }

        public decimal HeatingCost { get; set; }

        public decimal NursingInsurance { get; set; }

        public decimal PPensionInsurance { get; set; }

        public decimal PMedicaInsurance { get; set; }

        public decimal PUnemploymentInsurance { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public Boolean IsDelete { get; set; }
        /// <summary>
        /// 创建人员id
        /// </summary>
        public int CreaterId { get; set; }

        public int ExpendId { get; set; }
        /// <summary>
        /// 除了社保收取的工资审核ID
        /// </summary>
        public int SalaryAccountingId { get; set; }

        /// <summary>
        /// Virtual reference to a SalaryAccounting, kept beside the SalaryAccountingId int above.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }

    }
}
