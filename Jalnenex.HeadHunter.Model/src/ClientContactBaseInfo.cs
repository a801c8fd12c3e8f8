/*
 * Basic personal details for one client contact, linked by ClientContactId and navigable through
 * Client_Contact. It also carries the status, field-count and return fields shared by the other
 * contact profile sections.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactBaseInfo
    {
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        public string NickName { get; set; }
        /// <summary>
        /// Gender is a string here but an int on ClientContact, so values must be converted when
        /// copied between the two.
        /// </summary>
        public string Gender { get; set; }
        public string Constellation { get; set; }
        public DateTime? Birthdate { get; set; }
        public string HukouLocation { get; set; }
        public string HukouLocationAddress { get; set; }
        public string CurrentLocation { get; set; }
        public string CurrentLocationAddress { get; set; }
        public string Phone { get; set; }
        public string WeiXin { get; set; }
        public string QQ { get; set; }
        public string Fax { get; set; }
        public string OtherContactType { get; set; }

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
        /// All audit fields are nullable, so a row can exist without creation or modification data.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public int? ModifiedBy { get; set; }
        /// <summary>
        /// This Email is a separate copy from ClientContact.Email, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        public string Email { get; set; }
        public virtual ClientContact Client_Contact { get; set; }
    }
}
