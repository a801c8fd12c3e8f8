using System;

namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Branch budget row per year and category without the actual-spend side. Unlike
   /// ViewCompanyBudgetDetail, the year, category and branch keys are all nullable, so code that
   /// joins or groups on them must handle null keys.
   /// </summary>
   public class V_CompanyBudgets
    {
        /// <summary>
        /// 预算年份
        /// </summary>
        public int? BYear { get; set; }

        /// <summary>
        /// 费用类型编号
        /// </summary>
        public int? CategoryNo { get; set; }

        /// <summary>
        /// 费用类名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 父类费用编号
        /// </summary>
        public int? CategoryPNo { get; set; }

        /// <summary>
        /// 父类费用名称
        /// </summary>
        public string CategoryPName { get; set; }
        /// <summary>
        /// 预算金额
        /// </summary>
        public Nullable<decimal> BudgetAmount { get; set; }
        /// <summary>
        /// 分公司Id
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public Nullable<int> DepartmentId { get; set; }
        /// <summary>
        /// 分公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 分公司经理
        /// </summary>
        public string ManagerStaffName { get; set; }
        /// <summary>
        /// 大区Id
        /// </summary>
        public int? RegionId { get; set; }
        /// <summary>
        /// 是否生报过预算
        /// </summary>
        public bool IsBudget { get; set; }
    }
}
