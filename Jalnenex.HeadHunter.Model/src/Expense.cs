/*
 * Models an expense record with the rules for editing it, changing its status and mirroring
 * company-transfer expenses as income. The AllowEdit and AllowChangeStatus guards gate both
 * UpdateStatus overloads. The context-aware overload also updates the linked ExpendApplication,
 * its workflow and its withholding or imprest records, then adds an audit log entry to the
 * context. Nothing here saves, so the caller persists the context after a successful call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Jalnenex.HeadHunter.Model.Domain;
using System.Linq;
using System;
using Jalnenex.HeadHunter.FrameWork;
using Jalnenex.HeadHunter.Model.Domain.EI;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 支出记录
    /// </summary>
    public class Expense : Account
    {
        public Income ToIncome()
        {
            // Only the two company-transfer subcategories produce an income; every other expense
            // returns null, so callers check the result for null.
            if (!this.IsGongsiWanglai)
            {
                return null;
            }
            Income income = new Income();
            income.SourceName = this.Company.FullName;
            income.CompanyId = this.CompanyId;
            income.IncomeType = IncomeType.GongsiWanglai;
            income.Amount = this.Amount;
            income.CreatedTime = DateTime.Now;
            income.InvoiceStatus = 3;
            income.SourceType = this.SourceType;
            income.RecordTime = this.RecordTime;
            income.PaymentMethod = this.PaymentMethod;
            // The memo keeps the expense's own memo on its first line, then records who entered it
            // and when, which company paid, on what date and the amount; CreatedTime is formatted
            // to the second, RecordTime as a date only.
            income.MemoContent = string.Format("{0}\r\n本条收入信息为系统自动创建。依据是{1}在{2}录入的，{3}于{4}支付的一笔金额为{5}元的公司往来支出信息。",
              this.MemoContent,
              this.Staff.Name,
              this.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss"),
              this.Company == null ? string.Empty : this.Company.CompanyName,
              this.RecordTime.ToString("yyyy-MM-dd"),
              this.Amount
            );
            income.CreaterId = this.CreaterId;
            return income;
        }

        public bool IsGongsiWanglai
        {
            get
            {
                return this.ExpenseSubCategory == Model.ExpenseSubCategory.GongsiWanglai || this.ExpenseSubCategory == Model.ExpenseSubCategory.NewGongsiWanglai;
            }
        }

        /// <summary>
        /// 判断是否有指定权限
        /// </summary>
        /// <param name="permission"></param>
        /// <returns></returns>
        public bool Allow(int permission)
        {
            return this.Staff.HasPermission(permission);
        }

        /// <summary>
        /// Statuses in which an expense is locked against editing; AllowEdit compares them with
        /// Status.Value, so it expects a non-null Status.
        /// </summary>
        private static readonly Byte[] NotEdit = new Byte[] { (byte)ExpenseStatus.YiZhiChu, (byte)ExpenseStatus.YiTongGuo };

        /// <summary>
        /// 判断是否可以修改
        /// </summary>
        public bool AllowEdit
        {
            get { return !NotEdit.Contains(this.Status.Value); }
        }

        /// <summary>
        /// 判断是否可以被变更状态
        /// </summary>
        public bool AllowChangeStatus
        {
            // A null Status is lifted to compare unequal to 3, so it still allows a status change.
            get { return this.Status != 3; }
        }

        public void InitStatusForEdit()
        {
            // Only a rejected expense is reset to unreviewed when edited, which sends it through
            // review again; every other status stays as it is.
            if (this.Status == (byte)ExpenseStatus.YiBoHui)
            {
                this.Status = (byte)ExpenseStatus.WeiShenHe;
            }
        }

        /// <summary>
        /// 更新支出状态，此方法没有保存数据到数据存储介质
        /// </summary>
        /// <param name="newstatus">新状态</param>
        /// <returns>如有问题返回错误信息，且表示支出状态没有变化</returns>
        public string UpdateStatus(byte newstatus)
        {
            // Returns an empty string on success and a message otherwise; the lock check runs
            // before the equality check, so a locked expense reports the lock even when the status
            // would not change.
            if (!this.AllowChangeStatus)
            {
                return "此支出不能被更改状态!";
            }
            if (this.Status == newstatus)
            {
                return "两个状态一致不能被更新";
            }
            this.Status = newstatus;

            return string.Empty;
        }

        public string UpdateStatus(HeadHunterEntities ctx,Expense expense, byte newstatus,string reason,int licenseId, int licenseAccountId, Staff aStaff, DateTime? time)
        {
            if (!this.AllowChangeStatus)
            {
                return "此支出不能被更改状态!";
            }
            if (this.Status == newstatus)
            {
                return "两个状态一致不能被更新";
            }
            // Status is set before the branches so that the paid branch can test this.Status.
            // Status, Reason, AuditTime and the auditor fields are set on this, while the
            // application, licence account and related records are changed through the expense
            // argument.
            this.Status = newstatus;
            string t = "";
            if ((byte)ExpenseStatus.YiZhiChu == this.Status)
            {
                t = "已支付$"+reason;
                // The passed time is used when given, otherwise the current time; the same value
                // becomes the application's PaymentTime and the withholding record's GrantDate.
                AuditTime = time ?? DateTime.Now;
                //支付过程中同步更新申领记录的状态
                expense.ExpendApplication.Status = (byte)ExpendApplicationStatus.Payed;
                expense.ExpendApplication.PaymentTime = AuditTime;

                //设置科目
                if (licenseId > 0)
                {
                    expense.ExpendApplication.AccountingSubject = licenseId;
                }
                // Assigned even when licenseAccountId is 0, unlike the accounting subject, which
                // is set only for a positive licenseId.
                expense.LicenseAccountId = licenseAccountId;

                //设置提现信息是否已经提现
                if (expense.ExpendApplication.GrantWithholdId > 0)
                {
                    var Owithhold = ctx.ExpendApplicationWithholds.FirstOrDefault(x => x.Id == expense.ExpendApplication.GrantWithholdId);
                    if (Owithhold != null)
                    {
                        Owithhold.IsGrant = true;
                        Owithhold.GrantDate = AuditTime;
                    }
                }
            }
            else if ((byte)ExpenseStatus.YiBoHui == newstatus)
            {
                t = "已驳回$" + reason;
                expense.ExpendApplication.Status = (byte)ExpendApplicationStatus.Reject;
                // SingleOrDefault throws if more than one workflow points to the same application;
                // a workflow that is found is reopened with IsFinish false and marked rejected.
                Workflow workflow = ctx.Workflows.Where(s => s.ExpendApplicationId == expense.ApplicationId).SingleOrDefault();
                if (workflow != null)
                {
                    workflow.IsFinish = false;
                    workflow.Status = (byte)ExpendApplicationStatus.Reject;
                }
                this.Reason = reason;
                // A rejection stamps the current time; the time argument applies only to payments.
                AuditTime = DateTime.Now;

                //如果申请类型为备用金报销时，冲销记录表中的数据
                if (expense.ExpendApplication.ApplicationType == (byte)(ExpendApplicationType.Reimbursement) && expense.ExpendApplication.IsOffsetImprest)
                {
                    foreach (ChargeAgainstImprestRecord charge in expense.ExpendApplication.ChargeAgainstImprestRecords)
                    {
                        ExpendApplication expendApplication = ctx.ExpendApplications.FirstOrDefault(x => charge.ImprestExpendApplicationId == x.Id);
                        if (expendApplication.RepaymentRefundAmount > 0)
                        {
                            // Gives the offset amount back to each linked imprest application, but
                            // only when that application's refund amount is positive: 500 with a
                            // charge of 200 becomes 300, while 0 stays unchanged.
                            expendApplication.RepaymentRefundAmount -= charge.Amount;
                        }
                    }
                }
            }
            else if ((byte)ExpenseStatus.YiTongGuo == newstatus)
            {
                // Approval sets only the log text and changes no related records.
                t = "已复核$" + reason;
            }
            else
            {
                return "状态无效";
            }
            // Reached only for the paid, rejected and approved statuses. The auditor is recorded,
            // and a log entry with step name "集团出纳" and a text such as "已驳回$reason" is queued in
            // the context.
            AuditStaffId = aStaff.StaffId;
            AuditStaffName = aStaff.Name;

            var detailLog = new WorkflowDetailLog()
            {
                ExpendApplicationId = expense.ApplicationId.GetValueOrDefault(),
                CompanyId = aStaff.CompanyId.GetValueOrDefault(),
                StaffId = aStaff.StaffId,
                CreateDate = DateTime.Now,
                Description = t,
                DetailId = 0,
                HistoryId = 0,
                StaffName = aStaff.Name,
                StepName = "集团出纳"
            };
            ctx.WorkflowDetailLogs.Add(detailLog);
            return string.Empty;
        }




        /// <summary>
        /// 初始化实例
        /// </summary>
        public Expense()
        {
            // A new expense starts unreviewed, with no invoice, an empty custom type and an empty
            // auditor name.
            this.ExpenseType = (byte)ExpenseTypeEnum.ChuJinCaiGouFuWuYouFei;
            this.InvoiceStatus = ExpenseInvoiceStatus.None;
            this.CustomExpenseType = string.Empty;
            this.Status = (byte)ExpenseStatus.WeiShenHe;
            this.AuditStaffName = "";
        }

        public byte? ExpenseType { get; set; }

        public byte? InvoiceStatus { get; set; }

        public string CustomExpenseType { get; set; }

        public int? DistributionId { get; set; }

        public byte? Status { get; set; }

        public int? ApplicationId { get; set; }

        public string Reason { get; set; }

        public int? AuditStaffId { get; set; }

        public string AuditStaffName { get; set; }

        public DateTime? AuditTime { get; set; }

        public int? ResumeId { get; set; }

        public string ResumeName { get; set; }

        public int? ClientId { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// 关联的新对象——分单信息
        /// </summary>
        public virtual Distribution Distribution { get; set; }

        /// <summary>
        /// 关联的新对象——申请信息
        /// </summary>
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
