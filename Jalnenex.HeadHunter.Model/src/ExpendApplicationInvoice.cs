using Jalnenex.HeadHunter.FrameWork;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationInvoice
    {
        /// <summary>
        /// 购货方纳税人识别号
        /// 
        /// 验证识别的购房方纳税人识别号与分公司的纳税人识别号相等
        /// </summary>
        /// <param name="license">分公司营业执照</param>
        /// <param name="purchaserTaxNumber">购货方纳税人识别号</param>
        /// <returns></returns>
        public bool ValidatePurchaserTaxNumber(CompanyBusinessLicense license, string purchaserTaxNumber)
        {
            // A missing license or empty recognised number counts as a mismatch, not as a pass.
            if (license == null ||
                string.IsNullOrEmpty(purchaserTaxNumber))
            {
                return false;
            }

            // Only surrounding spaces are ignored, and the comparison is case-sensitive; a null
            // TaxNumber on the license throws.
            return license.TaxNumber.Trim() == purchaserTaxNumber.Trim();
        }

        /// <summary>
        /// 购货方名称
        /// 
        /// 验证识别的购方方名称与分公司的名称相等
        /// </summary>
        /// <param name="license">分公司营业执照</param>
        /// <param name="purchaserName">购货方名称</param>
        /// <returns></returns>
        public bool ValidatePurchaserName(CompanyBusinessLicense license, string purchaserName)
        {
            if (license == null ||
                string.IsNullOrEmpty(purchaserName))
            {
                return false;
            }

            // Full-width brackets are mapped to ASCII on both sides so "（" and "(" compare equal;
            // a null LicenseName throws.
            return license.LicenseName.Replace("（", "(").Replace("）", ")").Trim() == purchaserName.Replace("（", "(").Replace("）", ")").Trim();
        }

        /// <summary>
        /// 开票日期
        /// 
        /// 验证开票日期是否跨年
        /// </summary>
        /// <param name="invoiceDate">开票日期</param>
        /// <param name="applicationTime">申请日期</param>
        /// <returns></returns>
        public bool ValidateSpanYear(DateTime applicationTime, DateTime invoiceDate)
        {
            // Only the calendar years are compared, so Dec 31 against Jan 1 fails while Jan 1
            // against Dec 31 of the same year passes.
            return applicationTime.Year == invoiceDate.Year;
        }

        /// <summary>
        /// 发票号码
        /// 
        /// 验证一个订单里的发票号码是否连续
        /// </summary>
        /// <param name="invoices">发票列表</param>
        /// <returns></returns>
        public bool ValidateSerialNumber(List<ExpendApplicationInvoice> invoices)
        {
            // Only invoices with a number, whose type is below TrainFeeInvoice or is
            // MedicalInvoice, are checked; any number that is not numeric throws a
            // FormatException.
            decimal[] invoceNos = invoices.Where(t => t.InvoiceNo != null && 
                (
                t.InvoiceType < (int)FrameWork.InvoiceType.TrainFeeInvoice
                || t.InvoiceType == (int)FrameWork.InvoiceType.MedicalInvoice)).Select(t => decimal.Parse(t.InvoiceNo)).ToArray();
            // Every pair is compared, in any list order; false means two numbers differ by
            // exactly 1, e.g. 1005 and 1006. With zero or one number, the result is true.
            for (int i = 0; i < invoceNos.Length - 1; i++)
            {
                for (int j = i + 1; j < invoceNos.Length; j++)
                {
                    if (Math.Abs(invoceNos[i] - invoceNos[j]) == 1) return false;
                }
            }

            return true;
        }

        public ExpendApplicationInvoice()
        {
            this.ExpendApplicationInvoiceRelation = new HashSet<ExpendApplicationInvoiceRelation>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 支出申请
        /// </summary>
        public int? ExpendApplicationId { get; set; }
        /// <summary>
        /// 支出申请明细
        /// </summary>
        public int? ExpendApplicationDeatilId { get; set; }
        /// <summary>
        /// 发票地址
        /// </summary>
        public string InvoiceUrl { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public int InvoiceType { get; set; }
        /// <summary>
        /// 发票名称
        /// </summary>
        public string InvoiceName { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string InvoiceNo { get; set; }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string CheckCode { get; set; }
        /// <summary>
        /// 购货方纳税人识别号
        /// </summary>
        public string PurchaserTaxNumber { get; set; }
        /// <summary>
        /// 购货方名称
        /// </summary>
        public string PurchaserName { get; set; }
        /// <summary>
        /// 销售方名称
        /// </summary>
        public string SellerName { get; set; }
        /// <summary>
        /// 销售方纳税人识别号
        /// </summary>
        public string SellerTaxNumber { get; set; }
        /// <summary>
        /// 扩展名
        /// </summary>
        public string ExtName { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// 价税合计
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 不含税金额
        /// </summary>
        public decimal AmountNoTax { get; set; }
        /// <summary>
        /// 识别结果
        /// </summary>
        public string OCRResultJson { get; set; }
        /// <summary>
        /// 是否修改
        /// </summary>
        public bool IsUpdate { get; set; }
        /// <summary>
        /// 验证状态
        /// </summary>
        public int ValidateStatus { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 发票原始地址
        /// </summary>
        public string InvoiceOriginalUrl { get; set; }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal SurplusAmount { get; set; }
        /// <summary>
        /// 是否核销
        /// </summary>
        public bool IsWriteOff { get; set; }

        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual ExpendApplicationDetail ExpendApplicationDetail { get; set; }
        public virtual ICollection<ExpendApplicationInvoiceRelation> ExpendApplicationInvoiceRelation { get; set; }
    }
}
