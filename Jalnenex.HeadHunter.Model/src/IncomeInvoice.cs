using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// OCR-read invoice data for an income invoice.
    /// </summary>
    public class IncomeInvoice
    {
        /// <summary>
        /// 购方方
        /// </summary>
        /// <param name="clientName">客户名称</param>
        /// <param name="purchaserName">购买方名字</param>
        /// <returns></returns>
        public bool ValidatePurchaserName(string clientName, string purchaserName)
        {
            // A null client or an empty purchaser name never matches.
            if (clientName == null || string.IsNullOrEmpty(purchaserName))
            {
                return false;
            }
            // Full-width parentheses become ASCII on both sides, so "A（B）" matches "A(B)".
            clientName = clientName.Replace("（", "(").Replace("）", ")");
            purchaserName = purchaserName.Replace("（", "(").Replace("）", ")");
            // Only the ends are trimmed; inner spaces and letter case must match exactly.
            return clientName.Trim() == purchaserName.Trim();
        }        
        public int Id { get; set; }
        /// <summary>
        /// Invoice发票Id
        /// </summary>
        public int? InvoiceId { get; set; }
        /// <summary>
        /// 发票链接
        /// </summary>
        public string InvoiceUrl { get; set; }
        /// <summary>
        /// 发票类型：卷票（10），增值税专用发票(01), 通用机打发票(04)，机动车销售统一发票(03)，二手车销售统一发票(15)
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
        public System.DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// 校验码后6位
        /// </summary>
        public string CheckCode { get; set; }
        /// <summary>
        /// 购买方纳税人识别号
        /// </summary>
        public string PurchaserTaxNumber { get; set; }
        /// <summary>
        /// 购买方
        /// </summary>
        public string PurchaserName { get; set; }
        /// <summary>
        /// 销售方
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
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 不含税金额
        /// </summary>
        public decimal AmountNoTax { get; set; }
        /// <summary>
        /// OCR返回的json
        /// </summary>
        public string OCRResultJson { get; set; }
        /// <summary>
        /// 是否修改过
        /// </summary>
        public bool IsUpdate { get; set; }
        /// <summary>
        /// OCR校验状态1成功，0失败
        ///  服务费
        ///   1、校验票面总价=服务费（SUM(详细费用)），且类型不一样
        ///                              2、校验票面总价=服务费（SUM(详细费用)），且类型一样
        ///                              3、服务费（SUM(详细费用)）小于票面总价
        ///                              4、票面总价小于服务费（SUM(详细费用)）
        ///  报销
        ///                              5、票面费用有报销、并且这里没有报销费用
        ///                              6、票面费用没有报销、并且这里有报销费用
        /// </summary>
        public int ValidateStatus { get; set; }
        /// <summary>
        /// 上传人Id
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 发票原件url
        /// </summary>
        public string InvoiceOriginalUrl { get; set; }
        /// <summary>
        /// TaxRate is text here, while RecheckInvoice uses decimal.
        /// </summary>
        public string TaxRate { get; set; }

        public virtual Invoice Invoice { get; set; }
    }
}
