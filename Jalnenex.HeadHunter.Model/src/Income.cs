/*
 * Extends Account with income amounts, links to invoices and a distribution state. A new income
 * gets its defaults from the constructor or CreateByUser, CalAmount derives Amount, and IsValidate
 * returns the first input error or an empty string. Invoices are linked in two ways. One is the
 * Invoices collection plus each invoice's IncomeId, kept by Add/DelRelatedInvoices and mirrored
 * into IsRelatedInvoice. The other is InComeInvoiceRelations rows that the Handle and Delete
 * methods stage on a context, driven by the AddRelationInvoice, HasRelationInvoice and
 * DelRelationInvoice lists the caller fills first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 收入
    /// </summary>

    public class Income : Account
    {
        public string BusinessTypeText { get; set; }

        public string ParentBusinessTypeText { get; set; }
        /// <summary>
        /// 新建收入
        /// </summary>
        /// <param name="user"></param>
        /// <param name="now"></param>
        /// <returns></returns>
        public static Income CreateByUser(Staff user, DateTime now)
        {
            var Income = new Income { CreatedTime = now, Staff = user };

            // Zeroing both parts lets CalAmount read .Value at once; left null, .Value would throw
            // InvalidOperationException.
            Income.FullAmount = default(decimal);

            Income.RebateAmount = default(decimal);

            return Income;
        }
        /// <summary>
        /// 设置金额
        /// </summary>
        public void CalAmount()
        {
            // Both parts must be non-null. Example: FullAmount 10000 and RebateAmount 1500 give
            // Amount 8500.
            Amount = FullAmount.Value - RebateAmount.Value;
        }
        /// <summary>
        /// 关联发票
        /// </summary>
        /// <param name="invoices"></param>
        public void AddRelatedInvoices(List<Invoice> invoices)
        {
            // A null or empty list returns before IsRelatedInvoice is recomputed, so that flag
            // keeps its old value.
            if (invoices == null || !invoices.Any())
            {
                return;
            }

            invoices.ForEach((Invoice s) =>
            {
                s.IncomeId = Id;
                // Invoices with status Yizuofei still get this IncomeId but keep their
                // IncomeStatus and skip UpdateStatus.
                if (s.Status != Model.InvoiceStatus.Yizuofei)
                {
                    //未发送
                    s.IncomeStatus = 1;
                    s.UpdateStatus(DateTime.Now);
                }
            }
                );

            // The list replaces the whole Invoices collection, so invoices linked before and
            // absent here drop out of it, though their IncomeId is not cleared.
            Invoices = invoices;

            InitRelatedInvoice();
        }
        /// <summary>
        /// 初始化开票状态
        /// </summary>
        public void InitInvoiceStatus()
        {
            // Reads IsRelatedInvoice, so call it after InitRelatedInvoice: null or false gives 1,
            // true gives 0.
            InvoiceStatus = !IsRelatedInvoice.HasValue || !IsRelatedInvoice.Value ? (byte)1 : (byte)0;
        }
        /// <summary>
        /// 取消关联发票
        /// </summary>
        /// <param name="invoices"></param>
        public void DelRelatedInvoices(List<Invoice> invoices)
        {
            if (invoices == null || !invoices.Any())
            {
                return;
            }

            invoices.ForEach((Invoice s) =>
            {
                s.IncomeId = null;
                s.IncomeStatus = 2; //设为无
                s.UpdateStatus(DateTime.Now);
                // Removing from Invoices inside the passed list's ForEach means that list must not
                // be the Invoices object itself, or the loop throws.
                Invoices.Remove(s);
            }
                );

            InitRelatedInvoice();
        }
        /// <summary>
        /// 取消关联发票
        /// </summary>
        public void DelRelatedInvoices()
        {
            if (Invoices == null || !Invoices.Any())
            {
                return;
            }

            // ToList makes a copy, so the overload above can remove from Invoices while walking
            // the copy.
            DelRelatedInvoices(Invoices.ToList());
        }
        /// <summary>
        /// 初始化开票状态
        /// </summary>
        public void InitRelatedInvoice()
        {
            IsRelatedInvoice = Invoices.Any();
        }

        public string IsValidate
        {
            get
            {
                // Industry is required only for IncomeType 0 or 1, and a null IncomeType skips the
                // check; the literal "undefined" counts as empty.
                if (this.IncomeType == 0 || this.IncomeType == 1)
                {
                    if (this.Industry == "undefined" || string.IsNullOrEmpty(this.Industry))
                    {
                        return "请选择所属行业！";
                    }
                }

                if (string.IsNullOrWhiteSpace(this.MemoContent))
                {
                    return "请输入备注记录！";
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 公司全称，页面显示字段
        /// </summary>
        public string CompanyName
        {
            get { return Company == null ? string.Empty : Company.CompanyName; }
        }
        /// <summary>
        /// 设置创建分配时收入状态
        /// </summary>
        /// <param name="category"></param>
        public void SetDistributionStatus(byte category, decimal amount)
        {
            // DistributionStatus must be non-null here. From the not-distributed state the
            // category is tried against FuwuCategory, then BdRecommend, then ToBac, then 21 or 22;
            // any other category leaves the status unchanged.
            if (this.DistributionStatus.Value == (byte)Model.DistributionStatus.NotDistribution)
            {
                if (DistributionsCategory.FuwuCategory.Contains(category))
                    this.DistributionStatus = (byte)Model.DistributionStatus.ServiceDistribution;
                else if ((int)DistributionCategory.BdRecommend == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.BdDistribution;
                else if ((int)DistributionCategory.ToBac == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.ApprenticeDistribution;

                else if (22 == category || 21 == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.BdDistribution;
            }
            else if (this.DistributionStatus.Value == (byte)Model.DistributionStatus.BdDistribution || this.DistributionStatus.Value == (byte)Model.DistributionStatus.ApprenticeDistribution)
            {
                // Done is reached once the distributed total covers Amount. Example: SurplusAmount
                // -6000, amount 4000, Amount 10000 gives 6000 + 4000 = 10000, so the status
                // becomes DistributionDone.
                if ((-this.SurplusAmount) + amount >= this.Amount)
                    this.DistributionStatus = (byte)Model.DistributionStatus.DistributionDone;
                else if ((int)DistributionCategory.BdRecommend == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.BdDistribution;
                else if ((int)DistributionCategory.ToBac == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.ApprenticeDistribution;
            }
            else
            {
                // Any other state, such as ServiceDistribution or DistributionDone, falls back to
                // not-distributed unless the category is in FuwuCategory.
                if (!DistributionsCategory.FuwuCategory.Contains(category))
                    this.DistributionStatus = (byte)Model.DistributionStatus.NotDistribution;
            }
        }
        /// <summary>
        /// 编辑时设置收入分配状态
        /// </summary>
        /// <param name="category"></param>
        public void SetEditDistributionStatus(byte category, decimal oldAmount, decimal amount)
        {
            // Only the BD, apprentice and done states are recomputed on edit; every other state is
            // left as it is.
            if (this.DistributionStatus.Value == (byte)Model.DistributionStatus.BdDistribution || this.DistributionStatus.Value == (byte)Model.DistributionStatus.ApprenticeDistribution || this.DistributionStatus.Value == (byte)Model.DistributionStatus.DistributionDone)
            {
                // oldAmount is taken out and amount put in. Example: SurplusAmount -10000,
                // oldAmount 4000, amount 3000, Amount 10000 gives 9000, so Done is lost only if
                // the category is BdRecommend or ToBac.
                if ((-this.SurplusAmount) - oldAmount + amount >= this.Amount)
                    this.DistributionStatus = (byte)Model.DistributionStatus.DistributionDone;
                else if ((int)DistributionCategory.BdRecommend == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.BdDistribution;
                else if ((int)DistributionCategory.ToBac == category)
                    this.DistributionStatus = (byte)Model.DistributionStatus.ApprenticeDistribution;
            }
        }

        /// <summary>
        /// 添加关联发票
        /// </summary>
        public List<Invoice> AddRelationInvoice { get; set; }
        /// <summary>
        /// 已被关联发票
        /// </summary>
        public List<Invoice> HasRelationInvoice { get; set; }
        /// <summary>
        /// 删除关联发票
        /// </summary>
        public List<Invoice> DelRelationInvoice { get; set; }
        /// <summary>
        /// 关联发票处理
        /// </summary>
        /// <param name="ctx"></param>
        public void HandleIncomeInvoice(HeadHunterEntities ctx)
        {
            // Nothing is done when AddRelationInvoice is null or empty; rows are only staged on
            // ctx and saving is left to the caller.
            if (AddRelationInvoice == null || AddRelationInvoice?.Count <= 0) return;

            var relations = new List<InComeInvoiceRelation>();

            AddRelationInvoice.ForEach(p =>
            {
                if (p.Status != Model.InvoiceStatus.Yizuofei)
                {
                    p.IncomeStatus = 1; // 设置已关联
                    // Each invoice keeps the later of its own RecordTime and this income's, so an
                    // invoice shared by several incomes ends at the latest one.
                    p.RecordTime = p.RecordTime < RecordTime ? RecordTime : p.RecordTime; // 多对一，发票时间为所选关联最大的记录时间
                }

                // A row is added for every invoice, Yizuofei ones included, and takes the current
                // Id, so Id must already hold this income's key.
                relations.Add(new InComeInvoiceRelation { InComeId = Id, InvoiceId = p.Id });
            });

            ctx.InComeInvoiceRelations.AddRange(relations);
        }
        /// <summary>
        /// 处理是否关联发票字段
        /// </summary>
        public void HandleIsRelatedInvoice()
        {
            // HasRelationInvoice must be non-null here, unlike in HandleInvoiceRecordTime, which
            // returns early on null.
            IsRelatedInvoice = HasRelationInvoice.Any();
        }
        /// <summary>
        /// 处理发票记录时间和关联状态
        /// </summary>
        /// <param name="ctx"></param>
        public void HandleInvoiceRecordTime(HeadHunterEntities ctx)
        {
            if (HasRelationInvoice == null || HasRelationInvoice?.Count <= 0) return;
            // These invoice Ids are matched against r.InvoiceId.
            var invoiceIds = HasRelationInvoice.Select(p => p.Id).ToList();
            // Finds the other incomes linked to the same invoices; this income is left out because
            // its RecordTime is compared separately below. Grouping by RecordTime as well yields
            // one row per distinct time, so a second Max per invoice is still needed.
            var temp = from r in ctx.InComeInvoiceRelations
                       join a in ctx.Accounts.OfType<Income>() on r.InComeId equals a.Id
                       where invoiceIds.Contains(r.InvoiceId) && r.InComeId != Id
                       group a by new { r.InvoiceId, a.RecordTime } into g
                       select new
                       {
                           g.Key.InvoiceId,
                           MaxRecordTime = g.Max(p => p.RecordTime)
                       };

            var maxData = temp.ToList();

            HasRelationInvoice.ForEach(p =>
            {
                var rtime = maxData.Where(t => t.InvoiceId == p.Id).ToList();

                // maxTime is the latest of this income's RecordTime and every other linked
                // income's. Example: others at T1 and T3 and this one at T2, with T1 < T2 < T3,
                // give T3.
                var maxTime = rtime.Count <= 0 ? RecordTime : rtime.Max(k => k.MaxRecordTime) > RecordTime ? rtime.Max(k => k.MaxRecordTime) : RecordTime;

                if (p.Status != Model.InvoiceStatus.Yizuofei)
                {
                    p.IncomeStatus = 1; // 设置已关联
                    // An invoice with an Income set also counts that income's RecordTime in the
                    // maximum.
                    if (p.Income != null) p.RecordTime = maxTime > p.Income.RecordTime ? maxTime : p.Income.RecordTime; // 多对一，发票时间为所选关联最大的记录时间

                    if (p.Income == null) p.RecordTime = maxTime; // 多对一，发票时间为所选关联最大的记录时间
                }
            });
        }
        /// <summary>
        /// 取消关联发票,以及修改已被关联的发票记录时间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="delIncomeIds"></param>
        public void DeleteRelationInvoice(HeadHunterEntities ctx, List<int> delIncomeIds)
        {
            // Returns early when DelRelationInvoice is null or empty; delIncomeIds must be
            // non-null, as it is read for each invoice.
            if (DelRelationInvoice == null || DelRelationInvoice?.Count <= 0) return;

            var delInvoiceIds = DelRelationInvoice.Select(p => p.Id);

            // All relation rows of these invoices are loaded, not only this income's, so the links
            // that remain can be found afterwards.
            var incomeRelationInvoices = ctx.InComeInvoiceRelations.Where(p => delInvoiceIds.Contains(p.InvoiceId)).ToList();

            var delIncomeInvoices = incomeRelationInvoices.Where(p => p.InComeId == Id).ToList();

            // RemoveRange only stages the delete and leaves incomeRelationInvoices unchanged, so
            // this income's Id must be in delIncomeIds for its own links to be left out below.
            ctx.InComeInvoiceRelations.RemoveRange(delIncomeInvoices);

            DelRelationInvoice.ForEach(p =>
            {
                if (Invoices.Any(t => t.Id == p.Id)) p.IncomeId = null;

                var incomeId = incomeRelationInvoices.Where(k => k.InvoiceId == p.Id && !delIncomeIds.Contains(k.InComeId)).Select(t => t.InComeId).ToList(); // 多对一
                if (incomeId.Count > 0)
                {
                    // An invoice still linked elsewhere takes the latest RecordTime among the
                    // remaining incomes, read from the database.
                    var maxTime = ctx.Accounts.OfType<Income>().Where(t => incomeId.Contains(t.Id)).Max(t => t.RecordTime);
                    p.RecordTime = maxTime;
                }
                else
                {
                    p.IncomeStatus = 2;
                    // An invoice with no remaining link gets IncomeStatus 2 and RecordTime reset
                    // to DateTime.MinValue.
                    p.RecordTime = DateTime.MinValue;
                }
            });
        }

        /// <summary>
        /// 获取已分配金额
        /// </summary>
        /// <returns></returns>
        public decimal GetDistributionAmount()
        {
            if (Distributions == null)
            {
                return 0;
            }

            // Category 12 rows count unless their status is Discard; every other category counts.
            // Example: 3000 in category 5, 2000 in category 12 discarded and 1000 in category 12
            // active sum to 4000.
            return Distributions.Where(s => s.Category != 12 || // 互相成为配置的两个分配不管
                    (s.Category == 12 && s.Status != (byte)DistributionItemStatus.Discard)).Sum(s => s.Amount);
        }

        /// <summary>
        /// These defaults keep the status fields non-null and both collections empty, which the
        /// .Value reads and Any() calls above rely on.
        /// </summary>
        public Income()
        {
            IncomeType = 0; //默认为非标准
            InvoiceStatus = 0;  //默认未开票
            CustomIncomeType = "";
            DistributionStatus = 0; //未分配
            Distributions = new HashSet<Distribution>();
            Invoices = new HashSet<Invoice>();
        }

        public byte? IncomeType { get; set; }
        public byte? InvoiceStatus { get; set; }
        public string CustomIncomeType { get; set; }
        public byte? DistributionStatus { get; set; }
        public int? ClientId { get; set; }
        /// <summary>
        /// 所属行业
        /// </summary>
        public string Industry { get; set; }
        /// <summary>
        /// 是否关联发票 用于统计关联发票的钱数 0否 1是
        /// </summary>
        public bool? IsRelatedInvoice { get; set; }
        public decimal? RebateAmount { get; set; }
        public decimal? FullAmount { get; set; }
        public int? ResumeId { get; set; }
        public int? ClienType { get; set; }
        public int? BId { get; set; }
        public virtual Client Client { get; set; }
        public virtual ICollection<Distribution> Distributions { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
    }
}
