/*
 * Models an expense application that moves through an approval chain and, once approved, can be
 * copied into an Expense record. The detailed constructor fills in creator, amounts and payee data
 * and then calls MakeSureFirstAudit, which stores the first approver as a position and company in
 * the NextAudit fields or leaves those fields as they are. Each AddAuditFlow call checks a
 * submitted flow against those fields through IsAudit, appends it to ExpendApplicationFlows, and
 * then uses IsFinalAudit and MakeSureNextAudit to set Status and the next approver. ToExpense and
 * ToEditExpense copy an approved application into an Expense. NeedMineAuditApplication builds the
 * to-do query from the same Status and NextAudit fields, while MineApplication and All select by
 * creator, role and company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model.Common;

namespace Jalnenex.HeadHunter.Model
{
    public partial class ExpendApplication
    {
        #region 设计模式6大原则

        #region 构造函数和别名属性
        /// <summary>
        /// Sets the starting state that the detailed constructor builds on: Status is Auditing,
        /// CreatedTime and ApplicationTime get the same DateTime.Now value, and the text fields
        /// start as empty strings rather than null. The chained parameterless constructor runs
        /// first, so the child collections already exist here.
        /// </summary>
        public ExpendApplication(int d)
            : this()
        {
            this.Status = (short)ExpendApplicationStatus.Auditing;
            this.Reason = string.Empty;

            var now = DateTime.Now;

            this.CreatedTime = now;
            this.ApplicationTime = now;
            this.CollectingCompanyFullName = string.Empty;
            this.BankName = string.Empty;
            this.BankInfo = string.Empty;
        }

        /// <summary>
        /// 允许修改
        /// </summary>
        public bool IsCanEdit
        {
            // Only a rejected application can be edited; IsCanDelete applies the same rule, so
            // both flip together whenever Status changes.
            get { return this.Status == (short) ExpendApplicationStatus.Reject; }
        }

        /// <summary>
        /// 允许删除
        /// </summary>
        public bool IsCanDelete
        {
            get
            {
                return this.Status == (short) ExpendApplicationStatus.Reject;
            }
        }

        /// <summary>
        /// OrderBy on the ICollection runs as LINQ to Objects over the loaded flows, and
        /// AsQueryable only wraps that sorted sequence; each read sorts the collection again.
        /// </summary>
        public IQueryable<ExpendApplicationFlow> OrderFlows
        {
            get { return this.ExpendApplicationFlows.OrderBy(s => s.CreatedTime).AsQueryable(); }
        }

        public bool IsPass
        {
            get { return this.Status == (short)ExpendApplicationStatus.Pass; }
        }

        /// <summary>
        /// 生成费用
        /// </summary>
        /// <returns></returns>
        public Expense ToExpense(bool checkOld=true)
        {
            //2015-1-5添加检查最后审批
            if (this.Status != (short)ExpendApplicationStatus.Pass)
            {
                // Anything not in Pass status yields null, so callers must check the result before
                // using it.
                return null;
            }
            // With checkOld true, the default, a passed application must also satisfy
            // IsFinalAudit; passing false converts any passed application.
            if (checkOld && !IsFinalAudit())
            {
                return null;
            }

            // Both Amount and ApplicationAmount come from ShouldAmount, while ExpenseBudgetAmount
            // takes Amount. A null PaymentMethod becomes 2, Category is cast down to byte, and the
            // new expense starts at status WeiShenHe with invoice status Shenqingzhong.
            // CreatedTime and RecordTime each read the clock separately.
            var expense = new Expense()
            {
                ResumeId = this.ResumeId,
                ResumeName = this.ResumeName,
                Amount = this.ShouldAmount,//申请金额载入时都是应付金额
                CreatedTime = DateTime.Now,
                CreaterId = this.CreaterStaffId,
                RecordTime = DateTime.Now,
                MemoContent = this.Reason ?? string.Empty,
                SourceName = this.CollectingCompanyFullName ?? string.Empty,
                SourceType = 0,
                PaymentMethod = (byte)(this.PaymentMethod ?? 2),
                ConsultantStaffId = this.ApplicationStaffId,
                ExpenseType = (byte)this.Category,
                ExpenseSubCategory = this.SubCategory,
                InvoiceStatus = InvoiceStatus.Shenqingzhong,
                CompanyId = this.CompanyId,
                Status = (int)ExpenseStatus.WeiShenHe,
                ApplicationAmount = this.ShouldAmount,  //申请金额载入时都是应付金额
                Reason = string.Empty,
                AuditStaffName = string.Empty,

                ExpenseBudgetAmount = this.Amount,
                DepartmentId = this.DepartmentId,
                DepartmentName = this.DepartmentName
            };
            return expense;
        }

        /// <summary>
        /// Writes the same values as ToExpense into an existing expense, including a fresh
        /// CreatedTime and the reset of Status, Reason and AuditStaffName. It does not check this
        /// application's Status or IsFinalAudit. A field added to one mapping has to be added to
        /// the other for the two to stay alike.
        /// </summary>
        public void ToEditExpense(Expense expense)
        {
            expense.ResumeId = this.ResumeId;
            expense.ResumeName = this.ResumeName;
            expense.Amount = this.ShouldAmount;//申请金额载入时都是应付金额
            expense.CreatedTime = DateTime.Now;
            expense.CreaterId = this.CreaterStaffId;
            expense.RecordTime = DateTime.Now;
            expense.MemoContent = this.Reason ?? string.Empty;
            expense.SourceName = this.CollectingCompanyFullName ?? string.Empty;
            expense.SourceType = 0;
            expense.PaymentMethod = (byte)(this.PaymentMethod ?? 2);
            expense.ConsultantStaffId = this.ApplicationStaffId;
            expense.ExpenseType = (byte)this.Category;
            expense.ExpenseSubCategory = this.SubCategory;
            expense.InvoiceStatus = InvoiceStatus.Shenqingzhong;
            expense.CompanyId = this.CompanyId;
            expense.Status = (int)ExpenseStatus.WeiShenHe;
            expense.ApplicationAmount = this.ShouldAmount;//申请金额载入时都是应付金额
            expense.Reason = string.Empty;
            expense.AuditStaffName = string.Empty;

            expense.ExpenseBudgetAmount = this.Amount;
            expense.DepartmentId = this.DepartmentId;
            expense.DepartmentName = this.DepartmentName;
        }
        #endregion

        /// <summary>
        /// 申请人是否为总部职能部门
        /// </summary>
        public bool IsHQApplication
        {
            // Reads the CreaterStaff navigation property, so it must be loaded or assigned first
            // (the detailed constructor assigns it); a null CreaterStaff throws
            // NullReferenceException. IsVpApplicaiton and IsBranchFunctionApplication negate this
            // result, so head-office or group staff are never counted as branch VP or branch
            // function staff.
            get { return this.CreaterStaff.IsHQStaff || this.CreaterStaff.IsJTStaff; }
        }

        /// <summary>
        /// 申请人是否为分公司vp
        /// </summary>
        public bool IsVpApplicaiton
        {
            get { return !this.IsHQApplication && this.CreaterStaff.IsVP; }
        }

        /// <summary>
        /// 是否为原因VP发起的审批
        /// </summary>
        public bool IsCauseVPApplicaiton
        {
            get
            {
                // Unlike IsVpApplicaiton, this test does not exclude head-office creators.
                return this.CreaterStaff.IsCauseVP;
            }
        }

        /// <summary>
        /// 是否为分公司职能部门
        /// </summary>
        public bool IsBranchFunctionApplication
        {
            get { return !this.IsHQApplication && (this.CreaterStaff.IsHrSTaff || this.CreaterStaff.IsFinanceStaff); }
        }

        /// <summary>
        /// 是否大于1w
        /// </summary>
        public bool IsMoreThenLimit
        {
            // The limit is strict: a FullAmount of exactly 10000 is not over it, while 10000.01
            // is. Amount and ShouldAmount play no part here.
            get { return this.FullAmount > 10000M; }
        }

        /// <summary>
        /// 设置总部财务首级审核
        /// </summary>
        public void SetHQFinanceFirstAudit()
        {
            // Drops any named approver and targets position CW09 at company id 1. IsAudit also
            // accepts finance staff of company id 84 for this target.
            this.NextAuditStaffId = null;
            this.NextAuditPositionId = (int)Positions.CW09;
            this.NextAuditCompanyId = 1;
        }

        /// <summary>
        /// 设置总部后续审核
        /// </summary>
        public void SetHQNextAudit()
        {
            // IsFinalAudit treats exactly this target, position BU31XX_CFO at company id 84 with
            // no named staff, as final for an over-limit application.
            this.NextAuditStaffId = null;
            this.NextAuditPositionId = (int)Positions.BU31XX_CFO;
            this.NextAuditCompanyId = 84;
        }

        /// <summary>
        /// 设置分支机构vp审核
        /// </summary>
        public void SetBrachVpFirstAudit()
        {
            // Uses this application's own CompanyId, so that value must be set before the call.
            this.NextAuditStaffId = null;
            this.NextAuditPositionId = (int)Positions.BU00AV0101;
            this.NextAuditCompanyId = CompanyId;
        }

        /// <summary>
        /// 清除后续审核
        /// </summary>
        public void ClearNextAudit()
        {
            // Used after a rejection and after a passing step that needs no further approver. An
            // over-limit application in this state fails IsFinalAudit, because both of its
            // over-limit tests need a non-null field.
            this.NextAuditStaffId = null;
            this.NextAuditPositionId = null;
            this.NextAuditCompanyId = null;
        }

        private bool IsNextAuditFinancePosition()
        {
            // Any finance staff member may approve for these five positions.
            // NeedMineAuditApplication keeps the same five in financePositionIds, so the two lists
            // must change together.
            return this.NextAuditPositionId == (int)Positions.BU00AC0101
                || this.NextAuditPositionId == (int)Positions.BU00AC0102
                || this.NextAuditPositionId == (int)Positions.BU00AC0103
                || this.NextAuditPositionId == (int)Positions.BU00AC0104
                || this.NextAuditPositionId == (int)Positions.CW09;
        }

        /// <summary>
        /// 是否允许编辑
        /// </summary>
        /// <returns></returns>
        public bool IsEdit()
        {
            // Requires at least one recorded flow as well as Reject status, whereas IsCanEdit
            // tests the status alone.
            return this.ExpendApplicationFlows.Any() && this.Status == (short)ExpendApplicationStatus.Reject;
        }

        /// <summary>
        /// 是否有权审批(未做总部总经理级别)
        /// </summary>
        /// <returns></returns>
        public bool IsAudit(ExpendApplicationFlow flow)
        {
            //指定审核人
            if (this.NextAuditStaffId == null && (this.NextAuditPositionId == flow.Staff.PositionId || (flow.Staff.IsFinanceStaff && this.IsNextAuditFinancePosition()))
                && this.NextAuditCompanyId == flow.Staff.CompanyId)
                return true;
            // The rule above accepts a flow when its staff holds the target position, or is
            // finance staff while the target is a finance position, and belongs to the target
            // company. This rule applies the same position test but lets staff of company id 84
            // act on targets addressed to company id 1. Both rules need NextAuditStaffId to be
            // null, and every rule in this method reads flow.Staff, so it must be loaded.
            if (this.NextAuditStaffId == null && (this.NextAuditPositionId == flow.Staff.PositionId || (flow.Staff.IsFinanceStaff && this.IsNextAuditFinancePosition()))
                && flow.Staff.CompanyId == 84 && this.NextAuditCompanyId == 1)
                return true;

            //未指定
            if (this.NextAuditCompanyId == null && this.NextAuditPositionId == null)
            {

                //防止财务首级审批转交后的转交人可以再次审批
                if (this.NextAuditStaffId == flow.AuditStaffId)
                    return true;
            }

            // Strategic and region managers may approve any step whose target company is their
            // own, whatever the target position or named staff.
            if (flow.Staff.IsStrategicManager() && this.NextAuditCompanyId == flow.Staff.CompanyId)
            {
                return true;
            }

            if (flow.Staff.IsRegionManager() && this.NextAuditCompanyId == flow.Staff.CompanyId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否最后审批
        /// </summary>
        /// <returns></returns>
        public bool IsFinalAudit()
        {
            //小于1w时候插审批流程
            if (!this.IsMoreThenLimit && this.ExpendApplicationFlows.Any())
            {
                // Below the limit, any recorded flow makes the audit final. AddAuditFlow appends
                // the flow before calling this, so a passing flow on an application of 8000 ends
                // the chain at once.
                return true;
            }

            //大于1w时候的特殊逻辑处理
            if (IsMoreThenLimit)
            {
                // Above the limit, the chain is final only for a target of exactly staff id 903
                // with no position or company, or for position BU31XX_CFO at company id 84 with no
                // named staff. Trace for FullAmount 15000: the first target is CW09 at company 1,
                // so the first passing flow is not final. With a flow status of 2,
                // MakeSureNextAudit then moves the target to BU31XX_CFO at 84, and the next
                // passing flow that IsAudit accepts sets Status to Pass.
                if (this.NextAuditCompanyId == null && this.NextAuditPositionId == null && this.NextAuditStaffId == 903)
                {
                    return true;
                }
            }
            if (IsMoreThenLimit)
            {
                if (this.NextAuditCompanyId == 84 && this.NextAuditPositionId == (int) Positions.BU31XX_CFO && this.NextAuditStaffId == null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns an empty string on success or an error message. The checks run in this order:
        /// the flow's own status must be Reject or Pass, the flow must satisfy IsAudit, and the
        /// application must not already be in Pass. A failed check changes nothing.
        /// </summary>
        public string AddAuditFlow(ExpendApplicationFlow flow)
        {
            switch (flow.Status)
            {
                case (short)ExpendApplicationStatus.Reject:
                case (short)ExpendApplicationStatus.Pass:
                    break;
                default:
                    return "状态不正确";
            }

            if (!this.IsAudit(flow)) return "没有审核权限";

            if (this.Status == (short)ExpendApplicationStatus.Pass)
            {
                return "此申请已经通过，不能再次审批！";
            }

            // The flow is added before the new status is worked out, because IsFinalAudit counts
            // ExpendApplicationFlows for applications under the limit.
            this.ExpendApplicationFlows.Add(flow);

            if (flow.Status == (short)ExpendApplicationStatus.Reject)
            {
                // A rejection copies Reject into Status and clears the target. IsCanEdit and
                // IsCanDelete then return true, and IsEdit does too now that this flow is
                // recorded.
                this.Status = flow.Status;
                this.ClearNextAudit();
            }
            else if (flow.Status == (short)ExpendApplicationStatus.Pass)
            {
                if (this.IsFinalAudit())
                {
                    this.Status = (short)ExpendApplicationStatus.Pass;
                }

                // Runs even after Status has become Pass. An over-limit or head-office application
                // is sent to the CFO target at company id 84; any other application has its target
                // cleared.
                this.MakeSureNextAudit(flow.Status);
            }

            return string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExpendApplication(Staff createrStaff, Staff applicationStaff, int companyId, int type, int categroy, short mainCategory, short subCategory,
            decimal amount, decimal fullamount, bool isAdvance, string reason,
            int? CollectingCompanyId, string collectingCompany, int? paymentmethod, string bankName, string bankAccount, string bankInfo, DateTime applicationTime, int IsShare, int ShareType)
            : this(1)
        {
            // Chains through this(1) and so through the parameterless constructor, then overwrites
            // those defaults, ApplicationTime included. createrStaff and applicationStaff must be
            // non-null because their StaffId and Name are read. Null strings become empty strings,
            // and type and categroy are cast to short.
            this.CreaterStaffId = createrStaff.StaffId;
            this.CreaterStaff = createrStaff;
            this.ApplicationStaffId = applicationStaff.StaffId;
            this.ApplicationStaff = applicationStaff;
            this.CompanyId = companyId;
            this.Type = (short)type;
            this.Category = (short)categroy;
            this.Amount = amount;
            this.FullAmount = fullamount;
            this.IsAdvance = isAdvance;
            this.Reason = reason ?? string.Empty;
            this.CreaterStaffName = createrStaff.Name;
            this.ApplicationStaffName = applicationStaff.Name;
            // CollectingCompanyId is copied only when it has a value; on a new object the nullable
            // property stays null otherwise.
            if (CollectingCompanyId.HasValue)
                this.CollectingCompanyId = CollectingCompanyId;
            this.CollectingCompanyFullName = collectingCompany ?? string.Empty;
            this.PaymentMethod = paymentmethod;
            this.BankName = bankName ?? string.Empty;
            this.BankAccount = bankAccount ?? string.Empty;
            this.BankInfo = bankInfo ?? string.Empty;
            this.ApplicationTime = applicationTime;
            this.IsShare = IsShare;
            this.ShareType = ShareType;
            this.MainCategory = mainCategory;
            this.SubCategory = subCategory;

            // Must come after the assignments above, because MakeSureFirstAudit reads FullAmount,
            // CreaterStaff and CompanyId.
            this.MakeSureFirstAudit();
        }

        //确定后续审核
        private void MakeSureNextAudit(int flowStatus)
        {
            // Does nothing unless the flow status passed in is 2; AddAuditFlow calls it only from
            // its Pass branch.
            if (2 != flowStatus)
                return;

            //大于1W或者总部的特殊逻辑
            if (this.IsMoreThenLimit || this.IsHQApplication)
            {
                // Over-limit and head-office applications keep the CFO target at company id 84,
                // even when IsFinalAudit has just set Status to Pass.
                this.SetHQNextAudit();
                return;
            }

            this.ClearNextAudit();
        }

        //确定首级审核
        public void MakeSureFirstAudit()
        {
            //大于1W或者总部的特殊逻辑
            if (this.IsMoreThenLimit || this.IsHQApplication)
            {
                // Over-limit or head-office applications start at finance position CW09 of company
                // id 1 and skip the other rules.
                this.SetHQFinanceFirstAudit();
                return;
            }

            //分支机构职能部门的特殊逻辑
            if (this.IsBranchFunctionApplication)
            {
                // There is no return after this branch. A branch function creator who is also a VP
                // or a cause VP has this VP target replaced by the finance target below. When none
                // of the three rules match, the NextAudit fields keep their current values.
                this.SetBrachVpFirstAudit();
            }

            //创建人是vp和原因vp
            if (this.IsVpApplicaiton || this.IsCauseVPApplicaiton)
            {
                this.SetHQFinanceFirstAudit();
            }
        }
        #endregion

        public ExpendApplication()
        {
            // Creates every child collection as an empty HashSet, so Add and Any work on an
            // application built in code. AddAuditFlow and IsFinalAudit rely on
            // ExpendApplicationFlows being non-null.
            this.ExpendApplicationFlows = new HashSet<ExpendApplicationFlow>();
            this.Attachment2 = new HashSet<Attachment2>();
            this.Expenses = new HashSet<Expense>();
            this.FinanceInnerShares = new HashSet<FinanceInnerShare>();
            this.FinanceInnerShareDetails = new HashSet<FinanceInnerShareDetail>();
            this.FinanceShares = new HashSet<FinanceShare>();
            this.FinanceShareDetails = new HashSet<FinanceShareDetail>();
            this.FinanceInnerShareAccumulations = new HashSet<FinanceInnerShareAccumulation>();
            this.FinanceInnerShareSalaries = new HashSet<FinanceInnerShareSalary>();
            this.FinanceInnerShareSocialSecurities = new HashSet<FinanceInnerShareSocialSecurity>();
            this.ExpendCandidates = new HashSet<ExpendCandidate>();
            this.ExpendInvoiceRelations = new HashSet<ExpendInvoiceRelation>();
            this.ExpendApplicationDetails = new HashSet<ExpendApplicationDetail>();
            this.ExpendApplicationFiles = new HashSet<ExpendApplicationFile>();
            this.ExpendApplicationTrips = new HashSet<ExpendApplicationTrip>();
            this.ChargeAgainstImprestRecords = new HashSet<ChargeAgainstImprestRecord>();
            this.ExpendApplicationInvoices = new HashSet<ExpendApplicationInvoice>();
            this.ExpendApplicationShares = new HashSet<ExpendApplicationShare>();
            this.ExpendApplicationHousingFunds = new HashSet<ExpendApplicationHousingFund>();
            this.ExpendApplicationOtherAmounts = new HashSet<ExpendApplicationOtherAmount>();
            this.ExpendApplicationSalaries = new HashSet<ExpendApplicationSalary>();
            this.ExpendApplicationSocialSecurities = new HashSet<ExpendApplicationSocialSecurity>();
            this.ExpendApplicationWithholds = new HashSet<ExpendApplicationWithhold>();
            this.ExpendApplicationInvoiceRelation = new HashSet<ExpendApplicationInvoiceRelation>();
        }

        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int CreaterStaffId { get; set; }
        public int ApplicationStaffId { get; set; }
        public decimal Amount { get; set; }
        public short Type { get; set; }
        public short Category { get; set; }
        public string Reason { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Holds an ExpendApplicationStatus value stored as a short; Auditing, Reject and Pass are
        /// the values the methods above set or test.
        /// </summary>
        public short Status { get; set; }
        /// <summary>
        /// The next approval target is either a named staff id or a position at a company. IsAudit,
        /// IsFinalAudit and NeedMineAuditApplication all match against these three values.
        /// </summary>
        public int? NextAuditStaffId { get; set; }
        public int? NextAuditPositionId { get; set; }
        public int? NextAuditCompanyId { get; set; }
        public int? CollectingCompanyId { get; set; }
        public string CreaterStaffName { get; set; }
        public string ApplicationStaffName { get; set; }
        public string CollectingCompanyFullName { get; set; }
        public DateTime ApplicationTime { get; set; }
        public int? PaymentMethod { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string BankInfo { get; set; }
        public short MainCategory { get; set; }
        public short SubCategory { get; set; }
        /// <summary>
        /// FullAmount alone drives the 10000 limit. In ToExpense, Amount feeds ExpenseBudgetAmount
        /// and ShouldAmount feeds the expense Amount.
        /// </summary>
        public decimal FullAmount { get; set; }
        public bool IsAdvance { get; set; }
        public int IsShare { get; set; }
        public int ShareType { get; set; }
        public int ShareCount { get; set; }
        public int? EntryCandidateId { get; set; }
        public string ResumeName { get; set; }
        public int? ResumeId { get; set; }
        public int? DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public int? ClientId { get; set; }
        public string MeiKeDocumentNo { get; set; }
        public int ApplicationType { get; set; }
        public bool IsNoTicket { get; set; }
        public bool IsOffsetImprest { get; set; }
        public int IntercourseCompanyId { get; set; }
        public int CompanyLicenseId { get; set; }
        public decimal ShareAmount { get; set; }
        public DateTime? PaymentTime { get; set; }
        public decimal ChargeAgainstAmount { get; set; }
        public DateTime? RepaymentDate { get; set; }
        public bool IsAccrued { get; set; }
        public bool IsGenerateVoucher { get; set; }
        public int AccountingSubject { get; set; }
        public bool IsWriteOff { get; set; }
        public bool IsWithhold { get; set; }
        public bool IsRepaymentRefund { get; set; }
        public decimal RepaymentRefundAmount { get; set; }
        public string IntercourseCompanyName { get; set; }
        public string AccountName { get; set; }
        public int IntercourseCompanyType { get; set; }
        public decimal ShouldAmount { get; set; }
        public string ProductLineCode { get; set; }
        public string FinancialProductCode { get; set; }
        public int GrantWithholdId { get; set; }
        public int? IsOverMoney { get; set; }
        public string OverMoneySummary { get; set; }
        public bool IsDeleted { get; set; }

        public virtual Staff ApplicationStaff { get; set; }
        public virtual Staff CreaterStaff { get; set; }
        public virtual ICollection<ExpendApplicationFlow> ExpendApplicationFlows { get; set; }
        public virtual ICollection<Attachment2> Attachment2 { get; set; }
        public virtual ICollection<Expense> Expenses { get; set; }
        public virtual Staff NextAuditStaff { get; set; }
        public virtual ICollection<FinanceInnerShare> FinanceInnerShares { get; set; }
        public virtual ICollection<FinanceInnerShareDetail> FinanceInnerShareDetails { get; set; }
        public virtual ICollection<FinanceShare> FinanceShares { get; set; }
        public virtual ICollection<FinanceShareDetail> FinanceShareDetails { get; set; }
        public virtual ICollection<FinanceInnerShareAccumulation> FinanceInnerShareAccumulations { get; set; }
        public virtual ICollection<FinanceInnerShareSalary> FinanceInnerShareSalaries { get; set; }
        public virtual ICollection<FinanceInnerShareSocialSecurity> FinanceInnerShareSocialSecurities { get; set; }
        public virtual ICollection<ExpendCandidate> ExpendCandidates { get; set; }
        public virtual ICollection<ExpendInvoiceRelation> ExpendInvoiceRelations { get; set; }
        public virtual ICollection<ExpendApplicationDetail> ExpendApplicationDetails { get; set; }
        public virtual ICollection<ExpendApplicationFile> ExpendApplicationFiles { get; set; }
        public virtual ICollection<ExpendApplicationTrip> ExpendApplicationTrips { get; set; }
        public virtual ICollection<ChargeAgainstImprestRecord> ChargeAgainstImprestRecords { get; set; }
        public virtual ICollection<ExpendApplicationInvoice> ExpendApplicationInvoices { get; set; }
        public virtual ICollection<ExpendApplicationShare> ExpendApplicationShares { get; set; }
        public virtual ICollection<ExpendApplicationHousingFund> ExpendApplicationHousingFunds { get; set; }
        public virtual ICollection<ExpendApplicationOtherAmount> ExpendApplicationOtherAmounts { get; set; }
        public virtual ICollection<ExpendApplicationSalary> ExpendApplicationSalaries { get; set; }
        public virtual ICollection<ExpendApplicationSocialSecurity> ExpendApplicationSocialSecurities { get; set; }
        public virtual ICollection<ExpendApplicationWithhold> ExpendApplicationWithholds { get; set; }
        public virtual ICollection<ExpendApplicationInvoiceRelation> ExpendApplicationInvoiceRelation { get; set; }
    }

    public static class ExpendApplicationExtension
    {
        /// <summary>
        /// 我提交的申请
        /// </summary>
        /// <param name="query"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static IQueryable<ExpendApplication> MineApplication(this IQueryable<ExpendApplication> query, int staffId)
        {
            // Matches applications the staff member created or applied for, or whose creator has
            // this staff member as LeaderId through the CreaterStaff navigation.
            return query.Where(s => s.CreaterStaffId == staffId || s.ApplicationStaffId == staffId || s.CreaterStaff.LeaderId == staffId);
        }

        /// <summary>
        /// 需要我审批的申请
        /// </summary>
        /// <param name="query"></param>
        /// <param name="staff"></param>
        /// <returns></returns>
        public static IQueryable<ExpendApplication> NeedMineAuditApplication(this IQueryable<ExpendApplication> query, Staff staff)
        {
            // Declared as List<int?> so Contains accepts the nullable NextAuditPositionId in the
            // filters below. It holds the same five positions as IsNextAuditFinancePosition.
            var financePositionIds = new List<int?> { (int)Jalnenex.HeadHunter.Model.Positions.BU00AC0101, (int)Jalnenex.HeadHunter.Model.Positions.BU00AC0102, (int)Jalnenex.HeadHunter.Model.Positions.BU00AC0103, (int)Jalnenex.HeadHunter.Model.Positions.BU00AC0104, (int)Jalnenex.HeadHunter.Model.Positions.CW09 };

            // The role checks run in order and the first match alone decides the filter, so a
            // staff member who fits several roles gets only the earliest branch. The CFO filter
            // tests the position alone, with no company condition.
            if (staff.IsCFO)
            {
                return query.Where(s => s.Status == (short)ExpendApplicationStatus.Auditing && s.NextAuditPositionId == staff.PositionId);
            }
            if (staff.IsFinanceStaff && staff.CompanyId == 84)
            {
                // Finance staff of company id 84 see auditing applications targeted at a finance
                // position of company id 1, mirroring the second rule in IsAudit. Each branch
                // except the CFO one also includes passed applications that name this staff member
                // or staff id 1529 as NextAuditStaffId and still have a FinanceShare in NoAudit
                // status. Only this branch leaves out the CompanyId test on that second part.
                return query.Where(
                    s =>
                        (s.NextAuditCompanyId == 1 && financePositionIds.Contains(s.NextAuditPositionId) && s.Status == (short)ExpendApplicationStatus.Auditing)
                        ||
                        ((s.NextAuditStaffId == staff.StaffId || s.NextAuditStaffId == 1529) && s.Status == (short)ExpendApplicationStatus.Pass && s.FinanceShares.Any(S => S.Status == (int)FinanceShareStatus.NoAudit))
                        );
            }
            // Managers see every auditing application targeted at their company, whatever the
            // position.
            if (staff.IsStrategicManager())
            {
                return query.Where(
                    s =>
                        (s.NextAuditCompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Auditing)
                        ||
                        ((s.NextAuditStaffId == staff.StaffId || s.NextAuditStaffId == 1529) && s.CompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Pass && s.FinanceShares.Any(S => S.Status == (int)FinanceShareStatus.NoAudit))
                        );
            }
            if (staff.IsRegionManager())
            {
                return query.Where(
                    s =>
                        (s.NextAuditCompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Auditing)
                        ||
                        ((s.NextAuditStaffId == staff.StaffId || s.NextAuditStaffId == 1529) && s.CompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Pass && s.FinanceShares.Any(S => S.Status == (int)FinanceShareStatus.NoAudit))
                        );
            }
            if (staff.IsFinanceStaff)
            {
                return query.Where(
                    s =>
                        (s.NextAuditCompanyId == staff.CompanyId && financePositionIds.Contains(s.NextAuditPositionId) && s.Status == (short)ExpendApplicationStatus.Auditing)
                        ||
                        ((s.NextAuditStaffId == staff.StaffId || s.NextAuditStaffId == 1529) && s.CompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Pass && s.FinanceShares.Any(S => S.Status == (int)FinanceShareStatus.NoAudit))
                        );
            }
            // Default case: auditing applications whose target company and target position both
            // equal the staff member's own.
            return query.Where(
                    s =>
                        (s.NextAuditCompanyId == staff.CompanyId && s.NextAuditPositionId == staff.PositionId && s.Status == (short)ExpendApplicationStatus.Auditing)
                        ||
                        ((s.NextAuditStaffId == staff.StaffId || s.NextAuditStaffId == 1529) && s.CompanyId == staff.CompanyId && s.Status == (short)ExpendApplicationStatus.Pass && s.FinanceShares.Any(S => S.Status == (int)FinanceShareStatus.NoAudit))
                        );
        }

        /// <summary>
        /// 个人的所有申请
        /// </summary>
        /// <param name="query"></param>
        /// <param name="staff"></param>
        /// <returns></returns>
        public static IQueryable<ExpendApplication> All(this IQueryable<ExpendApplication> query, Staff staff, int? showType = null, HeadHunterEntities ctx = null)
        {
            // A showType of 1 limits the result to applications the staff member created or
            // applied for, without the leader case that MineApplication adds. Any other value
            // falls through to the role checks.
            if (showType.HasValue && showType.Value == 1)
            {
                return query.Where(s => s.CreaterStaffId == staff.StaffId || s.ApplicationStaffId == staff.StaffId);
            }
            //行政总监和COO（CFO）
            if (staff.IsBusinessDirector)
            {
                // Business directors see applications of their OldCompanyId plus any whose
                // applicant is in department 31.
                return query.Where(s => s.CompanyId == staff.OldCompanyId || s.ApplicationStaff.DepartmentId == 31);
            }
            // Holders of the ExpenseApplication permission and COOs get the query unfiltered.
            if (staff.HasPermission((int)Model.Function.Function.ExpenseApplication) || staff.IsCOO)
                return query;

            // The manager branches need ctx; without it a manager falls through to the permission
            // check and then to MineApplication. The company ids are loaded with ToList first, and
            // the filter then tests CompanyId against that list.
            if (staff.IsStrategicManager() && ctx != null)
            {
                var companyIdList = ctx.Companies.Where(s => s.Region.StrategicAreaId == staff.Company.Region.StrategicAreaId).Select(s => s.Id).ToList();
                return query.Where(s => companyIdList.Contains(s.CompanyId));
            }

            if (staff.IsRegionManager() && ctx != null)
            {
                var companyIdList = ctx.Companies.Where(s => s.RegionId == staff.Company.RegionId).Select(s => s.Id).ToList();
                return query.Where(s => companyIdList.Contains(s.CompanyId));
            }

            if (staff.HasPermission((int)Model.Function.Function.ExpenseAuditManage))
                return query.Where(s => s.CompanyId == staff.CompanyId);

            // Fallback for everyone else, which also covers applications whose creator has this
            // staff member as leader.
            return query.MineApplication(staff.StaffId);
        }

    }
}
