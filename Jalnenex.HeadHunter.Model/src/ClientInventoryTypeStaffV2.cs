/*
 * Stores a per-staff, per-position summary row within a company, made of int counters, many paired
 * as ...Num and ...TotalNum. It mirrors ClientInventoryTypeCompanyV2 field for field, apart from
 * identifying a staff member and position instead of a region, strategic area and manager.
 * Per-client figures are children of type ClientInventoryTypeStaffDetail, each holding its own
 * income records. The constructor starts that child set empty.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class ClientInventoryTypeStaffV2
    {
        public ClientInventoryTypeStaffV2()
        {
            this.ClientInventoryTypeStaffDetails = new HashSet<ClientInventoryTypeStaffDetail>();
        }
    
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// Numbered counters such as WeiQianYueNum1 to 3 are independent values. The class neither
        /// sums them nor checks any ordering between them.
        /// </summary>
        public int WeiQianYueNum1 { get; set; }
        public int WeiQianYueNum2 { get; set; }
        public int WeiQianYueNum3 { get; set; }
        public int QianYueDaoQiNum { get; set; }
        public int ServiceFailureNum { get; set; }
        public int InTrialOrderNum { get; set; }
        public int LongTrialOrderPeriodNum { get; set; }
        public int SuccessTrialOrderNum { get; set; }
        public int AllNum { get; set; }
        public int ShouQianNum { get; set; }
        public int XuQianNum { get; set; }
        public int ActiveNum { get; set; }
        public int DeliverNum { get; set; }
        public int ShouQianIncomeNum { get; set; }
        public int XuQianIncomeNum { get; set; }
        public int ServiceFeeIncomeNum1 { get; set; }
        public int ServiceFeeIncomeNum2 { get; set; }
        public int ServiceFeeIncomeNum3 { get; set; }
        public int ShouFuKuanIncomeNum1 { get; set; }
        public int ShouFuKuanIncomeNum2 { get; set; }
        /// <summary>
        /// Each ...TotalNum is stored apart from its ...Num partner, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public int ShouQianIncomeTotalNum { get; set; }
        public int XuQianIncomeTotalNum { get; set; }
        public int ServiceFeeIncomeTotalNum1 { get; set; }
        public int ServiceFeeIncomeTotalNum2 { get; set; }
        public int ServiceFeeIncomeTotalNum3 { get; set; }
        public int ShouFuKuanIncomeTotalNum1 { get; set; }
        public int ShouFuKuanIncomeTotalNum2 { get; set; }
        /// <summary>
        /// FilterDate is an int rather than a DateTime, so rows are matched on its integer value.
        /// </summary>
        public int FilterDate { get; set; }
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// These totals pair with ActiveNum and DeliverNum above, even though they follow
        /// CreateTime.
        /// </summary>
        public int ActiveTotalNum { get; set; }
        public int DeliverTotalNum { get; set; }
    
        /// <summary>
        /// Adding a detail here does not set that detail's ClientInventoryTypeStaffV2
        /// back-reference.
        /// </summary>
        public virtual ICollection<ClientInventoryTypeStaffDetail> ClientInventoryTypeStaffDetails { get; set; }
    }
}
