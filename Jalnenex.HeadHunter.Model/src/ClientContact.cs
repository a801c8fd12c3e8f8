/*
 * Client contact person with contact channels, review and audit flags, and several related profile
 * collections. It can validate its own required fields and produce masked versions of its mobile
 * number and email for display. Validation runs only when IsValidate is called, because the
 * property setters accept any value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContact
    {
        /// <summary>
        /// All eight collections start empty, so related records can be added to a new contact
        /// without null checks.
        /// </summary>
        public ClientContact()
        {
            EmployerLeaveFeedbacks = new HashSet<EmployerLeaveFeedback>();
            ClientEvaluateForms = new HashSet<ClientEvaluateForm>();
            ClientContactFamilySituations = new HashSet<ClientContactFamilySituation>();
            ClientContactPersonInfoes = new HashSet<ClientContactPersonInfo>();
            ClientContactWorkExperiences = new HashSet<ClientContactWorkExperience>();
            ClientContactInfoAlterLogs = new HashSet<ClientContactInfoAlterLog>();
            ClientContactBaseInfoes = new HashSet<ClientContactBaseInfo>();
            ClientRemindWorkOrderCommunicates = new HashSet<ClientRemindWorkOrderCommunicate>();
        }
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string Name { get; set; }
        public string JobTitle { get; set; }
        public string Email { get; set; }
        public string MobileNumber { get; set; }
        public string TelNumber { get; set; }
        public string FaxNumber { get; set; }
        public string QQ { get; set; }
        public string Msn { get; set; }
        public string WeixinNum { get; set; }
        public int PhoneAreaId { get; set; }
        public string PhoneAreaCode { get; set; }
        public bool IsExecuted { get; set; }
        public bool IsAdmin { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int Gender { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// 是否是入职审核人员
        /// </summary>
        public bool IsEntryConfirmer { get; set; }
        //创建联系人id
        public int CreaterStaffId { get ; set ; }
        //查看客户联系人手机号联动查客户合同
        public int? ClientContractId { get; set; }
        /// <summary>
        /// 联系人类型
        /// </summary>
        public int? PersonType { get; set; }
        //审核人0 未审核1通过2不通过
        public int AuditId { get; set; }
        /// <summary>
        /// HR审核客户发布的职位是否为真实可信状态 0 未审核1审核通过 2审核不通过
        /// </summary>
        public int? AuditStatus { get; set; }
        //0未完成，1已完成
        public int ArchiveFillingStatus { get; set; }
        /// <summary>
        /// 是否是审核人 0:否  1：是
        /// </summary>
        public int? IsReviewer { get; set; }
        public virtual Client Client { get; set; }
        //离职反馈
        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks { get; set; }
        //客户入职反馈评估单
        public virtual ICollection<ClientEvaluateForm> ClientEvaluateForms { get; set; }
        //家庭情况//1对1
        public virtual ICollection<ClientContactFamilySituation> ClientContactFamilySituations { get; set; }
        //个人情况//1对1
        public virtual ICollection<ClientContactPersonInfo> ClientContactPersonInfoes { get; set; }
        //工作经历//1对多
        public virtual ICollection<ClientContactWorkExperience> ClientContactWorkExperiences { get; set; }
        //日志
        public virtual ICollection<ClientContactInfoAlterLog> ClientContactInfoAlterLogs { get; set; }

        public virtual ICollection<ClientContactBaseInfo> ClientContactBaseInfoes { get; set; }
        //受理工单
        public virtual ICollection<ClientRemindWorkOrderCommunicate> ClientRemindWorkOrderCommunicates { get; set; }

        /// <summary>
        /// 保存前校验
        /// </summary>
        /// <returns></returns>
        public bool IsValidate(out string msg)
        {
            // An out parameter must be assigned on every path, so msg is set first; on success it
            // stays empty.
            msg = string.Empty;

            // Checks run in a fixed order and stop at the first failure. A contact missing both
            // name and job title gets only the name message back.
            if (string.IsNullOrEmpty(Name))
            {
                msg = "请输入姓名";
                return false;
            }
            if (string.IsNullOrEmpty(JobTitle))
            {
                msg = "请输入职位";
                return false;
            }
            // Email is optional. When present, the only test is that it contains '@', so "a@b"
            // passes.
            if (!string.IsNullOrEmpty(Email) && !Email.Contains("@"))
            {
                msg = "请输入合法邮箱";
                return false;
            }
            // Either phone field is enough. MobileNumber "13812345678" with no TelNumber passes,
            // while both empty fails.
            if (string.IsNullOrEmpty(MobileNumber) && string.IsNullOrEmpty(TelNumber))
            {
                msg = "请输入手机号码、座机号码的其中一项";
                return false;
            }

            return true;
        }

        public string GetEncryptMobileNumber()
        {
            // Null or empty is returned unchanged, which also keeps Regex.Replace from being
            // called with null.
            if (string.IsNullOrEmpty(MobileNumber))
            {
                return MobileNumber;
            }
            // Masks the middle four digits of the first run of eleven digits, so "13812345678"
            // becomes "138****5678". With fewer than eleven consecutive digits there is no match
            // and the number comes back unchanged.
            return Regex.Replace(MobileNumber, @"(\d{3})\d{4}(\d{4})", "$1****$2");
        }

        public string GetEncryptEmail() 
        {
            // A null, empty or whitespace email yields an empty string, never null.
            string encMail = "";
            if (!string.IsNullOrWhiteSpace(Email))
            {
                char frontAt = Email.FirstOrDefault();
                char endAt = Email.LastOrDefault();
                if (Email.Contains('@'))
                {
                    var mailAry = Email.Split('@');
                    var frontAt2 = mailAry[0].LastOrDefault();
                    encMail = frontAt + "****" + frontAt2 + "@" + mailAry[1];
                }
                else
                {
                    // Without an '@', the first and last characters frame the mask, so "alice"
                    // becomes "a****e".
                    encMail = frontAt + "****" + endAt;
                }
            }
            return encMail;
        }

    }
}
