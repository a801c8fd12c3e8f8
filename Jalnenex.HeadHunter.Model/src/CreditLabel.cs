using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 信用值标签
    /// </summary>
    public class CreditLabel
    {
        /// <summary>
        /// Primary key of the label.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 标签名称
        /// </summary>
        public string LableName { get; set; }

        /// <summary>
        /// 标签创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
