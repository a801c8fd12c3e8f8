using System;
using Jalnenex.HeadHunter.Framework.Enums;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核发票
    /// </summary>
    public class RecheckInvoice
    {
        /// <summary>
        /// 作废发票
        /// </summary>
        /// <param name="invoiceId">发票id</param>
        public void DataIsZuoFei(int invoiceId)
        {
            // Turns this row into its reversing offset; the caller saves it as a new row.
            IsZuoFei = true;
            RecheckTime = DateTime.Now;
            // invoiceId should be the ID of the row being reversed, since it becomes OffsetId.
            OffsetId = invoiceId;
            // Resetting ID to 0 makes Entity Framework insert a new row instead of updating the
            // original.
            ID = 0;
            // Each amount is negated so that the pair sums to zero; for example TotalAmt 1060
            // becomes -1060.
            TotalAmt = -TotalAmt;
            IsOffset = true;
            ActualFee = -ActualFee;
            ServiceAmount = -ServiceAmount;
            // These amounts are stored as text; null or empty values are kept, other values must
            // parse as decimal or this throws; the result uses the current culture's format.
            ServiceTaxFreeAmount = string.IsNullOrEmpty(ServiceTaxFreeAmount) ? ServiceTaxFreeAmount : (-decimal.Parse(ServiceTaxFreeAmount)).ToString();
            ServiceTaxAmount = string.IsNullOrEmpty(ServiceTaxAmount) ? ServiceTaxAmount : (-decimal.Parse(ServiceTaxAmount)).ToString();
            CurrentMonthAmount = -CurrentMonthAmount;
            TaxAmount = -TaxAmount;
            TaxFreeAmount = -TaxFreeAmount;
            // TaxRate is not negated, because a rate is not an amount.
            Amount = -Amount;
        }
        /// <summary>
        /// 发票复核清单ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 发票ID
        /// </summary>
        public int InvoiceId { get; set; }
        /// <summary>
        /// 开票公司名称-发票对应公司
        /// </summary>
        public string InvoiceCompanyName { get; set; }
        /// <summary>
        /// 开票公司营业执照名称-发票对应公司开发票的名称
        /// </summary>
        public string InvoiceLicenseName { get; set; }
        /// <summary>
        /// 开票公司主键ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 所属分公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime ApplicationDate { get; set; }
        /// <summary>
        /// 开票时间
        /// </summary>
        public DateTime MakeTime { get; set; }
        /// <summary>
        /// 发票类型 1收入发票 2服务费发票
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 业务类型ID
        /// </summary>
        public int BusinessTypeId { get; set; }
        /// <summary>
        /// 成单详情类型ID
        /// </summary>
        public int IncomeTypeId { get; set; }
        /// <summary>
        ///  结算单号
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 通过发票的Staff表Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 通过发票的Staff表的姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 开票公司全称(收入发票)
        /// </summary>
        public string InvoicingCompanyName { get; set; }
        /// <summary>
        /// 标准退票单不含税金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 标准退票单税率
        /// </summary>
        public decimal TaxRate { get; set; }
        /// <summary>
        /// 标准退票单不含税金额
        /// </summary>
        public decimal TaxFreeAmount { get; set; }
        /// <summary>
        /// 标准退票单税额
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// 发票状态 1退回2已通过
        /// </summary>
        public int InvoiceStatus { get; set; }
        /// <summary>
        /// 数据管理员ID
        /// </summary>
        public int DataMasterStaffId { get; set; }
        /// <summary>
        /// 与上述的相同。
        /// </summary>
        public int DataMasterCompanyId { get; set; }
        /// <summary>
        /// 分区ID
        /// </summary>
        public int DataMasterRegionId { get; set; }
        /// <summary>
        /// 【复核】-操作人ID
        /// </summary>
        public int RecheckStaffId { get; set; }
        /// <summary>
        /// 【复核】-操作人名称
        /// </summary>
        public string RecheckStaffName { get; set; }
        /// <summary>
        /// 【复核】的操作时间
        /// </summary>
        public DateTime RecheckTime { get; set; }
        /// <summary>
        /// 【复核】是否校验成功
        /// </summary>
        public int RecheckStatus { get; set; }
        /// <summary>
        /// 创建日期（用于计算筛选）
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// FilterDate is an int date key used for filtering, next to FilterDateTime.
        /// </summary>
        public int FilterDate { get; set; }
        /// <summary>
        /// CompanyId发票后缀数据
        /// </summary>
        public int? InvoicingCompanyId { get; set; }
        /// <summary>
        /// 函数生成数据--数据管理员提交发票信息时间，包括文件上传，【退回重填】的发票
        /// </summary>
        public DateTime FilterDateTime { get; set; }

        /// <summary>
        /// 函数生成数据，是否对冲
        /// </summary>
        public bool IsOffset { get; set; }
        /// <summary>
        /// 函数生成数据，被对冲的RecheckInvoice ID
        /// </summary>
        public int OffsetId { get; set; }
        /// <summary>
        /// 函数生成数据，InvoiceStatus（发票状态 1退回2已通过）的值是NormalInvoice的，今后即有复核通过又有复核不通过的
        /// </summary>
        public int NormalInvoiceType { get; set; }
        /// <summary>
        /// 是否需要复核
        /// </summary>
        public bool IsNeedRecheck { get; set; }
        /// <summary>
        /// 函数生成数据，当前时间：理论上这个东西和【CreateTime】是一样的，可做辅助参考
        /// </summary>
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// 函数生成数据，带税总金额，在后台计算更为安全
        /// </summary>
        public decimal TotalAmt { get; set; }
        /// <summary>
        /// 未废弃发票产生的对应的服务明细的Id
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 未废弃发票产生的简历的姓名
        /// </summary>
        public string ResumeName { get; set; }
        /// <summary>
        /// 未废弃发票产生的人选layer表的ActualFee
        /// </summary>
        public decimal ActualFee { get; set; }
        /// <summary>
        /// 当前 复核发票 的确认时间。
        /// 判断是否修改过发票。修改发票的 确认时间 要大于上次确认时间。
        /// 当 有修改信息时 也要 判断哪一个修改过发票。
        /// </summary>
        public DateTime ConfirmTime { get; set; }

        /// <summary>
        /// 成单类别（服务费类型）
        /// </summary>
        public string ServiceType { get; set; }
        /// <summary>
        /// 服务费金额
        /// </summary>
        public decimal ServiceAmount { get; set; }
        /// <summary>
        /// 服务费不含税金额
        /// </summary>
        public string ServiceTaxFreeAmount { get; set; }
        /// <summary>
        /// 服务费税额
        /// </summary>
        public string ServiceTaxAmount { get; set; }
        /// <summary>
        /// 标准退票单业绩存储
        /// </summary>
        public decimal CurrentMonthAmount { get; set; }

        /// <summary>
        /// 是否项目发票
        /// </summary>
        public bool IsProject { get; set; }
        /// <summary> 
        /// 记录的是同一个月，这一个发票做了几次B端凭证
        /// </summary> 
        public string VoucherCode { get; set; }

        /// <summary>
        /// 状态，有0、1、2、3四种状态 
        ///     0代表从来没生成过 , 
        ///         1代表生成成功 , 
        ///             2代表重复生成 , 
        ///                  3代表生成失败。 
        ///                  4代表需要校验
        /// </summary>
        public int VoucherStatus { get; set; }
        /// <summary>
        /// 1、PDF 2、OFD  3、XML,OFD
        /// </summary>
        public int VoucherWay { get; set; }

        /// <summary>
        /// 复核人分公司名称
        /// </summary>
        public string RecheckStaffCompanyName { get; set; }
        /// <summary>
        /// 复核人分公司Id
        /// </summary>
        public int RecheckStaffCompanyId { get; set; }

        /// <summary>
        /// 客户合同
        /// </summary>
        public int ClientContractId { get; set; }

        /// <summary>
        /// 是否已作废
        /// </summary>
        public bool IsZuoFei { get; set; }

        /// <summary>
        /// U8C合同号
        /// </summary>
        public string U8CCode { get; set; }
        /// <summary>
        /// U8C校验失败原因
        /// </summary>
        public string U8CheckMessage { get; set; }
        /// <summary>
        /// U8C校验状态
        /// </summary>
        public int U8CheckStatus { get; set; }
    }
}
