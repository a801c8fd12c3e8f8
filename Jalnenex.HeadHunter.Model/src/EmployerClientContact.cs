using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 企业-客户联系人 對應
    /// </summary>
    public class EmployerClientContact
    {
        public EmployerClientContact(){ }
        /// <summary>
        /// contact.Client must be loaded for ClientName. Every new mapping is marked as the
        /// default, so any other default is left for the caller to unset.
        /// </summary>
        public EmployerClientContact(ClientContact contact,string openId) 
        {
            this.ClientId = contact.ClientId;
            this.ClientName = contact.Client.Name;
            this.ContactPersonId = contact.Id;
            this.ContactPersonName = contact.Name;
            this.ContactPersonPhone = contact.MobileNumber;
            this.IsDefault = true;
            this.CreateTime = DateTime.Now;
            this.OpenId = openId;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 联系人Id
        /// </summary>
        public int ContactPersonId { get; set; }
        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactPersonName { get; set; }
        /// <summary>
        ///联系人手机号
        /// </summary>
        public string ContactPersonPhone { get; set; }
        /// <summary>
        /// 是否默认联系人
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// OpenId
        /// </summary>
        public string OpenId { get; set; }
    }
}
