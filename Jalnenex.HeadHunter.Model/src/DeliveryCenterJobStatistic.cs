/*
 * Plain record of saved per-job delivery-center figures: job, client and staff descriptors with an
 * int PerformanceDate and five int count columns, plus Company and Job navigations. It holds no
 * logic, so every value is whatever the writer stored.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 交付中心职位列表保存的数据
    /// </summary>
    public class DeliveryCenterJobStatistic
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string ClientIndustry { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public string Title { get; set; }   //职位名称
        public string ClientName { get; set; } //客户名字
        public int CompanyIdOfJob { get; set; }//分公司
        public int PerformanceDate { get; set; }
        public int RenXuanCount { get; set; }
        public int TuiJianCount { get; set; }
        public int MianShiCount { get; set; }
        public int OfferCount { get; set; }
        public int RuZhiCount { get; set; }

        public virtual Company Company { get; set; }
        public virtual Job Job { get; set; }
    }
}
