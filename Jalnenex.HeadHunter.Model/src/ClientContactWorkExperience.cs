/*
 * Work background section of a client contact's profile, holding free-text fields plus the shared
 * status, count and audit fields.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactWorkExperience
    {
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        public string LeadName { get; set; }
        public string LeadBase { get; set; }
        public string Underling { get; set; }
        public string Level { get; set; }
        public string WorkExperience { get; set; }
        public string EduExperience { get; set; }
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
        /// Audit fields are nullable, matching the base-info and family sections but not the
        /// person-info section.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public int? ModifiedBy { get; set; }

        public virtual ClientContact Client_Contact { get; set; }
    }
}
