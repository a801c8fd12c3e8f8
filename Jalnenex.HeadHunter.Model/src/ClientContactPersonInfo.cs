/*
 * Free-text personal profile section for a client contact, sharing the status, count and audit
 * fields of the other sections.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactPersonInfo
    {
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        public string EatDrink { get; set; }
        public string Play { get; set; }
        public string CarHourse { get; set; }
        public string TrustTaboo { get; set; }
        public string ReadLook { get; set; }
        public string Motion { get; set; }
        public string Interest { get; set; }
        /// <summary>
        /// 信息完善状态
        /// 0：未采集
        /// 1：资料审核中
        ///2：已完善
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 必填字段数
        /// </summary>
        public int RCount { get; set; }
        /// <summary>
        /// 待审核字段数
        /// </summary>
        public int ToBeRCount { get; set; }
        /// <summary>
        /// 是否已回传
        /// </summary>
        public int RStatus { get; set; }
        /// <summary>
        /// Unlike the sibling sections, CreateTime and CreateBy are not nullable here, so unset
        /// values read as DateTime.MinValue and 0.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public int CreateBy { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public int? ModifiedBy { get; set; }

        public virtual ClientContact Client_Contact { get; set; }
    }
}
