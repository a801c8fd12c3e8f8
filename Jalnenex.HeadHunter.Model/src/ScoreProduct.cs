/*
 * Holds one product record priced in both money and Score. It carries title, brand and text, Stock
 * and SaleCount, owner and sale company and staff, the sale window and change tracking. The class
 * sets no rule between any of these values; any link between Stock and SaleCount, or between the
 * two time fields, is left to the code that fills it.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ScoreProduct
    {
        public int ScoreProductId { get; set; }

        public string Title { get; set; }

        public int CompanyId { get; set; }

        public int StaffId { get; set; }

        public decimal Price { get; set; }

        public int Stock { get; set; }

        public int ScoreProductTypeId { get; set; }

        public int SaleStatus { get; set; }

        /// <summary>
        /// Nullable, so a product can exist with no online or offline time recorded.
        /// </summary>
        public DateTime? OnLineTime { get; set; }

        public DateTime? OffLineTime { get; set; }

        public int Score { get; set; }

        public string Brand { get; set; }

        public string Contents { get; set; }

        public int SaleCount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 上下架仅跳人员id (仅作备用)
        /// </summary>
        public int SaleStaffId { get; set; }

        public int? IsPersonalSale { get; set; }

        public string SaleArea { get; set; }

        public int? LastChangeStaffId { get; set; }

        public DateTime? LastChangeTime { get; set; }

        public int? SaleIsAll { get; set; }

        public int? SaleCompanyId { get; set; }

        public string SaleCompanyName { get; set; }
        
        /// <summary>
        /// 发布人性别【0为男 1为女】
        /// </summary>
        public int StaffGender { get; set; }

        /// <summary>
        /// 变更人性别【0为男 1为女】
        /// </summary>
        public int SaleStaffGender { get; set; }
    }
}
