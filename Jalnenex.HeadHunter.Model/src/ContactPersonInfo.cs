/*
 * Holds the details of one contact person: name, job title, e-mail, phone, fax and messaging
 * handles, plus a phone area code and area id.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class ContactPersonInfo
    {
        /// <summary>
        /// Eight of the string fields start as empty strings. WeixinNum and PhoneAreaCode are not
        /// set here and stay null until assigned.
        /// </summary>
        public ContactPersonInfo()
        {
            Name = "";
            JobTitle = "";
            Email = "";
            MobileNumber = "";
            TelNumber = "";
            FaxNumber = "";
            QQ = "";
            MSN = "";
        }

        // 人员信息
        public string Name { get; set; } // 姓名
        public string JobTitle { get; set; } // 职位
        public string Email { get; set; } // 邮箱
        public string MobileNumber { get; set; } // 手机
        public string TelNumber { get; set; } // 座机
        public string FaxNumber { get; set; } // 传真
        public string QQ { get; set; }
        public string MSN { get; set; } // MSN
        public string WeixinNum { get; set; } // 微信号
        public string PhoneAreaCode { get; set; }
        public int PhoneAreaId { get; set; }
    }
}
