using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 发给企业看的确认函的联系人明细
    /// </summary>
    public class EmployerLetterContact
    {
        public EmployerLetterContact() { }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="contact">联系人信息</param>
        public EmployerLetterContact(ClientContact contact)
        {
            this.ContactId = contact.Id;
            this.ContactName = contact.Name;
            this.ContactJobTitle = contact.JobTitle;
            this.ContactPhone = contact.MobileNumber;
            this.IsEffective = true;
            // SendTime is stamped at construction, not when the letter is actually sent.
            this.SendTime = DateTime.Now;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="isTrialOrder">参数为true是试用单</param>
        public EmployerLetterContact(bool isTrialOrder)
        {
            this.ContactId = 0;
            this.ContactName = "";
            this.ContactJobTitle = "";
            this.ContactPhone = "";
            this.IsEffective = true;
            this.SendTime = DateTime.Now;
        }


        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 确认函ID
        /// </summary>
        public int ConfirmationLetterId { get; set; }
        /// <summary>
        /// 联系人Id
        /// </summary>
        public int ContactId { get; set; }
        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        ///联系人职位
        /// </summary>
        public string ContactJobTitle { get; set; }
        /// <summary>
        /// 联系人手机号
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsEffective { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime SendTime { get; set; }


        public virtual EmployerConfirmLetter EmployerConfirmLetter { get; set; }
    }
}
