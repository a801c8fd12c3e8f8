/*
 * Plain record of saved delivery-center hiring figures keyed by IncomeId, with fee and performance
 * amounts, an int RecordDate and an optional Company link.
 */
namespace Jalnenex.HeadHunter.Model
{    
    /// <summary>
    /// 交付中心录用数据保存的数据
    /// </summary>
    public class DeliveryCenterRecordStatistic
    {
        public int Id { get; set; }
        public decimal ActualFee { get; set; }
        public decimal PerformanceAmount { get; set; }
        public decimal ServiceFee { get; set; }
        public int RecordDate { get; set; }
        public int IncomeId { get; set; }
        public int? CompanyId { get; set; }

        public virtual Company Company { get; set; }
    }
}
