/*
 * Starts and records the multi-level approval of an income entry. CreateWorkflowIncome picks a
 * template by company and walks its levels in order. It writes one detail row per level it reaches
 * and mirrors each row into a WorkflowMerge record. A step passes by itself when the applicant can
 * approve it, or when no living staff can, and the walk stops at the first step that needs a
 * person. CreateWorkflowIncomePass writes an already finished income with one passed detail and
 * log, using no template. Both methods work on the caller's context and call SaveChanges after
 * each insert, so later rows can use the generated Ids.
 */
using EmitMapper;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public class WorkflowIncome
    {
        /// <summary>
        /// 仅新增
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId">入账ID</param>
        /// <param name="businessTypeId">业务类型ID</param>
        /// <param name="companyId">公司ID</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="staffId">提交人ID</param>
        /// <param name="applicationStaffId">申请人ID</param>
        /// <param name="accountBusinessTypeId">入账业务类型id</param>
        /// <returns></returns>
        public static (bool flag, string msg, int incomeDetailId) CreateWorkflowIncome(HeadHunterEntities ctx, int accountId, int businessTypeId, int companyId, int departmentId, int staffId, int applicationStaffId, int accountBusinessTypeId)
        {
            // applicationCompanyId keeps the caller's company before companyId is overwritten
            // below, and audit types 101 and 102 read it.
            int applicationCompanyId = companyId;
            #region 判断提交人和申请人是否离职了
            // SingleOrDefault gives null when no staff row matches through AliveStaffes, which
            // ends the call with a failure. It throws if more than one row matches.
            var staff = ctx.Staffs.AsNoTracking().AliveStaffes().Where(s => s.StaffId == staffId).SingleOrDefault();
            if (staff==null)
            {
                return (false, "提交用户不存在", 0);
            }

            // submitter is the one used for the "提交申请" log. staff may be
            // swapped for the applicant, and it is staff who is checked for auto-approval.
            var submitter = staff;
            //  发布下单押金款审批流 申请人为下单人 
            if (accountBusinessTypeId == (int)AccountBusinessType.发布下单押金款&& applicationStaffId > 0 )
            {
                 // For this business type, staff becomes the applicant when an applicant id above
                 // 0 is given; otherwise the submitter stays as staff.
                 staff = ctx.Staffs.AsNoTracking().AliveStaffes().Where(s => s.StaffId == applicationStaffId).SingleOrDefault();
                if (staff==null)
                {
                    return (false, "申请用户不存在", 0);
                }
            }
            else if (accountBusinessTypeId == 0)
            {
                // With accountBusinessTypeId 0 the applicant is looked up whatever
                // applicationStaffId holds, so no positive-id guard applies here.
                staff = ctx.Staffs.AsNoTracking().AliveStaffes().Where(s => s.StaffId == applicationStaffId).SingleOrDefault();
                if (staff == null)
                {
                    return (false, "申请用户不存在", 0);
                }
            }

            #endregion

            #region 判断是否是等级抵扣招聘服务费
            // Only company 84 keeps its id as the template range and uses business type 201. Any
            // other company gets range 0 and type 202; for example, companyId 12 looks up a
            // template with RangeTypeId 0 and BusinessTypeId 202. The passed businessTypeId is
            // always replaced.
            if (companyId != 84)
            {
                companyId = 0;
                businessTypeId = 202;
            }
            else
            {
                businessTypeId = 201;
            }
            #endregion

            // Only templates whose MinMoney and MaxMoney are both -1 qualify. If several match,
            // FirstOrDefault takes one with no ordering applied.
            WorkflowTemplate templateModel = ctx.WorkflowTemplates.Where(s => s.BusinessTypeId == businessTypeId && s.RangeTypeId == companyId
            && s.MinMoney == -1 && s.MaxMoney == -1).FirstOrDefault();
            if (templateModel == null)
            {
                return (false, "没有合适的审批流模板", 0);
            }
            // expendDetailId holds the Id of the WorkflowIncome row that each detail row is
            // attached to.
            int expendDetailId = 0;
            // levelCount comes from the template, so auto-passed steps move on to the next level
            // until a step needs a person or the last level is reached.
            int levelCount = templateModel.LevelCount;
            int incomeDetailId = 0;
            // If the template's LevelCount is 0, the loop never runs and the call returns success
            // with detail id 0, without creating any income row.
            for (int i = 0; i < levelCount; i++)
            {
                // Each level is read from the history table with the highest Version for that
                // level. Because of AsNoTracking, the changes to AuditStaffId and AuditCompanyId
                // below only shape the new detail row and are never saved back to the template.
                var templateDetail = ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == i + 1
                ).OrderByDescending(s => s.Version).FirstOrDefault();
                if (templateDetail == null)
                {
                    return (false, string.Format("{0}审批流模板下没有审批步骤", templateModel.Id), 0);
                }
                #region 判断第一级是否有直接上级
                // Audit type 100 takes its approver from the department's ManagerStaffId.
                if (templateDetail.AuditTypeId == 100)
                {
                    var department = ctx.Departments.Where(s => s.Id == departmentId).SingleOrDefault();
                    if (department == null || department.ManagerStaffId == 0)
                    {
                        // With no department, or a department without a manager, the
                        // direct-manager step is skipped and the next level's definition is used
                        // in its place, with its own audit type resolved below.
                        templateDetail = ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == i + 2
                     ).OrderByDescending(s => s.Version).FirstOrDefault();
                        if (templateDetail == null)
                        {
                            return (false, string.Format("{0}审批流模板下没有第{1}步审批步骤", templateModel.Id, i + 2), 0);
                        }
                    }
                    else
                    {
                        templateDetail.AuditStaffId = department.ManagerStaffId;
                    }
                }
                // This check runs on the possibly substituted step, so a next-level step of type
                // 101 or 102 still gets its company or staff filled in.
                if (templateDetail.AuditTypeId == 101)
                {
                    // Type 101 scopes the step to the applicant's original company, not to the
                    // companyId that may have been zeroed above.
                    templateDetail.AuditCompanyId = applicationCompanyId;
                }
                else if (templateDetail.AuditTypeId == 102)
                {
                    // A missing company, region or manager leaves AuditStaffId at 0.
                    templateDetail.AuditStaffId = ctx.Companies.Where(s => s.Id == applicationCompanyId).SingleOrDefault()?.Region?.ManagerStaffId ?? 0;
                }
                #endregion
                if (i == 0)
                {
                    // Only the first iteration creates or reopens the parent row. SingleOrDefault
                    // throws if the account already has more than one.
                    WorkflowIncome WorkflowIncomeModel = ctx.WorkflowIncomes.Where(s => s.AccountId == accountId).SingleOrDefault();

                    if (WorkflowIncomeModel != null)
                    {

                        if (WorkflowIncomeModel.IsFinish)
                        {
                            // Both early returns pass incomeDetailId, which is still 0 here.
                            // Callers therefore get 0 as the detail id on failure.
                            return (false, "已经通过审核", incomeDetailId);
                        }
                        expendDetailId = WorkflowIncomeModel.Id;
                        // An unaudited detail means a chain is still open, so a second start is
                        // refused. Only a chain whose details are all audited but not finished is
                        // reopened.
                        if (WorkflowIncomeModel.WorkflowIncomeDetails.Where(s => !s.IsAudit).Any())
                        {
                            return (false, "已存在待审批的数据", incomeDetailId);
                        }
                        #region 修改入账表
                        WorkflowIncomeModel.Status = (int)TrialOrderWorkflowStatus.正在审核;
                        WorkflowIncomeModel.IsFinish = false;
                        WorkflowIncomeModel.CurrentLevel = templateDetail.CurrentLevel;
                        WorkflowIncomeModel.LastAuditDate = DateTime.Now;
                        // AccountId is matched against ExpendApplications.Id, and a matching
                        // application is moved back to in-review together with the parent.
                        var expend = ctx.ExpendApplications.Where(s => s.Id == WorkflowIncomeModel.AccountId).SingleOrDefault();
                        if (expend != null)
                        {
                            expend.Status = (int)TrialOrderWorkflowStatus.正在审核;
                        }
                        #endregion

                    }
                    else
                    {
                        WorkflowIncome WorkflowIncomeModel1 = new WorkflowIncome
                        {
                            AccountId = accountId,
                            LastAuditDate = DateTime.Now,
                            BusinessTypeId = businessTypeId,
                            CreatedDate = DateTime.Now,
                            CreatedStaffId = staffId,
                            CurrentLevel = templateDetail.CurrentLevel,
                            IsFinish = false,
                            LevelCount = templateModel.LevelCount,
                            Status = (int)TrialOrderWorkflowStatus.正在审核

                        };
                        ctx.WorkflowIncomes.Add(WorkflowIncomeModel1);
                        // The new row is saved at once so its Id exists before any detail row
                        // references it.
                        ctx.SaveChanges();
                        expendDetailId = WorkflowIncomeModel1.Id;

                    }
                }

                // Every detail starts unaudited with status 未通过 and copies the approver fields
                // resolved above. HistoryId and HistoryVersion tie it to the template version that
                // was read.
                WorkflowIncomeDetail WorkflowIncomeDetail = new WorkflowIncomeDetail
                {

                    AuditCompanyId = templateDetail.AuditCompanyId,
                    AuditDate = DateTime.Now,
                    AuditPositionId = templateDetail.AuditPositionId,
                    AuditRoleId = templateDetail.AuditRoleId,
                    AuditStaffId = templateDetail.AuditStaffId,
                    CurrentAuditCompanyId = 0,
                    CurrentAuditStaffId = 0,
                    AuditTypeId = templateDetail.AuditTypeId,
                    IsAudit = false,
                    BusinessTypeId = businessTypeId,
                    CurrentLevel = templateDetail.CurrentLevel,
                    Description = "",
                    HistoryId = templateDetail.Id,
                    HistoryVersion = templateDetail.Version,

                    IsCountersign = templateDetail.IsCountersign,
                    TemplateId = templateDetail.TemplateId,
                    Status = (int)ProcessAuditStatus.未通过,
                    WorkflowIncomeId = expendDetailId


                };

                int auditCompanyId = 0;
                int auditStaffId = 0;
                string staffName = "";
                List<int> roleIds = new List<int>();
                bool isPass = false;
                // The checks below use staff, which is the applicant when swapped in above, not
                // necessarily the submitter.
                auditCompanyId = staff.CompanyId ?? 0;
                auditStaffId = staff.StaffId;
                staffName = staff.Name;
                roleIds = staff.StaffRoles.Select(s => s.RoleId).ToList();
                //2021-1-23 特殊链路                      
                if ((staff.StaffId == WorkflowIncomeDetail.AuditStaffId ||
                    (roleIds.Contains(WorkflowIncomeDetail.AuditRoleId) && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                    (roleIds.Contains(WorkflowIncomeDetail.AuditRoleId) && staff.CompanyId == WorkflowIncomeDetail.AuditCompanyId) ||
                    ((staff.PositionId == WorkflowIncomeDetail.AuditPositionId) && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                    ((staff.PositionId == WorkflowIncomeDetail.AuditPositionId) && staff.CompanyId == WorkflowIncomeDetail.AuditCompanyId)))
                {
                    // The step passes when staff is the named approver, or holds the step's role
                    // or position either with no company scope (AuditCompanyId 0) or within the
                    // step's company.
                    WorkflowIncomeDetail.IsAudit = true;
                    WorkflowIncomeDetail.Description = "该环节审批人与申请人一致，自动通过";
                    WorkflowIncomeDetail.Status = (int)ProcessAuditStatus.已通过;
                    isPass = true;
                }
                else
                {
                    // Otherwise the code checks whether any living staff meets the same
                    // conditions. Only if none does is the step passed by the system.
                    var hasApprover = ctx.Staffs.AsNoTracking().AliveStaffes().Where(
                        s => s.StaffId == WorkflowIncomeDetail.AuditStaffId ||
                        (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowIncomeDetail.AuditRoleId) && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                        (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowIncomeDetail.AuditRoleId) && s.CompanyId == WorkflowIncomeDetail.AuditCompanyId) ||
                        (s.PositionId == WorkflowIncomeDetail.AuditPositionId && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                        (s.PositionId == WorkflowIncomeDetail.AuditPositionId && s.CompanyId == WorkflowIncomeDetail.AuditCompanyId)).Any();
                    if (!hasApprover)
                    {
                        //2020-11-09 该岗位为全球事业线总经理时，第二序列CEO、合作伙伴事业线副总经理也可以审核
                        if (WorkflowIncomeDetail.AuditPositionId == 81)
                        {
                            // For position 81 the search is widened: position 130 takes the place
                            // of 81 in the position clauses, while the staff-id and role clauses
                            // stay the same.
                            hasApprover = ctx.Staffs.AsNoTracking().AliveStaffes().Where(
                       s => s.StaffId == WorkflowIncomeDetail.AuditStaffId ||
                       (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowIncomeDetail.AuditRoleId) && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                       (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowIncomeDetail.AuditRoleId) && s.CompanyId == WorkflowIncomeDetail.AuditCompanyId) ||
                       (s.PositionId == 130 && WorkflowIncomeDetail.AuditCompanyId == 0) ||
                       (s.PositionId == 130 && s.CompanyId == WorkflowIncomeDetail.AuditCompanyId)).Any();
                        }
                        if (!hasApprover)
                        {
                            WorkflowIncomeDetail.IsAudit = true;
                            WorkflowIncomeDetail.Description = "该环节无相关审批人，自动通过";
                            WorkflowIncomeDetail.Status = (int)ProcessAuditStatus.已通过;
                            isPass = true;
                            // A system pass is logged with company and staff 0 under the name
                            // 系统审核.
                            auditCompanyId = 0;
                            auditStaffId = 0;
                            staffName = "系统审核";
                        }
                    }
                }
                ctx.WorkflowIncomeDetails.Add(WorkflowIncomeDetail);
                ctx.SaveChanges();
                // The saved detail, now carrying its generated Id, is mapped by EmitMapper into a
                // WorkflowMerge, tagged with the detail Id and the income-check workflow type, and
                // passed to AddWorkflowMergeDataDelete.
                var merge = WorkflowIncomeDetail.MapTo<WorkflowMerge>();
                merge.CreatedDate = DateTime.Now;
                merge.BusinessId = WorkflowIncomeDetail.Id;
                merge.BusinessTypeId = (int)Enum.WorkflowTypeEnum.WorkflowIncomeCheck;
                merge.AddWorkflowMergeDataDelete(merge);
                // incomeDetailId holds the last detail row's Id.
                incomeDetailId = WorkflowIncomeDetail.Id;
                if (i == 0)
                {
                    // The submission log is written once, after the first detail has been saved,
                    // and names the submitter rather than the applicant.
                    WorkflowIncomeDetailLog log = new WorkflowIncomeDetailLog
                    {
                        AccountId = accountId,
                        CompanyId = submitter.CompanyId ?? 0,
                        StaffId = submitter.StaffId,
                        CreateDate = DateTime.Now,
                        Description = "提交申请",
                        DetailId = 0,
                        HistoryId = 0,
                        StaffName = submitter.Name,
                        StepName = "申请人"
                    };
                    ctx.WorkflowIncomeDetailLogs.Add(log);
                    ctx.SaveChanges();
                }

                if (isPass)
                {
                    // After a pass, the parent points one level past this detail. When this
                    // detail's level reaches the template's LevelCount, the whole income is marked
                    // finished and passed. Example: with LevelCount 2 and level 2 auto-passing,
                    // CurrentLevel becomes 3 and IsFinish becomes true.
                    WorkflowIncomeDetail.WorkflowIncome.CurrentLevel = WorkflowIncomeDetail.CurrentLevel + 1;
                    if (templateDetail.CurrentLevel >= levelCount)
                    {
                        WorkflowIncomeDetail.WorkflowIncome.IsFinish = true;
                        WorkflowIncomeDetail.WorkflowIncome.Status = (int)ProcessAuditStatus.已通过;
                    }
                    WorkflowIncomeDetailLog log = new WorkflowIncomeDetailLog
                    {
                        AccountId = accountId,
                        CompanyId = auditCompanyId,
                        StaffId = auditStaffId,
                        CreateDate = DateTime.Now,
                        Description = "审批通过",
                        DetailId = WorkflowIncomeDetail.Id,
                        HistoryId = WorkflowIncomeDetail.HistoryId,
                        StaffName = staffName,
                        StepName = templateDetail.Name
                    };
                    ctx.WorkflowIncomeDetailLogs.Add(log);
                    ctx.SaveChanges();
                }
                ctx.SaveChanges();
                if (!isPass)
                {
                    // The first step that needs a person ends the loop. The parent stays at that
                    // step's level, and incomeDetailId holds that step's detail Id.
                    break;
                }
                // i is set back to the level actually handled, so a substituted step is not
                // handled twice. Example: level 1 is type 100 with no manager, so level 2 is used
                // and passes; i becomes 1, the loop raises it to 2, and the next query reads level
                // 3.
                i = templateDetail.CurrentLevel - 1;
            }
            // On success msg is null. incomeDetailId is the pending step's detail, or the last
            // auto-passed detail when every level passed.
            return (true, null, incomeDetailId);
        }


        /// <summary>
        /// 仅新增（无需审批）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId">入账Id</param>
        /// <param name="businessTypeId">业务类型ID</param>
        /// <param name="companyId">公司ID</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="staffId">提交人ID</param>
        /// <param name="applicationStaffId">申请人ID</param>
        /// <returns></returns>
        public static void CreateWorkflowIncomePass(HeadHunterEntities ctx, int accountId, int businessTypeId, int companyId, int departmentId, int staffId, int applicationStaffId)
        {

            // Writes a finished income with no template behind it: LevelCount and CurrentLevel are
            // 0 and the status is passed.
            WorkflowIncome WorkflowIncomeModel1 = new WorkflowIncome
            {
                AccountId = accountId,
                LastAuditDate = DateTime.Now,
                BusinessTypeId = businessTypeId,
                CreatedDate = DateTime.Now,
                CreatedStaffId = staffId,
                CurrentLevel = 0,
                IsFinish = true,
                LevelCount = 0,
                Status = (int)ProcessAuditStatus.已通过

            };
            ctx.WorkflowIncomes.Add(WorkflowIncomeModel1);
            // The income is saved first so the detail can reference its generated Id; the detail
            // is then saved so the log can take its Id.
            ctx.SaveChanges();

            // The zeroed template fields mean no template step backs this detail, and it is
            // created already audited.
            WorkflowIncomeDetail WorkflowIncomeDetail = new WorkflowIncomeDetail
            {
                AuditCompanyId = 0,
                AuditDate = DateTime.Now,
                AuditPositionId = 0,
                AuditRoleId = 0,
                AuditStaffId = 0,
                CurrentAuditCompanyId = 0,
                CurrentAuditStaffId = 0,
                AuditTypeId = 0,
                IsAudit = true,
                BusinessTypeId = businessTypeId,
                CurrentLevel = 0,
                Description = "通过",
                HistoryId = 0,
                HistoryVersion = 0,
                IsCountersign = false,
                TemplateId = 0,
                Status = (int)ProcessAuditStatus.已通过,
                WorkflowIncomeId = WorkflowIncomeModel1.Id
            };
            ctx.WorkflowIncomeDetails.Add(WorkflowIncomeDetail);
            ctx.SaveChanges();
            // The log records the caller's companyId and staffId under fixed step and staff names.
            // Unlike CreateWorkflowIncome, no WorkflowMerge record and no submission log are
            // written here.
            WorkflowIncomeDetailLog log = new WorkflowIncomeDetailLog
            {
                AccountId = accountId,
                CompanyId = companyId,
                StaffId = staffId,
                CreateDate = DateTime.Now,
                Description = "审批通过",
                DetailId = WorkflowIncomeDetail.Id,
                HistoryId = WorkflowIncomeDetail.HistoryId,
                StaffName = "系统",
                StepName = "集团资金经理"
            };
            ctx.WorkflowIncomeDetailLogs.Add(log);
            ctx.SaveChanges();
        }


        /// <summary>
        /// Both navigation collections start empty, so children can be added to a new instance
        /// without a null check.
        /// </summary>
        public WorkflowIncome()
        {

            this.WorkflowIncomeDetails = new HashSet<WorkflowIncomeDetail>();

            this.WorkflowTrialOrderDetails = new HashSet<WorkflowTrialOrderDetail>();

        }


        public int Id { get; set; }

        public int BusinessTypeId { get; set; }

        /// <summary>
        /// Level of the step awaiting approval, or one past the last passed level once every level
        /// has passed.
        /// </summary>
        public int CurrentLevel { get; set; }

        public System.DateTime LastAuditDate { get; set; }

        public int CreatedStaffId { get; set; }

        public System.DateTime CreatedDate { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Set true when the last level passes. A finished row makes CreateWorkflowIncome refuse
        /// the same AccountId.
        /// </summary>
        public bool IsFinish { get; set; }

        /// <summary>
        /// Copied from the template, or 0 on the path without approval.
        /// </summary>
        public int LevelCount { get; set; }

        /// <summary>
        /// Key that CreateWorkflowIncome uses to find an existing row to reopen; it is also matched
        /// against ExpendApplications.Id.
        /// </summary>
        public int AccountId { get; set; }



        public virtual ICollection<WorkflowIncomeDetail> WorkflowIncomeDetails { get; set; }

        public virtual ICollection<WorkflowTrialOrderDetail> WorkflowTrialOrderDetails { get; set; }

    }
}
