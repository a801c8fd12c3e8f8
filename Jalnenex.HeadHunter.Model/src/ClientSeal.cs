using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 客户盖实体
    /// </summary>
    public class ClientSeal
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// 公司类型
        /// </summary>
        public int? CompanyType { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 印章内容
        /// </summary>
        public string SealContent { get; set; }
        /// <summary>
        /// 签章ID
        /// </summary>
        public string SignatureId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatTime { get; set; }
    }
}
