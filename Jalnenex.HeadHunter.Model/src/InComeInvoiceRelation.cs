using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 现金日记与发票关系
    /// </summary>
    public class InComeInvoiceRelation
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// 现金日记Id
        /// </summary>
        public int InComeId { get; set; }


        /// <summary>
        /// 发票Id
        /// </summary>
        public int InvoiceId { get; set; }
    }
}
