/*
 * Builds or restarts the approval workflow for an expense application, creating its detail rows
 * one level at a time. CreateWorkflow resolves the submitter and the applicant and marks the
 * application as over budget or not. It then picks a workflow template by company, business type
 * and amount. It walks that template's levels in order, resolving the approver for each, and
 * auto-approves a level when the applicant is an approver or no matching staff exists, logging
 * every approval. It stops at the first level that needs a human approver, and every row is
 * written through the given context with SaveChanges called right after it is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Entity;


namespace Jalnenex.HeadHunter.Model
{
    using System.Collections.Generic;

    public class Workflow
    {
        /// <summary>
        /// Returns (success, message, id of the last saved detail, that detail). A failure carries
        /// a message and no detail. Success with a detail whose IsAudit is false means that level
        /// waits for a human approver. staffId is the submitter and applicationStaffId the
        /// applicant. subCategoryDic must not be null, and only whether it has entries is used
        /// here. Rows saved before a later failure stay in the database, since each step saves at
        /// once.
        /// </summary>
        public static (bool, string, int, WorkflowDetail) CreateWorkflow(HeadHunterEntities ctx, ExpendApplication expend, int expendApplicationId, int businessTypeId,Dictionary<int, decimal> subCategoryDic,int companyId, int departmentId, bool isWriteOff, decimal money, int staffId, int applicationStaffId,bool isOverMoney,decimal budgetMoney)
        {
            int id = staffId;

            int tempStaffId = applicationStaffId;
            var expendModel = expend;
            int tempCompanyId = companyId;
            int tempBusinessTypeId = businessTypeId;
            decimal tempMoney =money;
            int tempDepartmentId = departmentId;
            int tempExpendApplicationId = expendApplicationId;
            // Keeps the caller's company before tempCompanyId may be reset to 0 below, so levels
            // of audit type 101 and 102 still use the applicant's real company.
            int applicationComapnyId = tempCompanyId;

            WorkflowDetail workflowDetail=null;

            // The submitter must be found through AliveStaffes, while the applicant is looked up
            // among all staff; SingleOrDefault throws if two rows share an id.
            var staff = ctx.Staffs.AliveStaffes().Where(s => s.StaffId == id).SingleOrDefault();
            if (staff == null)
            {
                return (false, "提交用户不存在", 0, null);
            }
            var tempStaff = ctx.Staffs.Where(s => s.StaffId == tempStaffId).SingleOrDefault();
            if (tempStaff == null)
            {
                return (false, "申请用户不存在", 0, null);
            }

            if (expendModel.ApplicationType == 3)
            {
                // For application type 3 the department comes from the applicant's record, or 0
                // when it is unset. That department feeds the manager lookup and the department 28
                // rule.
                tempDepartmentId = tempStaff.DepartmentId ?? 0;
            }
            WorkflowTemplate templateModel=null;

            int workflowId = 0;

            // Budget rows are matched against the calendar year of the server clock.
            int todeemYear = DateTime.Now.Year;

            bool isOverBudget = false;
            var overBudgetSummaryList = new List<string>();
            var overBudgetSummaryFormat = "{0} 预算金额 {1} 已超预算";
            // Both budget cases apply only when subCategoryDic has entries. The first uses the
            // caller's isOverMoney and puts budgetMoney in the summary. The second fires when no
            // budget row exists for this main category, company and year. A missing category name
            // gives an empty prefix.
            if (isOverMoney&& subCategoryDic.Any())
            {
                var categoryName = ctx.ExpendApplicationCategories.Where(s => s.No == expendModel.MainCategory)
                    .SingleOrDefault()?.Name ?? "";
                overBudgetSummaryList.Add(String.Format(overBudgetSummaryFormat, categoryName,budgetMoney));
                isOverBudget = true;
            }else if (!ctx.CompanyExpenseBudgets.Any(s => s.CategoryPNo == expendModel.MainCategory && s.CompanyId==companyId && s.BYear==todeemYear) && subCategoryDic.Any())
            {
                var categoryName = ctx.ExpendApplicationCategories.Where(s => s.No == expendModel.MainCategory)
                    .SingleOrDefault()?.Name ?? "";
                overBudgetSummaryList.Add( categoryName+ " 没有上传预算");
                isOverBudget = true;
            }

            // A write-off never counts as over budget, and its summary is emptied too.
            if (isWriteOff)
            {
                overBudgetSummaryList.Clear();
                isOverBudget = false;
            }

            // An accrued application is flagged as not over budget, but any summary built above is
            // kept and stored below.
            if (expendModel.IsAccrued) isOverBudget = false;
            // Stored as 1 or 0 on the passed entity; it reaches the database only through a later
            // SaveChanges on ctx, and only if ctx tracks that entity.
            expendModel.IsOverMoney = isOverBudget ? 1 : 0;
            if (overBudgetSummaryList.Any())
            {
                expendModel.OverMoneySummary = String.Join("<br>", overBudgetSummaryList);
            }
            else
            {
                expendModel.OverMoneySummary = "";
            }

            // Over-budget, accrued and write-off applications use a fixed template whose MinMoney
            // and MaxMoney are both -1, so the amount is ignored.
            if (isOverBudget || expendModel.IsAccrued||isWriteOff)
            {
                // After this statement tempCompanyId is either 84 or 0, so the test below only
                // splits those two. Example: company 12 with a write-off gives range 0 and
                // business type 105, and company 84 with an accrued application gives 106. An
                // over-budget case that is neither keeps the caller's business type.
                if(tempCompanyId!=84) tempCompanyId = 0;
                if (tempCompanyId != 84)
                {
                    if (isWriteOff || expendModel.IsAccrued)
                    {
                        tempBusinessTypeId = 105;
                    }
                }
                else
                {
                    if (isWriteOff || expendModel.IsAccrued)
                    {
                        tempBusinessTypeId = 106;
                    }
                }

                // Under company 84, business type 107 is matched as 101.
                if (tempCompanyId == 84&&tempBusinessTypeId==107)
                {
                    tempBusinessTypeId = 101;
                }
                templateModel = ctx.WorkflowTemplates
                    .Where(s => s.BusinessTypeId == tempBusinessTypeId && s.RangeTypeId == tempCompanyId &&
                                s.MinMoney == -1 && s.MaxMoney == -1).FirstOrDefault();

            }
            else
            {
                // Otherwise the template is chosen by amount. Company 84 with department 28
                // switches to business type 100, and every other company uses range 0.
                if (tempCompanyId == 84)
                {
                    if (tempDepartmentId == 28)
                    {
                        tempBusinessTypeId = 100;
                    }
                }
                else
                {
                    tempCompanyId = 0;
                }

                if (tempCompanyId == 84&&tempBusinessTypeId==107)
                {
                    tempBusinessTypeId = 101;
                }
                // A bound of 0 means that side is open, and the upper bound is exclusive. Example:
                // money 5000 matches Min 1000/Max 10000 and Min 0/Max 0, but money 10000 does not
                // match Min 1000/Max 10000. The -1 rows are excluded. With several matches,
                // FirstOrDefault without ordering takes whichever row the database returns first.
                templateModel = ctx.WorkflowTemplates
                    .Where(s => s.BusinessTypeId == tempBusinessTypeId && s.RangeTypeId == tempCompanyId &&
                                ((s.MinMoney == 0 && s.MaxMoney > tempMoney) || (s.MinMoney <= tempMoney && s.MaxMoney > tempMoney) || (s.MinMoney <= tempMoney && s.MaxMoney == 0) || (s.MinMoney == 0 && s.MaxMoney == 0)) &&
                                s.MinMoney != -1 && s.MaxMoney != -1).FirstOrDefault();
            }
            

            if (templateModel == null)
            {
                return (false, "没有合适的审批流模板", 0, null);
            }

            // count is the number of levels in the template's newest version, and the loop reads
            // them as levels 1 to count.
            var version = ctx.WorkflowTemplateDetailHistories.Where(s => s.TemplateId == templateModel.Id)
                .Max(s => s.Version);
            var count = ctx.WorkflowTemplateDetailHistories.Count(s => s.TemplateId == templateModel.Id && s.Version == version);
            var detailId = 0;
            for (int i = 0; i < count; i++)
            {
                // Each level is read from the highest version that has that level, not only from
                // the version found above.
                var templateDetailModel =
                    ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(
                            s => s.TemplateId == templateModel.Id && s.CurrentLevel == (1 + i))
                        .OrderByDescending(s => s.Version)
                        .FirstOrDefault();
                if (templateDetailModel == null)
                {
                    return (false, $"{templateModel.Id}审批流模板下没有审批步骤", 0, null);
                }
                // Audit type 100 sends the level to the manager of the resolved department.
                if (templateDetailModel.AuditTypeId == 100)
                {
                    var companyDepartment = ctx.Departments.Where(s => s.Id == tempDepartmentId)
                        .SingleOrDefault();
                    if (companyDepartment == null || companyDepartment.ManagerStaffId == 0)
                    {
                        // If the department has no manager, this level is replaced by the next
                        // one, CurrentLevel 2 + i, with its own audit type resolved below. The next
                        // iteration then moves on past that level, so it is created once.
                        templateDetailModel = ctx.WorkflowTemplateDetailHistories.AsNoTracking()
                            .Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == (2 + i))
                            .OrderByDescending(s => s.Version)
                            .FirstOrDefault();
                        if (templateDetailModel == null)
                        {
                            return (false, $"{templateModel.Id}审批流模板下没有第{2 + i}步审批步骤", 0, null);
                        }
                    }
                    else
                    {
                        // The history row is read with AsNoTracking, so this change only shapes
                        // the new step and is not written back to the template row. The same holds
                        // for the company and region values set below.
                        templateDetailModel.AuditStaffId = companyDepartment.ManagerStaffId;
                    }
                }
                // Type 101 limits role or position approvers to the applicant's company. Type 102
                // routes the level to the manager of that company's region, or to 0 when the
                // company or region is missing.
                if (templateDetailModel.AuditTypeId == 101)
                {
                    templateDetailModel.AuditCompanyId = applicationComapnyId;

                }else if (templateDetailModel.AuditTypeId == 102)
                {
                    var companyRegion = ctx.Companies.Where(s => s.Id == applicationComapnyId)
                        .SingleOrDefault();
                    templateDetailModel.AuditStaffId = companyRegion?.Region?.ManagerStaffId??0;
                }

                // Only the first processed level finds or creates the workflow row, and later
                // levels reuse workflowId.
                if (i == 0)
                {
                    // SingleOrDefault throws if an application has more than one workflow row.
                    var workflowModel = ctx.Workflows.Where(s => s.ExpendApplicationId == tempExpendApplicationId).SingleOrDefault();
                    if (workflowModel != null)
                    {
                        // A finished workflow, or one with an unaudited detail, is refused;
                        // detailId is still 0 at this point.
                        if (workflowModel.IsFinish == true)
                        {
                            return (false, "已经通过审核", detailId, null);
                        }
                        workflowId = workflowModel.Id;

                        if (workflowModel.WorkflowDetails.Where(s => s.IsAudit==false).Any())
                        {
                            return (false, "已存在待审批的数据", detailId, null);

                        }
                        // Restarting resets status and level, but BusinessTypeId and LevelCount
                        // keep the values saved when the workflow was created. The application's
                        // status is set on the row read again from ctx.
                        workflowModel.Status = 1;
                        workflowModel.IsFinish = false;
                        workflowModel.CurrentLevel = templateDetailModel.CurrentLevel;
                        workflowModel.LastAuditDate = DateTime.Now;

                        var expendApplicationTempModel =
                            ctx.ExpendApplications.Where(s => s.Id == workflowModel.ExpendApplicationId).SingleOrDefault();
                        if (expendApplicationTempModel != null)
                            expendApplicationTempModel.Status = 1;

                    }
                    else
                    {
                        var workflowModelTemp = new Workflow()
                        {
                            ExpendApplicationId = tempExpendApplicationId,
                            LastAuditDate = DateTime.Now,
                            BusinessTypeId = tempBusinessTypeId,
                            CreatedDate = DateTime.Now,
                            CreatedStaffId = id,
                            CurrentLevel = templateDetailModel.CurrentLevel,
                            IsFinish = false,
                            LevelCount = templateModel.LevelCount,
                            Status = 1

                        };
                        // Saved at once so the generated Id can go onto the detail rows.
                        ctx.Workflows.Add(workflowModelTemp);
                       ctx.SaveChanges();
                        workflowId = workflowModelTemp.Id;
                    }
                }

                // The detail copies the resolved approver fields and starts pending with status 1.
                // HistoryId and HistoryVersion point back to the template history row.
                workflowDetail = new WorkflowDetail()
                {
                    AuditCompanyId = templateDetailModel.AuditCompanyId,
                    AuditDate = DateTime.Now,
                    AuditPositionId = templateDetailModel.AuditPositionId,
                    AuditRoleId = templateDetailModel.AuditRoleId,
                    AuditStaffId = templateDetailModel.AuditStaffId,
                    CurrentAuditCompanyId = 0,
                    CurrentAuditStaffId = 0,
                    AuditTypeId = templateDetailModel.AuditTypeId,
                    IsAudit = false,
                    BusinessTypeId = tempBusinessTypeId,
                    CurrentLevel = templateDetailModel.CurrentLevel,
                    Description = "",
                    HistoryId = templateDetailModel.Id,
                    HistoryVersion = templateDetailModel.Version,
                    IsCountersign = templateDetailModel.IsCountersign,
                    TemplateId = templateDetailModel.TemplateId,
                    Status = 1,
                    WorkflowId = workflowId
                };


                // The approval log defaults to the applicant. The system case below overwrites
                // these values with 0 and a system name.
                bool isAuditResult = false;
                int companyIdtemp = tempStaff.CompanyId ?? 0;
                int staffIdtemp = tempStaff.StaffId;
                string nametemp = tempStaff.Name;
                var roleIds = tempStaff.StaffRoles.Select(s => s.RoleId).ToList();
                // A level is auto-approved when the applicant can approve it: same staff id, or a
                // held role or the same position. An AuditCompanyId of 0 matches any company;
                // otherwise it must equal the applicant's company.
                if (tempStaff.StaffId == workflowDetail.AuditStaffId || ((roleIds.Contains(workflowDetail.AuditRoleId) && workflowDetail.AuditCompanyId == 0) || (roleIds.Contains(workflowDetail.AuditRoleId) && tempStaff.CompanyId == workflowDetail.AuditCompanyId) || (tempStaff.PositionId == workflowDetail.AuditPositionId && workflowDetail.AuditCompanyId == 0) || (tempStaff.PositionId == workflowDetail.AuditPositionId && tempStaff.CompanyId == workflowDetail.AuditCompanyId)))
                {
                    workflowDetail.IsAudit = true;
                    workflowDetail.Description = "该环节审批人与申请人一致，自动通过";
                    workflowDetail.Status = 2;
                    isAuditResult = true;

                }
                else//无相关审批人 进入下一环节
                {
                    // If no staff from AliveStaffes matches the same rules, nobody could approve
                    // the level, so it passes as a system approval.
                    if (!ctx.Staffs.AliveStaffes().Any(s => s.StaffId == workflowDetail.AuditStaffId || (s.StaffRoles.Select(k=>k.RoleId).Contains(workflowDetail.AuditRoleId) && workflowDetail.AuditCompanyId == 0) || (s.StaffRoles.Select(k=>k.RoleId).Contains(workflowDetail.AuditRoleId) && s.CompanyId == workflowDetail.AuditCompanyId) || ( s.PositionId == workflowDetail.AuditPositionId && workflowDetail.AuditCompanyId == 0) || (s.PositionId == workflowDetail.AuditPositionId && s.CompanyId == workflowDetail.AuditCompanyId)))
                    {
                        workflowDetail.IsAudit = true;
                        workflowDetail.Description = "该环节无相关审批人，自动通过";
                        workflowDetail.Status = 2;
                        isAuditResult = true;
                        companyIdtemp = 0;
                        staffIdtemp = 0;
                        nametemp = "系统审核";
                    }
                }


                // Saved before logging so that detailId and the log's DetailId get the generated
                // key.
                ctx.WorkflowDetails.Add(workflowDetail);
                ctx.SaveChanges();
                detailId = workflowDetail.Id;


                // The submitter's start log is written once, on the first level, with DetailId and
                // HistoryId set to 0.
                if (i==0){
                    var workflowDetailLogStart = new WorkflowDetailLog()
                    {
                        ExpendApplicationId = tempExpendApplicationId,
                        CompanyId = staff.CompanyId ?? 0,
                        StaffId = staff.StaffId,
                        CreateDate = DateTime.Now,
                        Description = "提交申请",
                        DetailId = 0,
                        HistoryId = 0,
                        StaffName = staff.Name,
                        StepName = "申请人",
                    };
                    ctx.WorkflowDetailLogs.Add(workflowDetailLogStart);
                    ctx.SaveChanges();

                }

                if (isAuditResult)
                {
                    // Moves the workflow past the approved level, reaching it through the detail's
                    // navigation to the parent workflow that ctx already tracks.
                    workflowDetail.Workflow.CurrentLevel = workflowDetail.CurrentLevel + 1;
                    var workflowDetailLog = new WorkflowDetailLog()
                    {
                        ExpendApplicationId = tempExpendApplicationId,
                        CompanyId = companyIdtemp,
                        StaffId = staffIdtemp,
                        CreateDate = DateTime.Now,
                        Description = "审批通过",
                        DetailId = workflowDetail.Id,
                        HistoryId = workflowDetail.HistoryId,
                        StaffName = nametemp,
                        StepName = templateDetailModel.Name,
                    };
                    ctx.WorkflowDetailLogs.Add(workflowDetailLog);
                    ctx.SaveChanges();
                }

                ctx.SaveChanges();
                // The first level that is not auto-approved ends the call and is the one awaiting
                // approval.
                if (!isAuditResult)
                {
                    return (true, null, detailId, workflowDetail);
                }
                // Continues after the level actually processed. Example: with i at 0 and level 1
                // replaced by level 2, i becomes 1 and the loop's increment reads level 3 next.
                i = templateDetailModel.CurrentLevel - 1;
            }
            // Reached when every level was auto-approved, so the returned detail has IsAudit true
            // and CurrentLevel is one past the last level, with IsFinish left false. With no
            // template levels it returns success with id 0 and no detail.
            return (true, null, detailId, workflowDetail);
        }

        /// <summary>
        /// Starts with an empty detail set so details can be added to a new workflow without a null
        /// check.
        /// </summary>
        public Workflow()
        {
            this.WorkflowDetails = new HashSet<WorkflowDetail>();
        }

        public int Id { get; set; }
        public int BusinessTypeId { get; set; }
        /// <summary>
        /// Set to the first processed level, then moved one past each auto-approved level.
        /// </summary>
        public int CurrentLevel { get; set; }
        public System.DateTime LastAuditDate { get; set; }
        public int CreatedStaffId { get; set; }
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// CreateWorkflow sets this to 1 when it creates or restarts a workflow.
        /// </summary>
        public int Status { get; set; }
        public Boolean IsFinish { get; set; }
        /// <summary>
        /// Copied from the template only when the workflow is created.
        /// </summary>
        public int LevelCount { get; set; }
        /// <summary>
        /// CreateWorkflow expects at most one workflow per expense application.
        /// </summary>
        public int ExpendApplicationId { get; set; }
        
        public virtual ICollection<WorkflowDetail> WorkflowDetails { get; set; }
        #region Apikeyword数据模型

        public class Data
        {
            public int Key { get; set; }
           
            public decimal TotalFullAmount { get; set; }
        }

        #endregion



    }
}
