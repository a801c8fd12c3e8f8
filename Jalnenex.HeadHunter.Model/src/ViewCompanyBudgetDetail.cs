using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One row per branch, budget year, month and expense category, pairing the budgeted amount
    /// with the amount actually claimed. BudgetAmount and AcAmount are nullable, so a missing side
    /// stays null rather than zero. Sums and differences need an explicit default, otherwise a null
    /// budget turns the whole result null.
    /// </summary>
    public class ViewCompanyBudgetDetail
    {
        /// <summary>
        /// 预算年份
        /// </summary>
        public int BYear { get; set; }

        /// <summary>
        /// 预算月份
        /// </summary>
        public int BMonth { get; set; }

        /// <summary>
        /// 费用类型编号
        /// </summary>
        public int CategoryNo { get; set; }

        /// <summary>
        /// 费用类名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 父类费用编号
        /// </summary>
        public int CategoryPNo { get; set; }

        /// <summary>
        /// 父类费用名称
        /// </summary>
        public string CategoryPName { get; set; }
        /// <summary>
        /// 预算金额
        /// </summary>
        public Nullable<decimal> BudgetAmount { get; set; }
        /// <summary>
        /// 实报金额
        /// </summary>
        public Nullable<decimal> AcAmount { get; set; }
        /// <summary>
        /// 分公司Id
        /// </summary>
        public int CompanyId { get; set; }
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
        public Nullable<int> RegionId { get; set; }
        /// <summary>
        /// 大区名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 区域经理
        /// </summary>
        public string RegionManagerName { get; set; }
        /// <summary>
        /// 是否已做预算 true：有预算 false：无预算
        /// </summary>
        public bool IsBudget { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Nullable<short> Status { get; set; }
        /// <summary>
        /// 子类费用Id
        /// </summary>
        public Nullable<int> SubCategory { get; set; }
    }
}
