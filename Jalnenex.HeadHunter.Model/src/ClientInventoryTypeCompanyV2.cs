/*
 * Stores a per-company summary row with region and strategic-area labels, the manager's name, and
 * a long list of int counters. Many counters come in pairs, a ...Num beside a ...TotalNum. Unlike
 * ClientInventoryTypeCompany, it holds no ratios or amounts. Per-client figures hang off it as
 * ClientInventoryTypeCompanyDetail children, and each child carries its own income records. The
 * constructor gives the child set an empty start, so details can be added to a new row straight
 * away.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class ClientInventoryTypeCompanyV2
    {
        public ClientInventoryTypeCompanyV2()
        {
            this.ClientInventoryTypeCompanyDetails = new HashSet<ClientInventoryTypeCompanyDetail>();
        }
    
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int StrategicAreaId { get; set; }
        public string StrategicAreaName { get; set; }
        public string ManagerStaffName { get; set; }
        /// <summary>
        /// The numbered variants 1, 2 and 3 here, and in the ServiceFee and ShouFuKuan groups
        /// below, are independent counters. Nothing in the class sums them or relates one to
        /// another.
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
        /// Each ...TotalNum is stored separately from its ...Num partner. Nothing here keeps a
        /// total at or above its partner or recalculates either one.
        /// </summary>
        public int ShouQianIncomeTotalNum { get; set; }
        public int XuQianIncomeTotalNum { get; set; }
        public int ServiceFeeIncomeTotalNum1 { get; set; }
        public int ServiceFeeIncomeTotalNum2 { get; set; }
        public int ServiceFeeIncomeTotalNum3 { get; set; }
        public int ShouFuKuanIncomeTotalNum1 { get; set; }
        public int ShouFuKuanIncomeTotalNum2 { get; set; }
        /// <summary>
        /// FilterDate is an int rather than a DateTime. Rows written with different integer
        /// encodings would not compare correctly.
        /// </summary>
        public int FilterDate { get; set; }
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// ActiveTotalNum and DeliverTotalNum pair with ActiveNum and DeliverNum above, even though
        /// they come after CreateTime.
        /// </summary>
        public int ActiveTotalNum { get; set; }
        public int DeliverTotalNum { get; set; }
    
        /// <summary>
        /// Children added here do not get their ClientInventoryTypeCompanyV2 back-reference set by
        /// the collection itself.
        /// </summary>
        public virtual ICollection<ClientInventoryTypeCompanyDetail> ClientInventoryTypeCompanyDetails { get; set; }
    }
}
