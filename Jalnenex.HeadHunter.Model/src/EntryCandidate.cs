/*
 * Describes one candidate who has entered a job at a client, as a flat entity row. Beside the ids
 * of resume, job, client, company and consultant it stores their names as separate text, and
 * nothing in the class derives one from the other. Money is spread over several decimals: the
 * service fee, the actual and offset fees, the client-confirmed fee, the order amount, a tax
 * ratio, and the remaining initial payment and invoice balances. Status and check fields are plain
 * ints. Most dates are non-nullable, so an unset one reads as DateTime.MinValue, while the
 * auto-confirm date and flag are nullable.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EntryCandidate
    {
        //自增ID
        public int Id { get; set; }

        public int StepId { get; set; }

        //候选人ID，如果简历存在则关联简历库的简历Id
        public int ResumeId { get; set; }

        //候选人姓名
        public string Name { get; set; }

        //职位ID
        public int JobId { get; set; }

        //职位名称
        public string JobTitle { get; set; }

        //客户ID
        public int ClientId { get; set; }

        //客户名称
        public string ClientName { get; set; }

        //替补候选人ID
        public int SubstituteResumeId { get; set; }

        //替补候选人姓名
        public string SubstituteName { get; set; }

        //服务费金额
        public Nullable<decimal> ServiceFee { get; set; }

        //实际赚到费用
        public decimal ActualFee { get; set; }

        //跟踪状态
        public int Status { get; set; }

        //创建时间
        public System.DateTime CreateTime { get; set; }

        //创建人
        public int CreaterId { get; set; }

        //更新时间
        public System.DateTime Updatetime { get; set; }

        //更新人
        public int UpdaterId { get; set; }

        //人选状态
        public int JobCandidateStatus { get; set; }

        //公司ID
        public int CompanyId { get; set; }

        //顾问信息
        public  int ConsultantStaffId { get; set; }
        public string ConsultantName { get; set; }

        //人选id
        public int JobCandidateId { get; set; }
        //公司名称
        public string CompanyName { get; set; }
        //入职时间
        public System.DateTime EntryTime { get; set; }


        //存放年薪
        public decimal YearSalary { get; set; }
        //质保期
        public int Guarantee { get; set; }
        //离职时间
        public System.DateTime LeaveTime { get; set; }
        //是否需要替补
        public bool IsNeedSubstitue { get; set; }
        //录入时间
        public System.DateTime RecordTime { get; set; }

        //订单金额 意向金额+初始款
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 是否企业内部简历
        /// </summary>
        public Nullable<int> IsInnerClient { get; set; }

        /// <summary>
        /// These four fee-calculation fields are strings, so any numeric base or scale they hold
        /// has to be parsed by the code that reads them.
        /// </summary>
        public string ServiceFeeCalcType { get; set; }
        public string ServiceFeeCalcBase { get; set; }
        public string ServiceFeeCalcScale { get; set; }
        public string ByContractCalcServiceFee { get; set; }

        /// <summary>
        /// May be null, unlike the plain int ids above, which read as 0 when unset.
        /// </summary>
        public Nullable<int> ClientContractId { get; set; }


        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataSource { get; set; }

        /// <summary>
        /// Has three states; an unset value reads as null, whereas the plain bool IsNeedSubstitue
        /// reads as false.
        /// </summary>
        public Nullable<bool> IsCompleteSubstitue { get; set; }


        /// <summary>
        /// 初始发票ID
        /// </summary>
        public int InitialPaymentInvoiceId { get; set; }

        /// <summary>
        /// 初始回款Id
        /// </summary>
        public int InitialPaymentIncomeId { get; set; }

        /// <summary>
        /// 收款编号
        /// </summary>
        public string ReceiveNo { get; set; }

        /// <summary>
        /// 费用状况
        /// </summary>
        public int LizhiStatus { get; set; }
        /// <summary>
        /// 离职状态
        /// </summary>
        public int LizhiCanditateStatus { get; set; }

        /// <summary>
        /// 抵消金额
        /// </summary>
        public decimal OffsetActualFee { get; set; }

        //0-享受议价，1-不享受议价
        public int BargainType { get; set; }

        /// <summary>
        /// 退款审核状态
        /// </summary>
        public int OffsetCheckStatus { get; set; }


        /// <summary>
        /// 议价审核状态
        /// </summary>
        public int BargainCheckStatus { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRatio { get; set; }

        /// <summary>
        /// 初始回款余额
        /// </summary>
        public decimal InitialPaymentBalance { get; set; }

        /// <summary>
        /// 初始发票余额
        /// </summary>
        public decimal InitialInvoiceBalance { get; set; }

        /// <summary>
        /// 合同金额类型 1税前2税后
        /// </summary>
        public int ClientContractAmountType { get; set; }

        //质保类型 对应表AdjustmentReason ，0无;7入职确认成功且候选人在职90天;8入职确认成功且候选人在职180天
        public int WarrantyType { get; set; }

        /// <summary>
        /// 是否自动确认入职
        /// </summary>
        public bool? IsAutoConfirmRuZhi { get; set; }
        /// <summary>
        /// 自动确认日期
        /// </summary>
        public DateTime? AutoConfirmRuZhiDate { get; set; }

        /// <summary>
        /// Non-nullable, unlike ServiceFee, so an unset value reads as 0.
        /// </summary>
        public decimal ClientConfirmServiceFee { get; set; }

        /// <summary>
        /// 试单订单Id
        /// 如果是试单客户需要试单订单审核成功
        /// </summary>
        public int TrialOrderId { get; set; }

        /// <summary>
        /// Virtual navigation properties, which Entity Framework can fill by lazy loading when
        /// proxies are enabled on the context.
        /// </summary>
        public virtual Client Client { get; set; }
        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }
    }
}
