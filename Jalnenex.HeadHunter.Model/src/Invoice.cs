/*
 * Defines the invoice entity with its related staff, income, company and collection properties,
 * plus logic that ties RecordTime to the income status, derives the day gap between making and
 * recording an invoice, and validates its fields. UpdateStatus sets RecordTime to the given time
 * only for the Yidaozhang status and to DateTime.MinValue otherwise, and AccountDay treats
 * MinValue as unset. CheckValid relies on InvoiceCategory and InvoiceIncomeStatus, whose IsValid
 * accepts only values listed in their Options arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Invoice
    {
        /// <summary>
        /// Starts every collection property as an empty HashSet, so related rows can be added to a
        /// new invoice without a null check.
        /// </summary>
        public Invoice()
        {
            InvoiceCandidates = new HashSet<InvoiceCandidate>();
            ExpendInvoiceRelations = new HashSet<ExpendInvoiceRelation>();
            IncomeInvoices = new HashSet<IncomeInvoice>();
        }

        public int Id { get; set; }
        public string ClientName { get; set; }
        public decimal Amount { get; set; }
        public int Category { get; set; }
        public string CustomCategory { get; set; }
        public int IncomeStatus { get; set; }
        public int Status { get; set; }
        public int Type { get; set; }
        public string TaxIdentityNumber { get; set; }
        public string CallNumber { get; set; }
        public string ClientAddress { get; set; }
        public string BankAccountName { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public int? StaffId { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public int? CompanyId { get; set; }
        public string Memo { get; set; }
        public int? CreaterStaffId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? LeaderId { get; set; }
        public int? DrawerStaffId { get; set; }
        public DateTime RecordTime { get; set; }
        public string Sn { get; set; }
        public DateTime MakeTime { get; set; }
        public DateTime AbolishTime { get; set; }
        public string StatusComment { get; set; }
        public int? IncomeId { get; set; }
        public string ReceivablePhone { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxFreeAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public int? ClientId { get; set; }
        public int? EntryCandidateId { get; set; }
        public int? InComeType { get; set; }
        public decimal? ActualFee { get; set; }
        public decimal? ExpendFee { get; set; }
        public decimal? CurrentExpendFee { get; set; }
        public int? ResumeId { get; set; }
        public string ResumeName { get; set; }
        public int? BusinessTypeId { get; set; }
        public int? IncomeTypeId { get; set; }
        public int? ClientType { get; set; }
        public bool? IsRelateCandidate { get; set; }
        public bool IsOffset { get; set; }
        public int OffsetInvoiceId { get; set; }
        public int InvoicingCompanyId { get; set; }
        public int? BusinessLicenseId { get; set; }
        public int? ClientTypeV2 { get; set; }
        public int? BId { get; set; }
        public int? BusinessTypeIdV2 { get; set; }
        public int? IncomeTypeIdV2 { get; set; }
        public int FeeRevert { get; set; }
        public int IncomeVestingDayFrom { get; set; }
        public int IncomeVestingDayTo { get; set; }

        public virtual Staff CreaterStaff { get; set; }
        public virtual Staff DrawerStaff { get; set; }
        public virtual Staff LeaderStaff { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual Income Income { get; set; }
        public virtual Company Company { get; set; }
        public virtual ICollection<InvoiceCandidate> InvoiceCandidates { get; set; }
        public virtual ICollection<ExpendInvoiceRelation> ExpendInvoiceRelations { get; set; }
        public virtual ICollection<IncomeInvoice> IncomeInvoices { get; set; }


    }

    public partial class Invoice
    {
        /// <summary>
        /// Editing is refused once Status equals 2, the same status AccountDay requires.
        /// </summary>
        public bool IsAllowEdit
        {
            get { return this.Status != 2; }
        }

        /// <summary>
        /// IncomeStatus must be assigned before delegating, because the overload reads it to decide
        /// RecordTime.
        /// </summary>
        public void UpdateStatus(int newStatus, DateTime time)
        {
            this.IncomeStatus = newStatus;
            this.UpdateStatus(time);
        }

        public void UpdateStatus(DateTime time)
        {
            // DateTime.MinValue marks a missing record time, so moving away from Yidaozhang clears
            // any previously set time.
            if (this.IncomeStatus == InvoiceIncomeStatus.Yidaozhang)
            {
                this.RecordTime = time;
            }
            else
            {
                this.RecordTime = DateTime.MinValue;
            }
        }

        /// <summary>
        /// 账期，回款日期和开票日期的差距（天数）
        /// </summary>
        public int? AccountDay
        {
            get
            {
                // Returns null unless Status is 2 and both RecordTime and MakeTime hold real
                // values rather than MinValue.
                if (Status != 2 || RecordTime == DateTime.MinValue || MakeTime == DateTime.MinValue) return null;
                // TimeSpan.Days counts whole days and drops the remainder. A RecordTime 10 days 20
                // hours after MakeTime yields 10, and a RecordTime earlier than MakeTime yields a
                // negative value.
                return RecordTime.Subtract(MakeTime).Days;
            }
        }

        /// <summary>
        /// 检查发票信息的有效性。
        /// 
        /// 返回空字符串表示检查通过；返回非空字符串表示检查未通过，并返回检查未通过的原因。
        /// </summary>
        public string CheckValid
        {
            // Checks run in a fixed order and the first failure's message is returned, so when
            // several fields are bad only the earliest is reported.
            get
            {
                if (string.IsNullOrEmpty(this.ClientName))
                    return "公司名称不能为空！";
                // This is reached only when ClientName is non-empty, so Length is never read on
                // null.
                if (this.ClientName.Length > 200)
                    return "公司名称不能超过200!";

                // A StaffId of 0 is rejected the same as null.
                if (this.StaffId == null || this.StaffId == 0)
                    return "申请用户必选！";

                if (this.CompanyId == null)
                    return "请选择归属公司！";

                if (this.ApplicationDate == null)
                    return "请选择申请日期！";

                // Memo is optional, and only a non-empty memo is length-checked.
                if (!string.IsNullOrEmpty(this.Memo) && this.Memo.Length > 300)
                    return "说明不能超过300字符！";

                if (!InvoiceCategory.IsValid(this.Category))
                    return "请选择合法发票属性";

                // IncomeStatus 0 (Offerset) is not in InvoiceIncomeStatus.Options, so it fails
                // here.
                if (!InvoiceIncomeStatus.IsValid(this.IncomeStatus))
                    return "请选择合法回款状态！";

                if (!InvoiceType.IsValid(this.Type))
                    return "请选择合法发票类型";

                // Types 2 and 4 also require a tax number, phone, address, bank name and bank
                // account.
                if (this.Type == 2 || this.Type == 4)
                {
                    if (string.IsNullOrEmpty(this.TaxIdentityNumber))
                        return "请输入税务识别号！";

                    if (string.IsNullOrEmpty(this.CallNumber))
                        return "请输入联系电话！";

                    if (string.IsNullOrEmpty(this.ClientAddress))
                        return "请输入公司地址！";

                    if (string.IsNullOrEmpty(this.BankName))
                        return "请输入开户行！";

                    if (string.IsNullOrEmpty(this.BankAccount))
                        return "请输入银行账户！";
                }

                // Category Other (7) requires a CustomCategory of 1 to 20 characters. Null is
                // caught by IsNullOrEmpty before Length is read.
                if (this.Category == InvoiceCategory.Other)
                {
                    if (string.IsNullOrEmpty(this.CustomCategory))
                        return "请输入自定义发票属性！";

                    if (this.CustomCategory.Length > 20)
                        return "自定义发票属性字数超过限制！";
                }

                return string.Empty;
            }
        }
    }

    public class InvoiceCategory
    {
        public const int Fuwufei = 1;
        public const int Lietoufei = 2;
        public const int Telnonofei = 3;
        public const int Telnonofuwufei = 4;
        public const int Zixunfei = 5;
        public const int Zixunfuwufei = 6;
        public const int Other = 7;

        /// <summary>
        /// Options lists exactly the seven constants above, and IsValid does a linear Contains over
        /// it, so a new category constant must also be added here to pass CheckValid.
        /// </summary>
        public static readonly int[] Options = new[] { 1, 2, 3, 4, 5, 6, 7 };

        public static bool IsValid(int input)
        {
            return Options.Contains(input);
        }
    }

    /// <summary>
    /// 发票回款状态
    /// </summary>
    public class InvoiceIncomeStatus
    {
        public const int Offerset = 0;
        /// <summary>
        /// 已到账
        /// </summary>
        public const int Yidaozhang = 1;
        /// <summary>
        /// 未到账
        /// </summary>
        public const int Weidaozhang = 2;
        /// <summary>
        /// 已支出
        /// </summary>
        public const int YiZhiChu = 3;
        /// <summary>
        /// 未支出
        /// </summary>
        public const int WeiZhiChu = 4;

        /// <summary>
        /// Offerset (0) is omitted, so IsValid accepts only 1 to 4.
        /// </summary>
        public static readonly int[] Options = new[] { 1, 2, 3, 4 };

        public static bool IsValid(int input)
        {
            return Options.Contains(input);
        }
    }
}
