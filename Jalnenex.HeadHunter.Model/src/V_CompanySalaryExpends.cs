namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Salary expense row. It keeps the claimed total beside the five salary components. The shown
   /// code does not sum the components into AcAmount, so the two may differ. Status uses the same
   /// codes as the other expense views, skipping 2.
   /// </summary>
   public class V_CompanySalaryExpends
    {
       /// <summary>
       /// prmx表主键
       /// </summary>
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
       /// 报销金额
       /// </summary>
       public decimal AcAmount { get; set; }
       /// <summary>
       /// 工资明细   基本工资
       /// </summary>
       public decimal BasicSalary { get; set; }
       /// <summary>
       /// 工资明细   绩效工资
       /// </summary>
       public decimal PerformanceSalary { get; set; }
       /// <summary>
       /// 工资明细   提成
       /// </summary>
       public decimal Royalty { get; set; }
       /// <summary>
       /// 工资明细   奖金
       /// </summary>
       public decimal Bonus { get; set; }
       /// <summary>
       /// 工资明细    补助
       /// </summary>
       public decimal Subsidy { get; set; }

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
