/*
 * Header for one change to a client contact's information. BaseType names the section that
 * changed, the field-level changes hang off ClientContactInfoAlterLogDetails, and LogJsonStr holds
 * an additional free-form string.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactInfoAlterLog
    {
        public ClientContactInfoAlterLog()
        {
            // Starts empty so detail rows can be added before the header is saved.
            ClientContactInfoAlterLogDetails = new HashSet<ClientContactInfoAlterLogDetail>();
        }
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        /// <summary>
        /// 基础表类型
        /// 0：联系人
        /// 1：基本信息
        /// 2：家庭情况
        /// 3：我眼中的你
        /// 4：大事记
        /// </summary>
        public int BaseType { get; set; }
        public int ExecuteStatus { get; set; }
        public int RCount { get; set; }
        public int CreateId { get; set; }
        public DateTime CreateTime { get; set; }
        public string LogJsonStr { get; set; }
        public virtual ClientContact Client_Contact { get; set; }
        public virtual ICollection<ClientContactInfoAlterLogDetail> ClientContactInfoAlterLogDetails { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
