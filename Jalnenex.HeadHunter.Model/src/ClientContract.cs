/*
 * Holds one client service contract's terms and child rows, and turns them into service fees,
 * warranty months and Chinese wording for the charge rules. A fee request names a charging type.
 * The public dispatchers route it to one private calculator per type: job quota, salary band,
 * fixed ratio, delivered count or interview count. Each calculator picks a matching row from one
 * child collection, takes that row's fee and may swap in the contract's minimum charge. Text
 * requests follow the same routing into builders that format each row and append minimum-charge
 * and substitute-warranty lines. Nested classes supply the option codes and validity checks used
 * by the properties and by IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HeadHunter.FrameWork.Extensions;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientContract
    {
        public const int ShenHeZhong = 0; //审核中
        public const int HeTongShengXiao = 1; //合同生效
        public const int ShenHeShiBai = 2; //审核失败
        public const int HeTongShiXiao = 3; //合同失效(弃用)
        public const int HeTongDaoQi = 4; //合同到期


        #region 构造函数

        /// <summary>
        /// Starts every child collection as an empty HashSet, so a contract created in code has
        /// empty rather than null collections. The fee calculators call FirstOrDefault on these
        /// collections with no null check, whereas the text builders test for null themselves
        /// before formatting.
        /// </summary>
        public ClientContract()
        {
            ClientContractJobAmounts = new HashSet<ClientContractJobAmount>();
            ClientContractServiceFees = new HashSet<ClientContractServiceFee>();
            ClientContractRatioAmts = new HashSet<ClientContractRatioAmt>();
            ClientContractFiles = new HashSet<ClientContractFile>();
            ClientContractBillings = new HashSet<ClientContractBilling>();
            ClientContractServiceCharges = new HashSet<ClientContractServiceCharge>();
            ClientContractServiceResumes = new HashSet<ClientContractServiceResume>();
            ContractInterviews = new HashSet<ContractInterview>();
            ContractParentheticals = new HashSet<ContractParenthetical>();
            ClientContractOnlineStamps = new HashSet<ClientContractOnlineStamp>();
            ClientTrackingServices = new HashSet<ClientTrackingService>();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Id is compared with a caller-supplied contract id in the three-argument
        /// GetAmountTypeNotMatchText, to tell whether the job amount being checked comes from
        /// another contract.
        /// </summary>
        public int Id { get; set; }
        public string SerialNumber { get; set; }
        public int? CompanyId { get; set; }
        public int? ClientId { get; set; }
        public string PartyAName { get; set; }
        public string PartyACallNumber { get; set; }
        public string PartyAAddress { get; set; }
        public string PartyAFaxNumber { get; set; }
        public string PartyBName { get; set; }
        public string PartyBAddress { get; set; }
        public string PartyBCallNumber { get; set; }
        public string PartyBFaxNumber { get; set; }
        /// <summary>
        /// Baoyongqi feeds MonthChinese, which only yields text for the values 1 through 8 that
        /// RenxuanBaoyong accepts.
        /// </summary>
        public byte Baoyongqi { get; set; }
        public byte WeituoFangshi { get; set; }
        public int InitialPaymentAmount { get; set; }
        public decimal FuwufeiRatio1 { get; set; }
        public decimal FuwufeiRatio2 { get; set; }
        /// <summary>
        /// MinTollAmount is the flat fee that replaces a computed fee that is positive but below
        /// TotalFuwuAmount. IsValid accepts it only between 0 and 100000000 inclusive.
        /// </summary>
        public int MinTollAmount { get; set; }
        /// <summary>
        /// ZhifuShixian is rendered by ZhifuShixianChinese and reset to 0 by
        /// HandleDownPaymentMethod when there is no down payment. 0 is not in
        /// ZhifuShixianClass.Options, so it renders as an empty string.
        /// </summary>
        public byte ZhifuShixian { get; set; }
        public byte? IsIncludeUperLimit { get; set; }
        public byte? IsIncludeLowerLimit { get; set; }
        public byte? TaxPointBearingParty { get; set; }
        public byte? InvoiceType { get; set; }
        /// <summary>
        /// PaymentMethod must be 1 or 2 to pass IsValid. PaymentMethodAOrB maps 1 to "A" and every
        /// other value to "B".
        /// </summary>
        public byte PaymentMethod { get; set; }
        /// <summary>
        /// The four nullable ratios are read through Pay1 to Pay4, which turn null into 0 so
        /// FenJiQi can compare them with zero.
        /// </summary>
        public decimal? PaymentRatio1 { get; set; }
        public decimal? PaymentRatio2 { get; set; }
        public decimal? PaymentRatio3 { get; set; }
        public decimal? PaymentRatio4 { get; set; }
        /// <summary>
        /// DateFrom and DateTo bound the contract period tested by Expire, and both ends count as
        /// inside.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? StaffId { get; set; }
        public string StaffMobileNumber { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string WebSiteUrl { get; set; }
        /// <summary>
        /// CreaterStaffId is the only field VerifyCreator checks.
        /// </summary>
        public int? CreaterStaffId { get; set; }
        public int? LeaderId { get; set; }
        public decimal FuwufeiRatio1LowerBound { get; set; }
        public decimal FuwufeiRatio1UpperBound { get; set; }
        public decimal FuwufeiRatio2LowerBound { get; set; }
        public decimal MinTollAmountUpperBound { get; set; }
        public string StaffName { get; set; }
        public string PartyAContact { get; set; }
        public string PartyAEmail { get; set; }
        public string PartyBEmail { get; set; }
        /// <summary>
        /// TotalFuwuAmount is used as a threshold. When it is above 0 and a computed fee lies
        /// strictly between 0 and it, the calculators that apply the minimum charge return
        /// MinTollAmount instead. The charge-rule text quotes both numbers in one sentence.
        /// </summary>
        public decimal TotalFuwuAmount { get; set; }
        /// <summary>
        /// When DownPaymentMethod is false, HandleDownPaymentMethod clears InitialPaymentAmount and
        /// ZhifuShixian, and IsValid skips the down-payment range check.
        /// </summary>
        public bool DownPaymentMethod { get; set; }
        public int Status { get; set; }
        public string Reason { get; set; }
        public int AmountType { get; set; }
        public int SignType { get; set; }
        public string FDDContractId { get; set; }
        public string FDDTransactionId { get; set; }
        public string CustomerId { get; set; }
        public string FDDContractIdByCompany { get; set; }
        public string FDDTransactionIdByCompany { get; set; }
        public string CustomerIdByCompany { get; set; }
        public int? StaffIdByCompany { get; set; }
        public DateTime? SignTimeByCompany { get; set; }
        public int? PartyAId { get; set; }
        public int? ContractFiled { get; set; }
        public int? CandidateNum { get; set; }
        public bool IsSupplementary { get; set; }
        public int? ParentContractId { get; set; }
        public int? FunctionMonth { get; set; }
        public int? BusinessMonth { get; set; }
        public int? FreeNum { get; set; }
        public bool HasRefund { get; set; }
        public bool HasCompensate { get; set; }
        public string RefundContent { get; set; }
        public string CompensateContent { get; set; }
        /// <summary>
        /// MinSalaryWarranty is the warranty, in months, that goes with the minimum charge. A null
        /// value becomes 0 in the calculators and "无" in the text lines.
        /// </summary>
        public int? MaxSalaryWarranty { get; set; }
        public int? MinSalaryWarranty { get; set; }
        public int? SupplementaryType { get; set; }
        /// <summary>
        /// ContractTemplateType selects wording, units, warranty type and whether the minimum
        /// charge applies. It is compared with the OtherType constants and, in the salary-band
        /// code, with the literal values 5 and 6, which OtherType does not define.
        /// </summary>
        public int ContractTemplateType { get; set; }
        public string PartAJob { get; set; }
        public int MaxServiceAmtFeeType { get; set; }
        public int MinServiceAmtFeeType { get; set; }
        public DateTime DateToExtend { get; set; }
        public int LegalOnlineSeal { get; set; }
        /// <summary>
        /// SubstituteWarranty values 1, 2 and 3 each have a sentence in GetSubstituteWarrantyText.
        /// A value above 0 also gates the substitute line in the charge-rule text.
        /// </summary>
        public int SubstituteWarranty { get; set; }
        public int SubStatus { get; set; }
        public string Remark { get; set; }
        public string ApplicationRemarks { get; set; }
        public bool HasNoExcavation { get; set; }
        public string NoExcavationContent { get; set; }
        public int? IsExtendContract { get; set; }
        public int PartyBNameCompanyId { get; set; }
        public int PartyBNameTaxpayerType { get; set; }
        public int FileStatus { get; set; }
        public bool IsHighRisk { get; set; }
        public string RiskFeedback { get; set; }

        /// <summary>
        /// Navigation properties to related entities. Staff is the one IsValid requires to be
        /// non-null.
        /// </summary>
        public virtual Company Company { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual Client Client { get; set; }
        public virtual Staff CreaterStaff { get; set; }
        public virtual Staff LeaderStaff { get; set; }
        /// <summary>
        /// Child rows that drive the calculators and text builders. Job amounts serve quota
        /// pricing, service fees serve salary bands, ratio rows serve fixed-ratio pricing, service
        /// resumes serve delivered counts and contract interviews serve interview counts.
        /// </summary>
        public virtual ICollection<ClientContractJobAmount> ClientContractJobAmounts { get; set; }
        public virtual ICollection<ClientContractServiceFee> ClientContractServiceFees { get; set; }
        public virtual ICollection<ClientContractRatioAmt> ClientContractRatioAmts { get; set; }
        public virtual ICollection<ClientContractFile> ClientContractFiles { get; set; }
        public virtual ICollection<ClientContractBilling> ClientContractBillings { get; set; }
        public virtual ICollection<ClientContractServiceCharge> ClientContractServiceCharges { get; set; }
        public virtual ICollection<ClientContractServiceResume> ClientContractServiceResumes { get; set; }
        public virtual ICollection<ContractInterview> ContractInterviews { get; set; }
        public virtual ICollection<ContractParenthetical> ContractParentheticals { get; set; }
        public virtual ICollection<ClientContractOnlineStamp> ClientContractOnlineStamps { get; set; }
        public virtual ICollection<ClientTrackingService> ClientTrackingServices { get; set; }

        #endregion

        #region 收费方式计算

        /// <summary>
        /// 根据年薪计算 最大费用
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <returns></returns>
        public decimal CalculateJobIncomeBySalary(int entryCount, int jobAmountId, int yearSalary)
        {
            // Runs all five calculators on the same inputs and returns the largest fee, which
            // gives an upper bound without knowing which charging type applies. The shared
            // warranty variable receives each calculator's out value in turn and is then dropped,
            // so no warranty is returned. Example: job quota 30000, salary band 0, ratio 45000,
            // delivery 0 and interview 10000 give 45000. A calculator with no matching row
            // contributes 0, so the result is 0 when nothing matches.
            var warranty = 0;
            var costs = new List<decimal>()
            {
                CalculateServiceFeeByJob(jobAmountId, yearSalary, out warranty), //按职位定额
                CalculateServiceFeeByScale(yearSalary, out warranty), //按薪资区间
                CalculateServiceFeeByRatio(yearSalary, out warranty), //按固定比例
                CalculateServiceFeeByDelivery(entryCount, yearSalary, out warranty), //按交付数量
                CalculateServiceFeeByInterview(entryCount, yearSalary, out warranty),//按到面人数
            };
            // Max runs over a list that always holds five values, so it never meets an empty
            // sequence.
            var result = costs.Max(m => m);
            return result;
        }


        /// <summary>
        /// 计算服务费  FEE = SF(入职人数, 年薪)
        /// </summary>
        /// <param name="amountType">服务费类别</param>
        /// <param name="entryCount">候选人入职人数</param>
        /// <param name="jobAmountId">职位id</param>
        /// <param name="yearSalary">年薪（万元）</param>
        /// <param name="warranty">返回参数，保用期列表</param>
        /// <returns></returns>
        public decimal CalculateServiceFee(int amountType, int entryCount, int jobAmountId, int yearSalary,
            out int warranty)
        {
            // Routes amountType to one calculator, and an unknown type leaves the fee and warranty
            // at 0. Interview counting has no constant in AmountTypeItems, so it is matched by the
            // literal 4, which AmountTypeItems.Options does not list. Example: amountType 2 uses
            // the first ratio row and returns its fee and warranty, unless the minimum charge
            // takes over.
            decimal fee = 0;
            warranty = 0;
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                fee = CalculateServiceFeeByJob(jobAmountId, yearSalary, out warranty);
            }
            else if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                fee = CalculateServiceFeeByScale(yearSalary, out warranty);
            }
            else if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                fee = CalculateServiceFeeByRatio(yearSalary, out warranty);
            }
            else if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                fee = CalculateServiceFeeByDelivery(entryCount, yearSalary, out warranty);
            }
            else if (amountType == 4)//按到面人数
            {
                fee = CalculateServiceFeeByInterview(entryCount, yearSalary, out warranty);
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费  FEE = SF(入职人数, 年薪)
        /// </summary>
        /// <param name="amountType">服务费类别</param>
        /// <param name="entryCount">候选人入职人数</param>
        /// <param name="jobAmountId">职位id</param>
        /// <param name="yearSalary">年薪（万元）</param>
        /// <param name="warranty">返回参数，保用期列表</param>
        /// <returns></returns>
        public decimal CalculateServiceFee(int amountType, int entryCount, int jobAmountId, int yearSalary,
    out int warranty,out int warrantyType)
        {
            // Same routing as the overload above, but each calculator also reports a warranty
            // type. Unknown types return 0 with both outs at 0. The fixed-ratio calculator reports
            // warranty type 1 even when it finds no ratio row.
            decimal fee = 0;
            warranty = 0;
            warrantyType = 0;
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                fee = CalculateServiceFeeByJob(jobAmountId, yearSalary, out warranty,out warrantyType);
            }
            else if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                fee = CalculateServiceFeeByScale(yearSalary, out warranty,out warrantyType);
            }
            else if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                fee = CalculateServiceFeeByRatio(yearSalary, out warranty, out warrantyType);
            }
            else if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                fee = CalculateServiceFeeByDelivery(entryCount, yearSalary, out warranty, out warrantyType);
            }
            else if (amountType == 4)//按到面人数
            {
                fee = CalculateServiceFeeByInterview(entryCount, yearSalary, out warranty, out warrantyType);
            }
            return fee;
        }


        /// <summary>
        /// 获取收费标准文字描述列表
        /// </summary>
        /// <param name="amountType"></param>
        /// <param name="substitute"></param>
        /// <returns></returns>
        public string[] GetChargeWayText(int amountType, int substitute = 0)
        {
            // Chooses the text builder for the charging type. Each builder returns one string per
            // rule row plus optional minimum-charge and substitute lines. An unknown type, like a
            // type whose collection is empty, yields an empty array. substitute is passed through,
            // and only the value 1 adds the substitute-warranty line.
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                return GetChargeWayTextByJob(substitute);
            }
            if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                return GetChargeWayTextByScale(substitute);
            }
            if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                return GetChargeWayTextRatio(substitute);
            }
            if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                return GetChargeWayTextByDelivery(substitute);
            }
            if (amountType == 4) //按到面人数
            {
                return GetChargeWayTextByInterview(substitute);
            }
            return new string[0];
        }

        /// <summary>
        /// 验证服务费类别创建者是否为某员工
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public bool VerifyCreator(int staffId)
        {
            // CreaterStaffId is nullable, so the lifted comparison is false when no creator is
            // recorded, whatever staffId is passed.
            return (CreaterStaffId == staffId);
        }

        /// <summary>
        /// 获取收费方式出文案
        /// </summary>
        /// <param name="amountType"></param>
        /// <returns></returns>
        public string GetAmountTypeText(int amountType)
        {
            // Maps each of the five charging types to its display name and any other value to an
            // empty string.
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                return "按职位定额收费";
            }
            if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                return "按薪资区间收费";
            }
            if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                return "按固定比例收费";
            }
            if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                return "按交付数量收费";
            }
            if (amountType == 4)  //按到面人数 
            {
                return "按到面人数收费";
            }
            return "";
        }

        /// <summary>
        /// 获取收费方式不匹配的提示文案
        /// </summary>
        /// <param name="amountType"></param>
        /// <returns></returns>
        public string GetAmountTypeNotMatchText(int amountType)
        {
            // Gives the message shown when a charging rule cannot match the input. Fixed-ratio
            // pricing returns an empty string because its calculator applies the first ratio row
            // to any salary. Unknown types also return an empty string, so callers cannot tell
            // those two cases apart by the result.
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                return "该职位没有关联合同中约定的职位，请前往职位基础信息编辑，选择关联合同中的职位，若合同中未约定该职位，请客户负责顾问提交合同的补充协议";
            }
            if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                return "您填写的年薪没有在合同中进行约定，请填写真实的 Offer年薪 或 由客户负责顾问提交合同的补充协议";
            }
            if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                return "";
            }
            if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                return "当前交付数量没有在合同中进行约定，请客户负责顾问提交合同的补充协议，完善服务费收费方式";
            }
            if (amountType == 4)  //按到面人数 
            {
                return "当前到面数量没有在合同中进行约定，请客户负责顾问提交合同的补充协议，完善服务费收费方式";
            }
            return "";
        }


        /// <summary>
        /// 获取收费方式不匹配的提示文案
        /// </summary>
        /// <param name="amountType"></param>
        /// <returns></returns>
        public string GetAmountTypeNotMatchText(int amountType,int contractId, int jobAmountId)
        {
            // Only the job-quota branch differs from the one-argument overload. When contractId is
            // not this contract's Id and jobAmountId is not among this contract's job amounts, the
            // message mentions changes to the contract or supplementary agreement. Otherwise the
            // standard quota message is returned. Example: contractId 12 on contract 15, with job
            // amount 40 absent from ClientContractJobAmounts, gives the changed-contract message.
            if (amountType == AmountTypeItems.PositionQuota) //按职位定额
            {
                if(contractId != Id)
                {
                    var result = this.ClientContractJobAmounts.FirstOrDefault(s => s.Id == jobAmountId);
                    if (result == null)
                    {
                        return "该职位没有关联合同中约定的职位或【合同/补充协议发生变动】，请前往职位基础信息编辑，选择关联合同中的职位";
                    }

                }


                return "该职位没有关联合同中约定的职位，请前往职位基础信息编辑，选择关联合同中的职位，若合同中未约定该职位，请客户负责顾问提交合同的补充协议";
            }
            if (amountType == AmountTypeItems.SalaryRange) //按薪资区间
            {
                return "您填写的年薪没有在合同中进行约定，请填写真实的 Offer年薪 或 由客户负责顾问提交合同的补充协议";
            }
            if (amountType == AmountTypeItems.Scale) //按固定比例
            {
                return "";
            }
            if (amountType == AmountTypeItems.DeliveryCandidatesNumber) //按交付数量
            {
                return "当前交付数量没有在合同中进行约定，请客户负责顾问提交合同的补充协议，完善服务费收费方式";
            }
            if (amountType == 4)  //按到面人数 
            {
                return "当前到面数量没有在合同中进行约定，请客户负责顾问提交合同的补充协议，完善服务费收费方式";
            }
            return "";
        }

        #endregion

        #region 原方法

        /// <summary>
        /// Builds one line per job amount with its name, fee text and warranty text, each worded by
        /// the row for the current ContractTemplateType. Rows come out in the collection's
        /// enumeration order, not sorted. The minimum-charge line is added only for templates 1, 2
        /// and 7 when TotalFuwuAmount is above 0. The substitute line is added only when substitute
        /// is 1 and SubstituteWarranty is above 0.
        /// </summary>
        private string[] GetChargeWayTextByJob(int substitute = 0)
        {
            var result = new List<string>();
            // A null or empty set returns before any minimum-charge or substitute line is
            // considered, so a contract without job rows shows no rules at all.
            if (ClientContractJobAmounts == null || !ClientContractJobAmounts.Any())
            {
                return new string[0];
            }
            ClientContractJobAmounts.ForEach(f =>
            {
                // A row whose Warranty is 0 or less prints "无" instead of asking the row for
                // warranty text.
                result.Add("职位/职级：" + f.Name +"，服务费：" + f.GetServiceFeeText(ContractTemplateType) +"，保用期：" + (f.Warranty > 0 ? f.GetWarrantyText(ContractTemplateType) : "无"));
            });
            if (ContractTemplateType == OtherType.CompanyTemplate
                || ContractTemplateType == OtherType.ClientTemplate
                || ContractTemplateType == OtherType.SmallTemplate)
            {
                if (TotalFuwuAmount > 0M)
                {
                    // MinSalaryWarranty > 0 is false for null, so a missing minimum-charge
                    // warranty prints "无".
                    result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                }
            }
            if (substitute == 1 && SubstituteWarranty > 0)
            {
                // For a SubstituteWarranty above 3 the helper returns an empty string, so only the
                // label is added.
                result.Add("替补人选保用期：" + GetSubstituteWarrantyText());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Lists salary-band rows sorted by MinFee. MinFee and MaxFee are band bounds that the
        /// calculators multiply by 10000 before comparing with the salary. Templates 5 and 6 take
        /// their own branch with the fixed label 月薪. Other templates go to the second branch below.
        /// </summary>
        private string[] GetChargeWayTextByScale(int substitute = 0)
        {
            var result = new List<string>();
            if (ClientContractServiceFees == null || !ClientContractServiceFees.Any())
            {
                return result.ToArray();
            }
            if (5 == ContractTemplateType || 6 == ContractTemplateType)
            {
                var salartType = "月薪";

                ClientContractServiceFees.OrderBy(o => o.MinFee)
                    .ForEach(f =>
                    {
                        string typeUnit = ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate ? "万" : string.Empty;
                        // Default wording is a two-sided band: lower bound and unit, ≤ or ＜ from
                        // IsIncludeLowerLimit, the salary label, ≤ or ＜ from IsIncludeUperLimit,
                        // then upper bound and unit. In this branch the unit is empty, so MinFee
                        // 30, MaxFee 50, lower flag 1 and upper flag 2 give 30, 元, ≤, 月薪, ＜, 50, 元
                        // separated by spaces.
                        string item = string.Format("{0} {1}元 {2} {3} {4} {5} {6}元",
                            f.MinFee, typeUnit,
                            f.IsIncludeLowerLimit == 1 ? "≤" : "＜",
                            salartType,
                            f.IsIncludeUperLimit == 1 ? "≤" : "＜",
                            f.MaxFee, typeUnit);
                        // SectionType 1 rows replace the band with open-ended wording on MinFee,
                        // and SectionType 2 rows with open-ended wording on MaxFee. The inclusion
                        // word for SectionType 1 comes from IsIncludeUperLimit, and for
                        // SectionType 2 from IsIncludeLowerLimit.
                        if (f.SectionType == 1)
                        {
                            item = string.Format("人选{0}为 {1} {2}（{3}）以上时", salartType, f.MinFee, typeUnit, f.IsIncludeUperLimit == 1 ? "含" : "不含");
                        }
                        if (f.SectionType == 2)
                        {
                            item = string.Format("人选{0}为 {1} {2}（{3}）以下时", salartType, f.MaxFee, typeUnit, f.IsIncludeLowerLimit == 1 ? "含" : "不含");
                        }
                        result.Add(item + "，服务费：" + f.GetServiceFeeText(ContractTemplateType)
                                   + "，保用期：" + (f.Warranty > 0 ? f.GetWarrantyText(ContractTemplateType) : "无"));
                    });
                if (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate)
                {
                    if (TotalFuwuAmount > 0M)
                    {
                        result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                    }
                }
                // Templates 5 and 6 return here, so the trailing minimum-charge and substitute
                // lines below are not added for them.
                return result.ToArray();
            }
            else
            {
                // Outside templates 5 and 6, templates 1, 2 and 7 label the band 年薪 in 万, and
                // every other template uses 月薪 with no unit. Example: a template 1 row from 30 to
                // 50, with lower flag 1 and upper flag 2, gives "30 万元 ≤ 年薪 ＜ 50 万元".
                var salartType = ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate ? "年薪" : "月薪";

                ClientContractServiceFees.OrderBy(o => o.MinFee)
                    .ForEach(f =>
                    {
                        var typeUnit = ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate ? "万" : string.Empty;
                        string item = string.Format("{0} {1}元 {2} {3} {4} {5} {6}元", f.MinFee, typeUnit,
                            f.IsIncludeLowerLimit == 1 ? "≤" : "＜", salartType,
                            f.IsIncludeUperLimit == 1 ? "≤" : "＜", f.MaxFee, typeUnit);
                        if (f.SectionType == 1)
                        {
                            item = string.Format("人选{0}为 {1} {2}（{3}）以上时", salartType, f.MinFee, typeUnit, f.IsIncludeUperLimit == 1 ? "含" : "不含");
                        }
                        if (f.SectionType == 2)
                        {
                            item = string.Format("人选{0}为 {1} {2}（{3}）以下时", salartType, f.MaxFee, typeUnit, f.IsIncludeLowerLimit == 1 ? "含" : "不含");
                        }


                        result.Add(item + "，服务费：" + f.GetServiceFeeText(ContractTemplateType) + "，保用期：" + (f.Warranty > 0 ? f.GetWarrantyText(ContractTemplateType) : "无"));
                    });
            }
            if (ContractTemplateType == OtherType.CompanyTemplate
                || ContractTemplateType == OtherType.ClientTemplate
                || ContractTemplateType == OtherType.SmallTemplate)
            {
                if (TotalFuwuAmount > 0M)
                {
                    result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                }
            }
            if (substitute == 1 && SubstituteWarranty > 0)
            {
                result.Add("替补人选保用期：" + GetSubstituteWarrantyText());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Lists every ratio row, although CalculateServiceFeeByRatio prices with the first row
        /// only. Ratio is a fraction, so 0.2 prints as 20%. After each row the minimum-charge line
        /// follows whenever TotalFuwuAmount is above 0, whatever the template, so several ratio
        /// rows repeat it.
        /// </summary>
        private string[] GetChargeWayTextRatio(int substitute = 0)
        {
            var result = new List<string>();
            if (ClientContractRatioAmts == null || !ClientContractRatioAmts.Any())
            {
                return result.ToArray();
            }
            ClientContractRatioAmts.ForEach(f =>
            {
                result.Add(string.Format("总服务费为入职人选年薪的 {0}%，", f.Ratio * 100) + "保用期：" + (f.Warranty > 0 ? f.Warranty + " 个月" : "无"));
                if (TotalFuwuAmount > 0M)
                {
                    result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                }
                // When IsHasOtherWelfare is false, a sentence about equity and other benefits of
                // unclear value is added. Type 1 completes it with PayFee as a percentage of fixed
                // salary, and Type 2 with PayFee as a flat amount in 元. Any other Type leaves the
                // sentence without a payment clause.
                if (!f.IsHasOtherWelfare)
                {
                    var temp = "若候选人的股票、股份、期权、分红、数字货币及其他动产或不动产福利金额无法明确的";
                    if (f.Type == 1)
                    {
                        temp = temp + string.Format("，需再另行支付固定薪资的 {0}% 服务费", f.PayFee);
                    }

                    if (f.Type == 2)
                    {
                        temp = temp + string.Format("，需再另行支付服务费 {0}元", f.PayFee);
                    }
                    result.Add(temp);
                }
            });
            if (substitute == 1 && SubstituteWarranty > 0)
            {
                result.Add("替补人选保用期：" + GetSubstituteWarrantyText());
            }
            return result.ToArray();
        }

        /// <summary>
        /// Lists delivered-count rows sorted by ServiceFeeLevel, where MinFee and MaxFee are head
        /// counts rather than money. The default line states MinFee ≤ count ＜ MaxFee, the same
        /// half-open range the delivery calculator tests for band rows. SectionType 1 and 2 rows
        /// switch to open-ended wording on MinFee or MaxFee.
        /// </summary>
        private string[] GetChargeWayTextByDelivery(int substitute = 0)
        {
            var result = new List<string>();
            if (ClientContractServiceResumes == null || !ClientContractServiceResumes.Any())
            {
                return result.ToArray();
            }
            ClientContractServiceResumes.OrderBy(o => o.ServiceFeeLevel).ForEach(f =>
            {
                var item = string.Format("{0} 人 ≤ 交付人选数量 ＜ {1} 人", f.MinFee, f.MaxFee);
                if (f.SectionType == 1)
                {
                    item = string.Format("人选数量为 {0} 人以上时", f.MinFee);
                }
                if (f.SectionType == 2)
                {
                    item = string.Format("人选数量为 {0} 人以下时", f.MaxFee);
                }

                result.Add(item + "，服务费：" + f.GetServiceFeeText(ContractTemplateType) + "，保用期：" + (f.Warranty > 0 ? f.GetWarrantyText(ContractTemplateType) : "无"));
            });
            if (ContractTemplateType == OtherType.CompanyTemplate
                || ContractTemplateType == OtherType.ClientTemplate
                || ContractTemplateType == OtherType.SmallTemplate)
            {
                if (TotalFuwuAmount > 0M)
                {
                    result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                }
            }
            if (substitute == 1 && SubstituteWarranty > 0)
            {
                result.Add("替补人选保用期：" + GetSubstituteWarrantyText());
            }
            return result.ToArray();
        }

        /// <summary>
        /// Lists interview-count rows sorted by MinCount, using ContractInterview's own fee and
        /// warranty text, which take no template type. Example: MinCount 3 and MaxCount 6 print 3 ≤
        /// count ＜ 6. That range covers counts 3, 4 and 5, as the interview calculators do.
        /// </summary>
        private string[] GetChargeWayTextByInterview(int substitute = 0)
        {
            var result = new List<string>();
            if (ContractInterviews == null || !ContractInterviews.Any())
            {
                return result.ToArray();
            }
            ContractInterviews.OrderBy(o => o.MinCount).ForEach(f =>
            {
                var item = string.Format("{0} 人 ≤ 到面人选数量 ＜ {1} 人", f.MinCount, f.MaxCount);
                if (f.SectionType == 1)
                {
                    item = string.Format("到面人选数量为 {0} 人（含）以上时", f.MinCount);
                }
                if (f.SectionType == 2)
                {
                    item = string.Format("到面人选数量为 {0} 人以下时", f.MaxCount);
                }

                result.Add(item + "，服务费：" + f.GetServiceFeeText() + "，保用期：" + (f.Warranty > 0 ? f.GetServiceFeeWarranty() : "无"));
            });
            if (ContractTemplateType == OtherType.CompanyTemplate
                || ContractTemplateType == OtherType.ClientTemplate
                || ContractTemplateType == OtherType.SmallTemplate)
            {
                if (TotalFuwuAmount > 0M)
                {
                    result.Add(string.Format("如果总服务费＜ {0} 元，将按最低收费标准 {1} 元，", TotalFuwuAmount, MinTollAmount)
                        + "保用期：" + (MinSalaryWarranty > 0 ? MinSalaryWarranty + " 个月" : "无"));
                }
            }
            if (substitute == 1 && SubstituteWarranty > 0)
            {
                result.Add("替补人选保用期：" + GetSubstituteWarrantyText());
            }
            return result.ToArray();
        }

        /// <summary>
        /// Returns the sentence fragment for a substitute candidate's warranty, each fragment
        /// starting with a full-width comma. Any value other than 1, 2 or 3 returns an empty
        /// string.
        /// </summary>
        public string GetSubstituteWarrantyText()
        {
            if (SubstituteWarranty == 1)
            {
                return "，新候选人保用期重新计算";
            }
            if (SubstituteWarranty == 2)
            {
                return "，新候选人无保用期";
            }
            if (SubstituteWarranty == 3)
            {
                return "，新候选人的保用期延续原候选人的保用期";
            }


            return string.Empty;
        }


        /// <summary>
        /// 计算服务费   根据职位定额
        /// </summary>
        /// <param name="jobAmountId">职位id</param>
        /// <param name="yearSalary">年薪</param>
        /// <param name="warranty">保用期</param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByJob(int jobAmountId, int yearSalary, out int warranty)
        {
            decimal result = 0;
            warranty = 0;

            // Picks the job amount by Id, and an id not in this contract gives fee 0 and warranty
            // 0. The fee comes from the row, which receives both the salary and the template type.
            // No minimum charge is applied on this path.
            var job = ClientContractJobAmounts.FirstOrDefault(s => s.Id == jobAmountId);
            if (job != null)
            {
                result = job.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = job.Warranty;
            }

            return result;
        }

        private decimal CalculateServiceFeeByJob(int jobAmountId, int yearSalary, out int warranty, out int warrantyType)
        {
            decimal result = 0;
            warranty = 0;
            warrantyType = 0;
            var job = ClientContractJobAmounts.FirstOrDefault(s => s.Id == jobAmountId);
            if (job != null)
            {
                result = job.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = job.Warranty;
                // Templates 1 and 2 always report warranty type 1, and other templates report the
                // row's own WarrantyType. Template 7 is not part of this test, unlike in the
                // salary-band and delivery calculators.
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate) ? 1 : job.WarrantyType;
            }

            return result;
        }

        /// <summary>
        /// 计算服务费  根据薪资区间
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByScale(int yearSalary, out int warranty)
        {
            // Three candidates are found independently. f1 is the first SectionType 2 row whose
            // MaxFee, times 10000, exceeds the salary. f2 is the first SectionType 1 row whose
            // MinFee times 10000 is at most the salary. f3 is the first band row with scaled
            // MinFee ≤ salary ＜ scaled MaxFee. Bounds are in units of 10000, so MinFee 30 means
            // 300000.
            decimal fee = 0;
            warranty = 0;
            //只有上限包含2
            var f1 = ClientContractServiceFees.FirstOrDefault(s =>
            {
                var ratio = 10000;
                if (s.SectionType == 2 && yearSalary < s.MaxFee * ratio)
                {
                    return true;
                }
                return false;
            });

            //先判断是否只有下限
            var f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == 1 && yearSalary >= s.MinFee * 10000);
            //判断区间
            ClientContractServiceFee f3 = ClientContractServiceFees.FirstOrDefault(s =>
            {
                var ratio = 10000;
                if (s.SectionType == OptionsSectionType.HasAreaInterval
                    && yearSalary >= s.MinFee * ratio && yearSalary < s.MaxFee * ratio)
                {
                    return true;
                }
                return false;
            });

            // Precedence is f3, then f2, then f1. Each fallback runs only while fee is still 0, so
            // a matching row that prices to 0 also falls through. Example: for salary 350000, a
            // band row 30–50 wins over a lower-only row at 20. If no band row matches, the
            // lower-only row is used.
            if (f3 != null)
            {
                fee = f3.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f3.Warranty;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f2.Warranty;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f1.Warranty;
            }

            // The minimum charge here applies for every template. With TotalFuwuAmount 20000,
            // MinTollAmount 25000 and a computed fee of 15000, the result becomes 25000 with
            // MinSalaryWarranty, or 0 if that is unset. A fee of 0 is left alone, so no match
            // still returns 0.
            if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
            {
                fee = MinTollAmount;
                warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费  根据薪资区间
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByScale(int yearSalary, out int warranty, out int warrantyType)
        {
            // ratio converts band bounds stored in units of 10000 to the salary's scale. Templates
            // 5 and 6 take one branch and all other templates another. The branches differ in
            // which section type each candidate holds and which inclusion flag decides the
            // comparison.
            var ratio = 10000;
            decimal fee = 0;
            warranty = 0;
            warrantyType = 0;
            ClientContractServiceFee f1 = null;
            ClientContractServiceFee f2 = null;
            ClientContractServiceFee f3 = null;
            // For templates 5 and 6, f1 holds an upper-only row and f2 a lower-only row. The first
            // row of each kind is fetched only to read its flag, which decides whether the
            // re-query is inclusive. IsIncludeUperLimit 1 tests salary ≤ scaled MaxFee,
            // IsIncludeLowerLimit 1 tests salary ≥ scaled MinFee, and any other value gives a
            // strict comparison. Because only the first row's flag is read, all rows of that kind
            // are tested with the same strictness.
            if (5 == ContractTemplateType || 6 == ContractTemplateType)
            {
                f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper);
                f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower);
                if (f1 != null && f1.IsIncludeUperLimit == 1)
                {
                    f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && yearSalary <= s.MaxFee * ratio);
                }
                else
                {
                    f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && yearSalary < s.MaxFee * ratio);
                }
                if (f2 != null && f2.IsIncludeLowerLimit == 1)
                {
                    f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && yearSalary >= s.MinFee * ratio);
                }
                else
                {
                    f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && yearSalary > s.MinFee * ratio);
                }
                // The first band row containing the salary wins. Flags 1/1 give a closed range,
                // 1/2 include only the lower bound, 2/1 include only the upper bound, and every
                // other combination gives an open range. Example: a band 30–50 with flags 1/2
                // rejects 500000, while flags 1/1 accept it.
                foreach (var item in ClientContractServiceFees.Where(s => s.SectionType == OptionsSectionType.HasAreaInterval))
                {
                    if (item.IsIncludeLowerLimit == 1 && item.IsIncludeUperLimit == 1)
                    {
                        if (yearSalary >= item.MinFee * ratio && yearSalary <= item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (item.IsIncludeLowerLimit == 1 && item.IsIncludeUperLimit == 2)
                    {
                        if (yearSalary >= item.MinFee * ratio && yearSalary < item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (item.IsIncludeLowerLimit == 2 && item.IsIncludeUperLimit == 1)
                    {
                        if (yearSalary > item.MinFee * ratio && yearSalary <= item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (yearSalary > item.MinFee * ratio && yearSalary < item.MaxFee * ratio)
                    {
                        f3 = item;
                        break;
                    }
                }
            }
            else
            {
                // Other templates swap the roles: f1 holds the lower-only row and f2 the
                // upper-only row. The flags are read crosswise. The upper-only row's
                // IsIncludeLowerLimit decides whether the test is salary ≤ scaled MaxFee, and the
                // lower-only row's IsIncludeUperLimit decides whether it is salary ≥ scaled
                // MinFee.
                f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower);
                f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper);
                if (f2 != null && f2.IsIncludeLowerLimit == 1)
                {
                    f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && yearSalary <= s.MaxFee * ratio);
                }
                else
                {
                    f2 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && yearSalary < s.MaxFee * ratio);
                }
                if (f1 != null && f1.IsIncludeUperLimit == 1)
                {
                    f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && yearSalary >= s.MinFee * ratio);
                }
                else
                {
                    f1 = ClientContractServiceFees.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && yearSalary > s.MinFee * ratio);
                }
                foreach (var item in ClientContractServiceFees.Where(s => s.SectionType == OptionsSectionType.HasAreaInterval))
                {
                    if (item.IsIncludeLowerLimit == 1 && item.IsIncludeUperLimit == 1)
                    {
                        if (yearSalary >= item.MinFee * ratio && yearSalary <= item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (item.IsIncludeLowerLimit == 1 && item.IsIncludeUperLimit == 2)
                    {
                        if (yearSalary >= item.MinFee * ratio && yearSalary < item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (item.IsIncludeLowerLimit == 2 && item.IsIncludeUperLimit == 1)
                    {
                        if (yearSalary > item.MinFee * ratio && yearSalary <= item.MaxFee * ratio)
                        {
                            f3 = item;
                            break;
                        }
                    }
                    else if (yearSalary > item.MinFee * ratio && yearSalary < item.MaxFee * ratio)
                    {
                        f3 = item;
                        break;
                    }
                }
            }


            // Precedence is the band row, then f2, then f1, each tried only while fee is 0. Since
            // the branches swap f1 and f2, templates 5 and 6 try the lower-only row before the
            // upper-only row, and other templates do the reverse. Templates 1, 2 and 7 report
            // warranty type 1, and others report the chosen row's WarrantyType.
            if (f3 != null)
            {
                fee = f3.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f3.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f3.WarrantyType;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f2.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f2.WarrantyType;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f1.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f1.WarrantyType;


            }
            //公司模板 客户模板 最低收费
            if (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate)
            {
                // Unlike the three-argument overload, this minimum charge applies only to
                // templates 1, 2 and 7. It replaces the warranty but keeps the warranty type
                // already chosen.
                if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
                {
                    fee = MinTollAmount;
                    warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
                }
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费   根据交付数量
        /// </summary>
        /// <param name="entryCount">交付数量</param>
        /// <param name="yearSalary">年薪</param>
        /// <param name="warranty">保用期</param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByDelivery(int entryCount, int yearSalary, out int warranty)
        {
            // Uses the same candidate selection as the salary-band overload, but entryCount is
            // compared with MinFee and MaxFee directly as head counts, without scaling. The chosen
            // row still prices from yearSalary and the template. Example: with a band row 1–3 and
            // a lower-only row at 3, entryCount 2 uses the band and entryCount 5 uses the
            // lower-only row.
            decimal fee = 0;
            warranty = 0;
            //只有上限
            var f1 = ClientContractServiceResumes.FirstOrDefault(s =>
            {
                if (s.SectionType == OptionsSectionType.HasUpper && entryCount < s.MaxFee)
                {
                    return true;
                }
                return false;
            });
            //只有下限
            var f2 = ClientContractServiceResumes.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && entryCount >= s.MinFee);
            //判断区间
            ClientContractServiceResume f3 = ClientContractServiceResumes.FirstOrDefault(s =>
            {
                if (s.SectionType == OptionsSectionType.HasAreaInterval
                    && entryCount >= s.MinFee && entryCount < s.MaxFee)
                {
                    return true;
                }
                return false;
            });

            // Falls back from band to lower-only to upper-only while fee stays 0. In this overload
            // the minimum charge below applies for every template.
            if (f3 != null)
            {
                fee = f3.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f3.Warranty;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f2.Warranty;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f1.Warranty;
            }

            if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
            {
                fee = MinTollAmount;
                warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费   根据交付数量
        /// </summary>
        /// <param name="entryCount">交付数量</param>
        /// <param name="yearSalary">年薪</param>
        /// <param name="warranty">保用期</param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByDelivery(int entryCount, int yearSalary, out int warranty, out int warrantyType)
        {
            // Matches rows the same way as the overload above. It differs in two ways: the
            // warranty type is forced to 1 for templates 1, 2 and 7, and the minimum charge
            // applies only to those templates.
            decimal fee = 0;
            warranty = 0;
            warrantyType = 0;
            //只有上限
            var f1 = ClientContractServiceResumes.FirstOrDefault(s =>
            {
                if (s.SectionType == OptionsSectionType.HasUpper && entryCount < s.MaxFee)
                {
                    return true;
                }
                return false;
            });
            //只有下限
            var f2 = ClientContractServiceResumes.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && entryCount >= s.MinFee);
            //判断区间
            ClientContractServiceResume f3 = ClientContractServiceResumes.FirstOrDefault(s =>
            {
                if (s.SectionType == OptionsSectionType.HasAreaInterval
                    && entryCount >= s.MinFee && entryCount < s.MaxFee)
                {
                    return true;
                }
                return false;
            });

            if (f3 != null)
            {
                fee = f3.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f3.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f3.WarrantyType;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f2.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f2.WarrantyType;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.GetServiceFee(yearSalary, ContractTemplateType);
                warranty = f1.Warranty;
                warrantyType = (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate) ? 1 : f1.WarrantyType;
            }

            if (ContractTemplateType == OtherType.CompanyTemplate || ContractTemplateType == OtherType.ClientTemplate || ContractTemplateType == OtherType.SmallTemplate)
            {
                if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
                {
                    fee = MinTollAmount;
                    warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
                }
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费  根据比例
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByRatio(int yearSalary, out int warranty)
        {
            // Prices with the first ratio row only. With several rows, which one comes first
            // depends on the collection's enumeration order. No row means fee 0 and warranty 0.
            // The row receives the salary but not the template type, and the minimum charge
            // applies for every template.
            decimal fee = 0;
            warranty = 0;
            var m = ClientContractRatioAmts.FirstOrDefault();
            if (m == null)
            {
                return fee;
            }
            fee = m.GetServiceFee(yearSalary);
            warranty = m.Warranty;
            if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
            {
                fee = MinTollAmount;
                warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费  根据比例
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByRatio(int yearSalary, out int warranty, out int warrantyType)
        {
            // Warranty type starts at 1 and nothing changes it. This overload reports 1 whether or
            // not a ratio row exists and whether or not the minimum charge applies.
            decimal fee = 0;
            warranty = 0;
            warrantyType = 1;
            var m = ClientContractRatioAmts.FirstOrDefault();
            if (m == null)
            {
                return fee;
            }
            fee = m.GetServiceFee(yearSalary);
            warranty = m.Warranty;
            if (TotalFuwuAmount > 0 && fee > 0 && fee < TotalFuwuAmount)
            {
                fee = MinTollAmount;
                warranty = MinSalaryWarranty.HasValue ? MinSalaryWarranty.Value : 0;
            }
            return fee;
        }

        /// <summary>
        /// 计算服务费  
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByInterview(int entryCount, int yearSalary, out int warranty, out int warrantyType)
        {
            // The fee is the row's Amount taken as it is, with no call into the row and no
            // minimum-charge step. Candidates use MinCount and MaxCount with the same half-open
            // rule as the delivery calculator. Warranty type comes from the row for every
            // template.
            decimal fee = 0;
            warranty = 0;
            warrantyType = 0;

            //只有上限
            var f1 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && entryCount < s.MaxCount);
            //只有下限
            var f2 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && entryCount >= s.MinCount);
            //判断区间
            ContractInterview f3 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasAreaInterval && entryCount >= s.MinCount && entryCount < s.MaxCount);

            if (f3 != null)
            {
                fee = f3.Amount;
                warranty = f3.Warranty;
                warrantyType = f3.WarrantyType;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.Amount;
                warranty = f2.Warranty;
                warrantyType = f2.WarrantyType;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.Amount;
                warranty = f1.Warranty;
                warrantyType = f1.WarrantyType;
            }
            return fee;
        }


        /// <summary>
        /// 计算服务费  
        /// </summary>
        /// <param name="yearSalary"></param>
        /// <param name="warranty"></param>
        /// <returns></returns>
        private decimal CalculateServiceFeeByInterview(int entryCount,int yearSalary, out int warranty)
        {
            // Same matching and precedence as the overload above, without the warranty type.
            // Example: a band row 0–5 with Amount 8000 and a lower-only row at 5 with Amount
            // 12000. entryCount 4 gives 8000 and entryCount 5 gives 12000.
            decimal fee = 0;
            warranty = 0;

            //只有上限
            var f1 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasUpper && entryCount < s.MaxCount);
            //只有下限
            var f2 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasLower && entryCount >= s.MinCount);
            //判断区间
            ContractInterview f3 = ContractInterviews.FirstOrDefault(s => s.SectionType == OptionsSectionType.HasAreaInterval && entryCount >= s.MinCount && entryCount < s.MaxCount);

            if (f3 != null)
            {
                fee = f3.Amount;
                warranty = f3.Warranty;
            }
            if (fee == 0 && f2 != null)
            {
                fee = f2.Amount;
                warranty = f2.Warranty;
            }
            if (fee == 0 && f1 != null)
            {
                fee = f1.Amount;
                warranty = f1.Warranty;
            }
            return fee;
        }

        #endregion

        #region 其他帮助信息

        /// <summary>
        /// Returns 2 when the current local time is before DateFrom or after DateTo, and 1
        /// otherwise. DateTo is compared with the full time of day, so a DateTo stored at midnight
        /// counts as past from the start of that day.
        /// </summary>
        public int Expire
        {
            get
            {
                var now = DateTime.Now;
                if (DateFrom > now || DateTo < now)
                {
                    return 2; //已过期(不在合同周期内)
                }
                return 1;
            }
        }

        /// <summary>
        /// Empty for 0 or for any value outside 1, 3, 5 and 7.
        /// </summary>
        public string ZhifuShixianChinese
        {
            get { return ZhifuShixianClass.GetChinseValue(ZhifuShixian); }
        }

        public string MonthChinese
        {
            get { return RenxuanBaoyong.MonthChinese(Baoyongqi); }
        }

        /// <summary>
        /// Clears the down-payment amount and payment timing when there is no down payment, so
        /// ZhifuShixianChinese then yields an empty string. With a down payment nothing changes.
        /// </summary>
        public void HandleDownPaymentMethod()
        {
            if (!DownPaymentMethod)
            {
                InitialPaymentAmount = 0;
                ZhifuShixian = 0;
            }
        }

        /// <summary>
        /// Counts leading installments with a positive ratio, testing four, then three, two and
        /// one. Example: ratios 0.5, 0.3, 0.2 and null give "三". If Pay1 is 0 the result is empty
        /// however many later ratios are positive. A gap stops the count, so 0.5, 0.5, 0, 0.2 gives
        /// "二".
        /// </summary>
        public string FenJiQi
        {
            get
            {
                if (Pay1 > 0M && Pay2 > 0M && Pay3 > 0M && Pay4 > 0M)
                {
                    return "四";
                }
                if (Pay1 > 0M && Pay2 > 0M && Pay3 > 0M)
                {
                    return "三";
                }
                if (Pay1 > 0M && Pay2 > 0M)
                {
                    return "二";
                }
                if (Pay1 > 0M)
                {
                    return "一";
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Only Yicixing's value, 1, gives "A". The value 2 and any invalid value give "B".
        /// </summary>
        public string PaymentMethodAOrB
        {
            get
            {
                if (PaymentMethod != ClientContractPaymentMethod.Yicixing.Value)
                {
                    return "B";
                }
                return "A";
            }
        }

        /// <summary>
        /// Null ratios read as 0 here and in Pay2 to Pay4.
        /// </summary>
        public decimal Pay1
        {
            get { return PaymentRatio1.GetValueOrDefault(); }
        }

        public decimal Pay2
        {
            get { return PaymentRatio2.GetValueOrDefault(); }
        }

        public decimal Pay3
        {
            get { return PaymentRatio3.GetValueOrDefault(); }
        }

        public decimal Pay4
        {
            get { return PaymentRatio4.GetValueOrDefault(); }
        }

        /// <summary>
        /// Returns the message for the first rule that fails, or an empty string when all pass, so
        /// callers test for an empty string rather than a boolean. Order matters: a contract
        /// missing both Staff and PartyAName reports only the Staff message. The down-payment range
        /// 0 to 100000000 is checked only when DownPaymentMethod is true. The minimum-charge range
        /// is always checked.
        /// </summary>
        public string IsValid
        {
            get
            {
                if (Staff == null)
                {
                    return "签约用户不能为空！";
                }
                if (StaffName != null && StaffName.Length > 50)
                {
                    return "签约用户不能大于50字符！";
                }
                if (string.IsNullOrEmpty(PartyAContact))
                {
                    return "联系人名称";
                }
                if (PartyAContact.Length > 50)
                {
                    return "签约用户不能大于50字符！";
                }
                if (string.IsNullOrEmpty(PartyAName))
                {
                    return "请填写客户名称！";
                }
                if (string.IsNullOrEmpty(PartyACallNumber))
                {
                    return "请填写客户联系电话";
                }
                if (string.IsNullOrEmpty(PartyAAddress))
                {
                    return "请填写客户地址";
                }
                if (DownPaymentMethod)
                {
                    if (InitialPaymentAmount < 0 || InitialPaymentAmount > 100000000)
                    {
                        return "首付金额无效！";
                    }
                }
                if (MinTollAmount < 0 || MinTollAmount > 100000000)
                {
                    return "最低首付无效！";
                }
                if (!ClientContractPaymentMethod.IsValid(PaymentMethod))
                {
                    return "支付方式无效！";
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// An option value with a display flag and the ratio steps allowed for it.
        /// </summary>
        public class Option
        {
            public byte Value { get; set; }
            public bool IsDisplay { get; set; }
            public decimal[] Ratios { get; set; }
        }

        /// <summary>
        /// Yicixing has value 1 and no ratios. Fenqi has value 2 and takes its ratios from
        /// FenqiRatioOption, ten steps from 0 to 0.9.
        /// </summary>
        public class ClientContractPaymentMethod
        {
            public static readonly Option Yicixing = new Option
            {
                Value = 1,
                IsDisplay = false,
                Ratios = new decimal[0]
            };
            public static readonly Option Fenqi = new Option
            {
                Value = 2,
                IsDisplay = true,
                Ratios = FenqiRatioOption.Options.ToArray()
            };
            /// <summary>
            /// Static initializers run in text order, so Options is built after Yicixing and Fenqi
            /// exist and holds 1 and 2. Placed above them, it would dereference null fields.
            /// </summary>
            public static readonly int[] Options = new int[] { Yicixing.Value, Fenqi.Value };

            /// <summary>
            /// Takes an int, so the byte PaymentMethod widens implicitly. Only 1 and 2 pass.
            /// </summary>
            public static bool IsValid(int input)
            {
                return Yicixing.Value == input || Fenqi.Value == input;
            }
        }

        /// <summary>
        /// 合同其它情况
        /// </summary>
        public class OtherType
        {
            /// <summary>
            /// Template codes compared with ContractTemplateType. The values 1, 2 and 7 get the 万
            /// unit, the forced warranty type and the minimum-charge rule in most builders and
            /// calculators. The values 5 and 6, tested literally elsewhere, are not listed in
            /// Options.
            /// </summary>
            public const int CompanyTemplate = 1;
            public const int ClientTemplate = 2;
            public const int SupplementaryContract = 3;
            public const int SmallTemplate = 7;
            public const int OtherTemplate = 8;
            public const int TrialOrder = 10;
            public static readonly int[] Options = new[] { CompanyTemplate, ClientTemplate, SupplementaryContract, SmallTemplate, OtherTemplate,TrialOrder };
        }

        /// <summary>
        ///   服务费类型
        /// </summary>
        public class AmountTypeItems
        {
            /// <summary>
            /// Charging type codes. The interview-count type, 4, is used literally by the
            /// dispatchers and is absent from both the constants and Options. Options is ordered 2,
            /// 1, 0, 3 rather than numerically.
            /// </summary>
            public const int SalaryRange = 0;
            public const int PositionQuota = 1;
            public const int Scale = 2;
            public const int DeliveryCandidatesNumber = 3;

            public static readonly int[] Options = new[] { Scale, PositionQuota, SalaryRange, DeliveryCandidatesNumber };
        }

        /// <summary>
        /// 支付时间
        /// </summary>
        public class ZhifuShixianClass
        {
            /// <summary>
            /// Undefined (0) is left out of Options, so IsValid and GetChinseValue reject it.
            /// </summary>
            public const int Undefined = 0;
            public const int Dangtian = 1;
            public const int Santian = 3;
            public const int Wutian = 5;
            public const int Qitian = 7;


            public static string GetChinseValue(int input)
            {
                if (!IsValid(input))
                {
                    return string.Empty;
                }
                if (Dangtian == input)
                {
                    return "当";
                }
                else if (Santian == input)
                {
                    return "三";
                }
                else if (Wutian == input)
                {
                    return "五";
                }
                else if (Qitian == input)
                {
                    return "七";
                }
                return string.Empty;
            }

            public static bool IsValid(int input)
            {
                return Options.Contains(input);
            }
            public static readonly int[] Options = new[] { Dangtian, Santian, Wutian, Qitian };
        }

        /// <summary>
        /// 委托方式
        /// </summary>
        public class Weituofangshi
        {
            /// <summary>
            /// Two codes, and IsValid accepts only these.
            /// </summary>
            public const int Dujia = 1;
            public const int FeiDujia = 2;

            public static bool IsValid(int input)
            {
                return Options.Contains(input);
            }

            public static readonly int[] Options = new[] { Dujia, FeiDujia };
        }

        public class YouXiaoQi
        {
            /// <summary>
            /// Two codes for the validity-period type. OtherYouXiaoQi below carries the same
            /// values.
            /// </summary>
            public const int YouXiao = 1;  //有效期类型-有效期
            public const int WuXiao = 2;  //有效期类型-无效期
            public static readonly int[] Options = new[] { YouXiao, WuXiao };
        }

        public class OtherYouXiaoQi
        {
            public const int YouXiao = 1;  //有效期类型-有效期
            public const int WuXiao = 2;  //有效期类型-无效期
            public static readonly int[] Options = new[] { YouXiao, WuXiao };
        }

        public class ContractType
        {
            /// <summary>
            /// Options lists Online before Default, so 1 comes before 0.
            /// </summary>
            public const int Online = 1;  //在线合同
            public const int Default = 0;  //默认合同
            public static readonly int[] Options = new[] { Online, Default };
        }


        public class ClientSupplementaryType
        {
            /// <summary>
            /// Options keeps the declared order 6, 4, 1, 2, 3, which is the order consumers see
            /// when they enumerate it.
            /// </summary>
            public const int Item1 = 6;
            public const int Item2 = 4;
            public const int Item3 = 1;
            public const int Item4 = 2;
            public const int Item5 = 3;

            public static readonly int[] Options = new[] { Item1, Item2, Item3, Item4, Item5 };
        }

        /// <summary>
        /// 服务费加成比例
        /// </summary>
        public class FuwufeiRatioItems
        {
            /// <summary>
            /// Builds a new array on each read, holding ten ranges in steps of ten. i = 0 gives
            /// "0%-10%" and i = 9 gives "90%-100%".
            /// </summary>
            public static string[] Options
            {
                get
                {
                    var result = new string[10];
                    for(var i =0; i < 10; i ++)
                    {
                        result[i] = string.Format("{0}%-{1}%", i * 10, (i + 1) * 10);
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// 人选保用期
        /// </summary>
        public class RenxuanBaoyong
        {
            /// <summary>
            /// Warranty months 1 through 8. IsValid and MonthChinese accept only these.
            /// </summary>
            public const int OneMonths = 1;
            public const int TwoMonths = 2;
            public const int ThreeMonths = 3;
            public const int FourMonths = 4;
            public const int FiveMonths = 5;
            public const int SixMonths = 6;
            public const int SevenMonths = 7;
            public const int EightMonths = 8;

            public static readonly int[] Options = new[] { OneMonths, TwoMonths, ThreeMonths, FourMonths, FiveMonths, SixMonths, SevenMonths, EightMonths };

            public static bool IsValid(int input)
            {
                return Options.Contains(input);
            }

            /// <summary>
            /// Rejects anything outside 1 to 8 first, then matches against the
            /// OptionsClientContractBaoyong constants. A valid input equal to none of them falls
            /// through to an empty string.
            /// </summary>
            public static string MonthChinese(int input)
            {
                if (!IsValid(input))
                {
                    return string.Empty;
                }
                if (input == OptionsClientContractBaoyong.Yige)
                {
                    return "一";
                }
                else if (input == OptionsClientContractBaoyong.Liangge)
                {
                    return "二";
                }
                else if (input == OptionsClientContractBaoyong.Sange)
                {
                    return "三";
                }
                else if (input == OptionsClientContractBaoyong.Sige)
                {
                    return "四";
                }
                else if (input == OptionsClientContractBaoyong.Wuge)
                {
                    return "五";
                }
                else if (input == OptionsClientContractBaoyong.Liuge)
                {
                    return "六";
                }
                else if (input == OptionsClientContractBaoyong.Qige)
                {
                    return "七";
                }
                else if (input == OptionsClientContractBaoyong.Bage)
                {
                    return "八";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// 合同分期比例项
        /// </summary>
        public class FenqiRatioOption
        {
            /// <summary>
            /// 起始
            /// </summary>
            private const decimal beginValue = 0M;
            /// <summary>
            /// 结束
            /// </summary>
            private const decimal toValue = 0.9M;

            /// <summary>
            /// 具体的项目
            /// </summary>
            public static IEnumerable<decimal> Options
            {
                get
                {
                    // Yields ten values, 0, 0.1 and so on up to 0.9. Decimal addition is exact, so
                    // the loop ends on 0.9 itself rather than drifting past it. The iterator
                    // re-runs on each enumeration.
                    for (decimal i = beginValue; i <= toValue; i += 0.1M)
                    {
                        yield return i;
                    }
                }
            }

            /// <summary>
            /// Contains compares decimals by value, so 0.3 and 0.30 both pass while 0.35 fails.
            /// </summary>
            public static bool IsValid(decimal input)
            {
                return Options.Contains(input);
            }
        }

        /// <summary>
        /// 服务加成项下拉内容
        /// </summary>
        public class FuwufeiRatio
        {
            /// <summary>
            /// 不允许输入的最小值
            /// </summary>
            private const decimal minValue = 0M;
            /// <summary>
            /// 起始
            /// </summary>
            private const decimal beginValue = 0.15M;
            /// <summary>
            /// 结束
            /// </summary>
            private const decimal toValue = 0.4M;

            /// <summary>
            /// 具体的项目
            /// </summary>
            public static IEnumerable<decimal> Options
            {
                get
                {
                    // Yields 0.15 to 0.40 in steps of 0.01, which is 26 values.
                    for (decimal i = beginValue; i <= toValue; i += 0.01M)
                    {
                        yield return i;
                    }
                }
            }

            /// <summary>
            /// 具体的项目（允许输入小于起始的最小值）
            /// </summary>
            public static IEnumerable<decimal> OptionsAllowMin
            {
                get
                {
                    // Yields 0 to 0.40 in steps of 0.01, which is 41 values.
                    for (decimal i = minValue; i <= toValue; i += 0.01M)
                    {
                        yield return i;
                    }
                }
            }

            /// <summary>
            /// 检测标准是否符合15%-40%之间的间隔
            /// </summary>
            /// <param name="input"></param>
            /// <returns></returns>
            public static bool IsValid(decimal input)
            {
                // Requires an exact match on the 0.01 grid: 0.2 passes, while 0.155 and 0.1 fail.
                return Options.Contains(input);
            }

            /// <summary>
            /// 检测标准是否符合0%-40%之间的间隔
            /// </summary>
            /// <param name="input"></param>
            /// <returns></returns>
            public static bool IsValidAllowMin(decimal input)
            {
                // Same test on the wider grid, so 0.1 passes here though IsValid rejects it.
                return OptionsAllowMin.Contains(input);
            }
        }
        #endregion
    }
}
