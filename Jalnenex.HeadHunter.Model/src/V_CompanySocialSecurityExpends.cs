namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Social insurance expense row. It holds the claimed total and seven separate insurance and
   /// heating amounts. None of them is computed from the others here. IsBudget is an int?, not a
   /// bool, and Status skips the code 2.
   /// </summary>
   public class V_CompanySocialSecurityExpends
    {
       public int? Id { get; set; }
       public int? IsBudget { get; set; }
       public int? DepartmentId { get; set; }
       public int? CompanyId { get; set; }
       public int? RegionId { get; set; }
       public int? AYear { get; set; }
        /// <summary>
        /// 费用细分
        /// </summary>
       public short? SubCategory { get; set; }
       /// <summary>
       /// 实报金额
       /// </summary> 
       public decimal AcAmount { get; set; }
       /// <summary>
       /// //养老保险
       /// </summary> 
       public decimal PensionInsurance { get; set; }
       /// <summary>
       /// //医疗保险
       /// </summary>
       public decimal MedicaInsurance { get; set; }
       /// <summary>
       /// //工伤保险
       /// </summary>       
       public decimal IndustrialInjuryInsurance { get; set; }
       /// <summary>
       /// 生育保险
       /// </summary>        
       public decimal MaternityInsurance { get; set; }
       /// <summary>
       /// //失业保险
       /// </summary>        
       public decimal UnemploymentInsurance { get; set; }
       /// <summary>
       /// //取暖费
       /// </summary>       
       public decimal HeatingCost { get; set; }
       /// <summary>
       /// //护理保险
       /// </summary>
       public decimal NursingInsurance { get; set; }
        /// <summary>
        /// 0 创建 1 提交 3 已批复 4作废
        /// </summary>
       public short? Status { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
       public short? MainCategory { get; set; }
    }
}
