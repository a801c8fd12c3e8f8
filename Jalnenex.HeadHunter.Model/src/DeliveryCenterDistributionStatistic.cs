/*
 * Plain record for one saved delivery-center order line per job candidate and staff, holding
 * amount, performance and bonus figures; CompanyId is nullable, so the Company navigation may be
 * empty.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 交付中心订单列表保存的数据
    /// </summary>
    public class DeliveryCenterDistributionStatistic
    {
        public int Id { get; set; }
        public int JobCandidateId { get; set; }
        public decimal Amount { get; set; }
        public decimal PerformanceJF { get; set; }
        public int StaffId { get; set; }
        public int? CompanyId { get; set; }
        public string Title { get; set; }  //职位名称
        public int RecordDate { get; set; }
        public decimal BonusesAmount { get; set; }

        public virtual Company Company { get; set; }
    }
}
