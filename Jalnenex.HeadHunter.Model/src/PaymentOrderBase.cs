/*
 * Base for payment order documents between a party A and a party B. It carries party, job,
 * candidate, fee and approval fields, plus navigation links to staff, client and company.
 * IsValidate checks required fields and length limits in a fixed order and returns the message for
 * the first failure, or an empty string when all pass, so callers see one error at a time. Fields
 * not named in those checks, such as the bank details, site address, contact phone numbers and
 * ContractClause, are not validated here.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public abstract class PaymentOrderBase
    {
        /// <summary>
        /// Text fields fail when null or empty but pass when they hold only whitespace. Limits
        /// count characters: a 200-character PartyBName passes and one of 201 fails.
        /// </summary>
        public string IsValidate()
        {
            if (string.IsNullOrEmpty(PartyBName))
            {
                return "请输入乙方公司名称！";
            }
            if (PartyBName.Length > 200)
            {
                return "乙方公司名称200字";
            }

            if (string.IsNullOrEmpty(PartyBAddress))
            {
                return "请输入乙方公司地址！";
            }
            if (PartyBAddress.Length > 200)
            {
                return "乙方公司地址200字";
            }

            if (string.IsNullOrEmpty(PartyBZipCode))
            {
                return "乙方公司邮编";
            }
            if (PartyBZipCode.Length > 50)
            {
                return "乙方公司邮编50字";
            }

            if (string.IsNullOrEmpty(PartyBCallNumber))
            {
                return "请输入乙方公司电话";
            }
            if (PartyBCallNumber.Length > 50)
            {
                return "乙方公司电话50字";
            }

            // Only the id is checked. PartyBContactName and the staff navigation properties are
            // not checked.
            if (!PartyBContactStaffId.HasValue)
            {
                return "请输入乙方公司联系人";
            }

            if (string.IsNullOrEmpty(PartyAName))
            {
                return "请输入甲方公司名称";
            }
            if (PartyAName.Length > 200)
            {
                return "甲方公司名称200字";
            }

            if (string.IsNullOrEmpty(PartyBSignName))
            {
                return "请输入公司署名";
            }
            if (PartyBSignName.Length > 200)
            {
                return "请输入200字公司署名";
            }

            if (string.IsNullOrEmpty(PartyATitle))
            {
                return "请输入正文称谓！";
            }
            if (PartyATitle.Length > 50)
            {
                return "正文称谓50字内！";
            }

            if (string.IsNullOrEmpty(JobTitle))
            {
                return "请输入职位名称！";
            }
            if (JobTitle.Length > 200)
            {
                return "请输人200字职位名称！";
            }

            // An unset DateTime property keeps DateTime.MinValue, which is how a missing date is
            // detected. Any other value passes, with no range or order check between the three
            // dates.
            if (Date == DateTime.MinValue)
            {
                return "请输入请款日期！";
            }
            if (ContractDate == DateTime.MinValue)
            {
                return "请输入委托日期！";
            }
            if (ShanggangDate == DateTime.MinValue)
            {
                return "请输人上岗日期！";
            }

            if (string.IsNullOrEmpty(PaymentDescription))
            {
                return "请输入付款方案";
            }
            if (PaymentDescription.Length > 2000)
            {
                return "输入2000付款方案！";
            }

            // Zero and negative fees both fail.
            if (FuwuFeeAmount <= 0)
            {
                return "请输入服务费金额!";
            }

            // Gender is only checked for presence, with no length limit or allowed set of values.
            if (string.IsNullOrEmpty(JobCandidateGender))
            {
                return "请输入性别！";
            }

            if (string.IsNullOrEmpty(JobCandidateName))
            {
                return "请输入候选人姓名！";
            }

            // The salary must be above zero, whatever SalaryType says.
            if (JobCandidateSalary <= 0)
            {
                return "请输入候选人年薪！";
            }
            return string.Empty;
        }


        public int Id { get; set; }


        //乙方:
        public string PartyBName { get; set; } //公司名称
        public string PartyBSignName { get; set; } //公司署名
        public string PartyBAddress { get; set; } //地址
        public string PartyBZipCode { get; set; } //邮编
        public string PartyBCallNumber { get; set; } //电话
        public string PartyBSiteUrl { get; set; } //公司网站
        public string PartyBContactName { get; set; } //联系人
        public string PartyBContactCallNumber { get; set; } //联系人手机或电话
        public string PartyBBankName { get; set; } //银行账户：银行名称
        public string PartyBBankAccount { get; set; } //银行账号
      



        //甲方信息
        public string PartyAName { get; set; } //甲：公司名称
        public string PartyAContactName { get; set; } //甲：联系人
        public string PartyAContactCallNumber { get; set; } //甲：联系人电话
        public DateTime Date { get; set; }

        public string PartyATitle { get; set; } //正文称谓	
        //职位信息
        public DateTime ContractDate { get; set; } //委托日期
        public string JobTitle { get; set; } //职位名称
        public string JobCandidateName { get; set; } //候选人姓名
        public string JobCandidateGender { get; set; } //性别
        
        public DateTime ShanggangDate { get; set; } //上岗日期

        public string SalaryType { get; set; } //1，年薪 2，月薪
        public decimal JobCandidateSalary { get; set; } //候选人年薪
        public decimal FuwuFeeAmount { get; set; } //服务费
        public string ContractClause { get; set; } //保障期内特殊合约条款
        public int InitialPaymentDays { get; set; } //最初付款天数，用户输入，默认为0
        public string PaymentDescription { get; set; } //付款方案
        public int? CreaterStaffId { get; set; } //制作者
        public int? LeaderId { get; set; } //审核者
        public int? CompanyId { get; set; } //所属公司
        public DateTime CreatedTime { get; set; }
        public int? ClientId { get; set; }
        /// <summary>
        /// This value must be set for IsValidate to pass.
        /// </summary>
        public int? PartyBContactStaffId { get; set; }
        public string PartyBBankAccountName { get; set; }
        public virtual Client Client { get; set; }
        public virtual Staff CreaterStaff { get; set; }
        public virtual Staff LeaderStaff { get; set; }
        public virtual Staff PartyBContractStaff { get; set; }
        public virtual Company Company { get; set; }
    }
}
