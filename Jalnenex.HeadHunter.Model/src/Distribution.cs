/*
 * Settlement record for commission, with per-candidate details, expenses and attachments. Its
 * Clone builds a reversing offset entry rather than a copy: it copies the identifying fields,
 * negates the money fields at the distribution, detail and staff level, marks the result finished
 * and stamps the current time, so the original and the offset cancel out when summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Framework.Enums;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 提成
    /// </summary>
    public class Distribution : ICloneable 
    {
        /// <summary>
        /// Collections start as empty HashSets so Clone and other code can call Add without a null
        /// check; BonusesAmount is set to zero explicitly.
        /// </summary>
        public Distribution()
        {
            BonusesAmount = decimal.Zero;
            Details = new HashSet<DistributionDetail>();
            Expenses = new HashSet<Expense>();
            DistributionAttachments = new HashSet<DistributionAttachment>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 提成类型
        /// </summary>
        public byte Category { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 客户来源
        /// </summary>
        public string ClientSource { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 分公司
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 入账记录Id
        /// </summary>
        public int? IncomeId { get; set; }
        /// <summary>
        /// 提成比例
        /// </summary>
        public decimal Ratio { get; set; }
        /// <summary>
        /// 所属员工
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 到账方式
        /// </summary>
        public byte PaymentMethod { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 申请状态
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public int CreaterStaffId { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public int? VerifierStaffId { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? VerifierTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 合同比例
        /// </summary>
        public decimal ContractRatio { get; set; }
        /// <summary>
        /// 固定金额
        /// </summary>
        public decimal FixAmount { get; set; }
        /// <summary>
        /// 奖金小计
        /// </summary>
        public decimal BonusesAmount { get; set; }
        /// <summary>
        /// 成单时间
        /// </summary>
        public DateTime ApplicationTime { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public byte IncomeType { get; set; }
        /// <summary>
        /// 顾问
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string VerifierStaffName { get; set; }
        /// <summary>
        /// 欠款Id
        /// </summary>
        public int? DebtId { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public int IncomeTypeId { get; set; }
        /// <summary>
        /// 结算单号
        /// </summary>
        public string SettlementNo { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public int IncomeTypeIdV2 { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public int Versions { get; set; }

        /// <summary>
        /// 线索奖的总金额
        /// </summary>
        public decimal ClueAwardAmount { get; set; }

        public int AdjustStatus { get; set; }

        public virtual Account Account { get; set; }
        public virtual Client Client { get; set; }
        public virtual Company Company { get; set; }
        public virtual Staff CreaterStaff { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual Staff VerifierStaff { get; set; }
        public virtual ICollection<DistributionDetail> Details { get; set; }
        public virtual ICollection<Expense> Expenses { get; set; }
        public virtual Income Income { get; set; }
        public virtual CandidateDimissionDebt CandidateDimissionDebt { get; set; }
        public virtual ICollection<DistributionAttachment> DistributionAttachments { get; set; }

        /// <summary>
        /// 创建提成的对冲类型
        /// </summary>
        /// <returns>对冲前的类型对象</returns>
        public object Clone()
        {
            // The new entry has no Id and no navigation references; IncomeTypeId, IncomeTypeIdV2,
            // SettlementNo, Versions, ClueAwardAmount, AdjustStatus, Expenses and attachments also
            // stay at their defaults.
            Distribution d = new Distribution();
            d.Category = (byte)DistributionType.Offset;
            d.ClientId = this.ClientId;
            d.ClientSource = this.ClientSource;
            // Amounts flip sign: an original Amount of 10000 with BonusesAmount 2000 yields -10000
            // and -2000, so the pair sums to zero.
            d.Amount = -this.Amount;
            d.CompanyId = this.CompanyId;
            d.IncomeId = this.IncomeId;
            // Ratio, ContractRatio and FixAmount are copied unchanged, not negated.
            d.Ratio = this.Ratio;
            d.StaffId = this.StaffId;
            d.PaymentMethod = this.PaymentMethod;
            d.Memo = this.Memo;
            // The offset gets the Finished status whatever the source's Status is.
            d.Status = (byte)DistributionStatus.Finished;
            d.CreaterStaffId = this.CreaterStaffId;
            d.VerifierStaffId = this.VerifierStaffId;
            // Verification, creation and application times are all the moment of cloning, not the
            // source's times.
            d.VerifierTime = DateTime.Now;
            d.CreatedTime = DateTime.Now;
            d.ContractRatio = this.ContractRatio;
            d.FixAmount = this.FixAmount;
            d.BonusesAmount = -this.BonusesAmount;
            d.ApplicationTime = DateTime.Now;
            d.ClientName = this.ClientName;
            d.IncomeType = this.IncomeType;
            d.StaffName = this.StaffName;
            d.VerifierStaffName = this.VerifierStaffName;
            d.DebtId = this.DebtId;
            // A distribution without details produces an offset with an empty Details set.
            if (this.Details != null && this.Details.Count > 0)
            {
                // ToList takes a snapshot of the source details before iterating.
                this.Details.ToList().ForEach(f =>
                {
                    // Each detail is a new object with negated Amount, BonusesAmount and
                    // PerformanceAmount; Ratio, PerformanceCategory, JobCandidateId and
                    // ContactName carry over, while ContractTransfer and Items do not.
                    var detail = new DistributionDetail()
                    {
                        JobCandidateId = f.JobCandidateId,
                        Amount = -f.Amount,
                        Ratio = f.Ratio,
                        PerformanceCategory = f.PerformanceCategory,
                        BonusesAmount = -f.BonusesAmount,
                        PerformanceAmount = -f.PerformanceAmount,
                        ContactName = f.ContactName
                    };
                    // Staff splits are rebuilt only when the source detail has any.
                    if (f.Staffs != null && f.Staffs.Count > 0)
                    {
                        f.Staffs.ToList().ForEach(ff =>
                        {
                            // Each staff split copies company, staff and both ratios, negates both
                            // amounts and is marked Finished = DataStatus.Disable; audit fields,
                            // PaymentMethod, IsClueAward and IsCancel stay at defaults.
                            detail.Staffs.Add(new DistributionStaff()
                            {
                                CompanyId = ff.CompanyId,
                                StaffId = ff.StaffId,
                                BonusesRatio = ff.BonusesRatio,
                                BonusesAmount = -ff.BonusesAmount,
                                PerformanceRatio = ff.PerformanceRatio,
                                PerformanceAmount = -ff.PerformanceAmount,
                                Finished = (int)DataStatus.Disable
                            });
                        });
                    }
                    // A detail is attached only after its staff splits are filled in.
                    d.Details.Add(detail);
                });
            }
            // Returned as object per ICloneable, so callers cast to Distribution.
            return d;
        }
    }
}
