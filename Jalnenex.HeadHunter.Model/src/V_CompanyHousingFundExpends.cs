namespace Jalnenex.HeadHunter.Model
{
  /// <summary>
  /// Housing fund expense row. IsBudget is an int? here rather than a bool, so it must be compared
  /// as a number. The status codes listed on the property skip 2.
  /// </summary>
  public  class V_CompanyHousingFundExpends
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
      /// 报销金额
      /// </summary>
      public decimal AcAmount { get; set; }
      /// <summary>
      /// 公积金金额
      /// </summary>
      public decimal HousingFund { get; set; }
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
