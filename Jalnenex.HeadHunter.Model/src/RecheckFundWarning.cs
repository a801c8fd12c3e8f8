/*
 * Holds one company's monthly fund-warning record as a plain property bag: identity and reporting
 * month, the finance, VP, region and strategic-area staff tied to the company, a long list of
 * decimal balances, payables and costs, a rating, and audit fields for creation, checking and
 * deletion. The class has no logic, so every figure, including the balances and FundsRating, is
 * whatever the code that fills it stores. Nothing here keeps any total consistent with its parts.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RecheckFundWarning
    {
        public int Id { get; set; }
        /// <summary>
        /// The month is held twice, as an int here and as a DateTime in AttrMonthDate; nothing in
        /// this class keeps the two in step, so code that sets one must also set the other.
        /// </summary>
        public int AttrMonth { get; set; }
        public DateTime AttrMonthDate { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public DateTime EstablishmentDate { get; set; }
        /// <summary>
        /// Nullable, unlike VPStaffId, RegionStaffId and StrategicAreaStaffId, so a record can
        /// exist with no finance staff member assigned.
        /// </summary>
        public int? FinanceStaffId { get; set; }
        public string FinanceStaffName { get; set; }
        public int VPStaffId { get; set; }
        public string VPStaffName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int RegionStaffId { get; set; }
        public string RegionStaffName { get; set; }
        public int StrategicAreaId { get; set; }
        public string StrategicAreaName { get; set; }
        public int StrategicAreaStaffId { get; set; }
        public string StrategicAreaStaffName { get; set; }
        public decimal FundBalance { get; set; }
        public int StaffCount { get; set; }
        public decimal MonthlyCostPerCapita { get; set; }
        public decimal MonthlyRent { get; set; }
        public decimal ManagementFeePayable { get; set; }
        public decimal AchievementBonusPayable { get; set; }
        public decimal SharedExpensePayable { get; set; }
        public decimal AdvanceTaxPayable { get; set; }
        public decimal LoanOwedAmount { get; set; }
        public decimal OtherGroupExpenses { get; set; }
        public decimal VPCorporateTransferAmount { get; set; }
        public decimal VPHoldSalary { get; set; }
        public decimal VPAccruedExpenses { get; set; }
        public decimal UnpaidSalary { get; set; }
        public decimal UnpaidSocialSecurity { get; set; }
        public decimal UnpaidHousingFund { get; set; }
        public decimal UnpaidOtherFund { get; set; }
        public decimal AchievementBonus { get; set; }
        public decimal CompensationBenefits { get; set; }
        public decimal OtherPayables { get; set; }
        public decimal AvailableCapital { get; set; }
        public decimal OwnFunds { get; set; }
        public decimal FundsBalance { get; set; }
        public decimal MonthlyOpex { get; set; }
        public int FundsRating { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedStaffId { get; set; }
        public string CreatedStaffName { get; set; }
        public int CheckStatus { get; set; }
        /// <summary>
        /// CheckDate and CheckStaffId are nullable and can stay null while no check is recorded;
        /// CheckStatus is a plain int whose values are not defined here.
        /// </summary>
        public DateTime? CheckDate { get; set; }
        public int? CheckStaffId { get; set; }
        public string CheckStaffName { get; set; }
        /// <summary>
        /// Marks the record deleted while the row itself is kept; the nullable DelDate and
        /// DelStaffId go with this flag and can be null while it is false.
        /// </summary>
        public bool IsDelete { get; set; }
        public DateTime? DelDate { get; set; }
        public int? DelStaffId { get; set; }
        public string DelStaffName { get; set; }
        /// <summary>
        /// 累计负价
        /// </summary>
        public decimal AccumulatedLiabilities { get; set; }
        /// <summary>
        /// 预计到账时间
        /// </summary>
        public DateTime Deadline { get; set; }
    }
}
