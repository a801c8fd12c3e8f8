/*
 * Holds one month's business figures for a staff member's company: booked income, net profit,
 * operating cash flow, internal liabilities and budget use, with current-period and year values
 * where both exist. It also records who created the row, a check status with nullable checker and
 * check date, and a delete flag with nullable delete date and staff.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RecheckBusinessKPI
    {
        public int Id { get; set; }
        /// <summary>
        /// AttrMonth is an int kept beside AttrMonthDate; nothing here keeps the two in step.
        /// </summary>
        public int AttrMonth { get; set; }
        public DateTime AttrMonthDate { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public DateTime EstablishmentDate { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int StrategicAreaId { get; set; }
        public string StrategicAreaName { get; set; }
        public int CityType { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// Each Current and Year pair stores one period's value and the year's value side by side.
        /// </summary>
        public decimal BookIncomeCurrent { get; set; }
        public decimal BookIncomeYear { get; set; }
        public decimal BookIncomeToBCompanyCurrent { get; set; }
        public decimal BookIncomeToBCompanyYear { get; set; }
        public decimal BookedIncomeDepartureOffset { get; set; }
        public decimal BookedIncomeAccumulatedOffset { get; set; }
        public decimal NetProfitCurrent { get; set; }
        public decimal NetProfitYear { get; set; }
        /// <summary>
        /// Stored as given; no calculation from the profit or income fields happens in this class.
        /// </summary>
        public decimal NetProfitMargin { get; set; }
        public decimal OperatingCfCurrentPeriod { get; set; }
        public decimal OperatingCfAnnualCumulative { get; set; }
        /// <summary>
        /// Beginning balance, cumulative inflows and outflows, and ending balance are stored
        /// separately, with no check here that they add up.
        /// </summary>
        public decimal OperatingCfBeginningBal { get; set; }


        public decimal OperatingCfCumulativeInflows { get; set; }


        public decimal OperatingCfCumulativeOutflows { get; set; }


        public decimal OperatingCfEndingBal { get; set; }


        public decimal InternalLiabilitiesDividends { get; set; }


        public decimal InternalLiabilitiesManagementFees { get; set; }

        /// <summary>
        /// 公司合计期末往来余额（内部欠款）
        /// </summary>
        public decimal InternalLiabilitiesBorrowing { get; set; }

        /// <summary>
        /// 预算使用率年度累计预实绩效
        /// </summary>
        public decimal BudgetUtilizationAnnualYotal { get; set; }

        /// <summary>
        /// 预算使用率期间费用：当期实际支出 +本部（摊销之后）
        /// </summary>
        public decimal BudgetUtilizationAccumulatedCosts { get; set; }

        /// <summary>
        /// 预算使用率
        /// </summary>
        public decimal BudgetUtilizationRate { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatedStaffName { get; set; }
        /// <summary>
        /// 验证状态，0：未通过验证，1：已通过验证
        /// </summary>
        public int CheckStatus { get; set; }
        /// <summary>
        /// 验证人Id
        /// </summary>
        public Nullable<int> CheckStaffId { get; set; }
        /// <summary>
        /// 验证时间
        /// </summary>
        public Nullable<System.DateTime> CheckDate { get; set; }

        /// <summary>
        /// IsDelete marks the row as deleted, while DelDate and DelStaffId are nullable.
        /// </summary>
        public bool IsDelete { get; set; }

        public Nullable<System.DateTime> DelDate { get; set; }

        public Nullable<int> DelStaffId { get; set; }
    }
}
