/*
 * Holds one staff row for a SalaryAccounting. It records who and where (company, department,
 * region, strategic area, position), a base amount for each insurance kind, the insurance amounts,
 * two group totals and an overall Total with a Remark. The class does no arithmetic, so any
 * agreement between the totals and their amounts is left to the code that fills it.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class SocialSecurityGenerationExpenseDetail
    {
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// Separate base amounts for pension, unemployment, work injury, medical and maternity;
        /// none of them is range-checked here.
        /// </summary>
        public decimal PensionBase { get; set; }

        public decimal UnemploymentBase { get; set; }

        public decimal WorkInjuryBase { get; set; }

        public decimal MedicalBase { get; set; }

        public decimal MaternityBase { get; set; }

        public decimal PensionInsurance { get; set; }

        public decimal IndustrialInjuryInsurance { get; set; }

        public decimal MedicaInsurance { get; set; }

        public decimal UnemploymentInsurance { get; set; }

        public decimal HeatingCost { get; set; }

        public decimal NursingInsurance { get; set; }

        public decimal MaternityInsurance { get; set; }

        /// <summary>
        /// EmployerPaymentTotal is a stored value, not computed from the fields above, so it does
        /// not change when one of them changes alone.
        /// </summary>
        public decimal EmployerPaymentTotal { get; set; }

        public decimal PPensionInsurance { get; set; }

        public decimal PMedicaInsurance { get; set; }

        public decimal PUnemploymentInsurance { get; set; }

        public decimal POtherInsurance { get; set; }

        /// <summary>
        /// PersonalPaymentTotal is likewise stored as given, beside the P-prefixed amounts.
        /// </summary>
        public decimal PersonalPaymentTotal { get; set; }
        /// <summary>
        /// 工资审核Id
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 应发工资  合计
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 人员的省级ID
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 省级名字
        /// </summary>
        public string RegionName { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 战区
        /// </summary>
        public int StrategicAreaId { get; set; }

        /// <summary>
        /// 战区名
        /// </summary>
        public string StrategicAreaName { get; set; }


        /// <summary>
        /// Virtual reference to a SalaryAccounting, kept beside the SalaryAccountingId int above.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }

    }
}
