/*
 * Starts the approval workflow for one service fee check and records its first steps. A template
 * is chosen from the submitter's department, and each level's approver is resolved from the newest
 * template step version. On the first pass a WorkflowServiceFeeCheck header is created or reset,
 * then each level adds a detail row, a WorkflowMerge message mapped from that detail, and log
 * rows. A step whose approver is the submitter, or which has no live approver, is approved at once
 * and the next level follows; the first step that needs a real approver ends the run.
 */
namespace Jalnenex.HeadHunter.Model
{
    using EmitMapper;
    using global::HeadHunter.FrameWork.Domain;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    
    /// <summary>
    /// Header row for one approval run of a service fee check; its detail rows carry its Id in
    /// WorkflowServiceFeeCheckId.
    /// </summary>
    public class WorkflowServiceFeeCheck
    {
        public WorkflowServiceFeeCheck()
        {
            // Starts the navigation collection empty on new instances; the resubmission check in
            // CreateWorkflowServiceFeeCheck reads this collection on a loaded header.
            this.WorkflowServiceFeeCheckDetails = new HashSet<WorkflowServiceFeeCheckDetail>();
        }
    
        public int Id { get; set; }
        public int BusinessTypeId { get; set; }
        /// <summary>
        /// Set to the first step's level when submitted, then raised to the detail's level plus one
        /// after each automatic approval.
        /// </summary>
        public int CurrentLevel { get; set; }
        public System.DateTime LastAuditDate { get; set; }
        public int CreatedStaffId { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Set true only when an automatically approved step reaches LevelCount; a finished header
        /// makes later submissions return early.
        /// </summary>
        public bool IsFinish { get; set; }
        /// <summary>
        /// Copied from the template's LevelCount when the header is first created.
        /// </summary>
        public int LevelCount { get; set; }
        /// <summary>
        /// Lookup key for resubmission; SingleOrDefault there expects at most one header per
        /// service fee check.
        /// </summary>
        public int ServiceFeeCheckId { get; set; }
    
        public virtual ICollection<WorkflowServiceFeeCheckDetail> WorkflowServiceFeeCheckDetails { get; set; }

        /// <summary> 审批流逻辑
        /// 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="serviceFeeCheckId">服务费审核id</param>
        /// <param name="companyId">企业id</param>
        /// <param name="departmentId">发起人所在部门</param>
        /// <param name="staffId">发起人id</param>
        /// <returns></returns>
        public static (bool result,string message,int workflowMergeId) CreateWorkflowServiceFeeCheck(HeadHunterEntities ctx, int serviceFeeCheckId, int companyId, int departmentId, int staffId)
        {
            // The submitter must be among AliveStaffes; otherwise nothing is written and the merge
            // id is 0.
            var submitStaff = ctx.Staffs.AliveStaffes().Where(s => s.StaffId == staffId).SingleOrDefault();
            if (submitStaff == null)
            {
                return (false, "提交用户不存在", 0);
            }

            WorkflowTemplate templateModel = null;

            // Used later when a step's audit type is 申请公司 or 申请公司所在大区负责人.
            var applicationComapnyId = companyId;//发起申请公司
            var businessTypeId = 0;

            // The branch tests the submitter's own DepartmentId, not the departmentId argument.
            // Department 31 clears the application company to 0 and uses the 市场 business type;
            // every other department keeps companyId and uses 代理.
            if (submitStaff.DepartmentId == 31)//市场部
            {
                applicationComapnyId = 0;//设置为0
                businessTypeId = (int)WorkflowBusinessTypeEnum.服务费审核市场;
            }
            else
            {
                businessTypeId = (int)WorkflowBusinessTypeEnum.服务费审核代理;
            }

            // Only templates with MinMoney and MaxMoney both -1 match, and the first match is
            // taken, so no amount range is applied here.
            templateModel = ctx.WorkflowTemplates.Where(s => s.BusinessTypeId == businessTypeId && s.MinMoney == -1 && s.MaxMoney == -1).FirstOrDefault();


            if (templateModel == null)
            {
                return (false, "没有合适的审批流模板", 0);
            }

            // The header id is shared by all passes; the merge id ends as the Id of the last
            // detail written and is returned.
            var workflowServiceFeeCheckId = 0;
            var workflowServiceFeeCheckMergeId = 0;

            // The loop runs once per level of the template, so it creates at most LevelCount
            // steps. It stops early at the first step that is left waiting for a real approver.
            for (var i = 0; i < templateModel.LevelCount; i++)
            {
                // Template levels are 1-based, so pass 0 reads level 1.
                var level = i + 1;
                // Several versions of a step may exist; only the highest Version is used.
                var templateHistoryModel = ctx.WorkflowTemplateDetailHistories.Where
                    (s => s.TemplateId == templateModel.Id && s.CurrentLevel == level).OrderByDescending(s => s.Version).FirstOrDefault();
                if (templateHistoryModel == null)
                {
                    // A missing step after level 1 ends the loop normally, because every earlier
                    // step was approved automatically; a missing first step is an error.
                    if (i > 0)
                    {
                        break;
                    }
                    return (false, $"{templateModel.Id}审批流模板下没有审批步骤", 0);
                }
                var auditStaffId = templateHistoryModel.AuditStaffId;
                var auditCompanyId = templateHistoryModel.AuditCompanyId;

                // 直接主管 takes the manager of the departmentId argument; a ManagerStaffId of 0
                // counts as no manager.
                if (templateHistoryModel.AuditTypeId == (int)AuditTypeEnum.直接主管)
                {
                    var applicationDepartment = ctx.Departments.Where(s => s.Id == departmentId).SingleOrDefault();
                    if (applicationDepartment != null && applicationDepartment.ManagerStaffId != 0)
                    {
                        auditStaffId = applicationDepartment.ManagerStaffId;
                    }
                    else
                    {
                        // If there is no department manager, this level is skipped and the next
                        // level's step takes its place, with its own audit type resolved below.
                        // The detail then carries that step's CurrentLevel, not this one's.
                        templateHistoryModel = ctx.WorkflowTemplateDetailHistories.Where
                       (s => s.TemplateId == templateModel.Id && s.CurrentLevel == level + 1).OrderByDescending(s => s.Version).FirstOrDefault();
                        if (templateHistoryModel == null)
                        {
                            return (false, $"{templateModel.Id}审批流模板下没有第{level + 1}步审批步骤", 0);
                        }
                        auditStaffId = templateHistoryModel.AuditStaffId;
                        auditCompanyId = templateHistoryModel.AuditCompanyId;
                    }
                }
                // These checks run on the step in use, which may be the replacement step. 申请公司
                // sets the approving company to the application company, which is 0 for department
                // 31. The region manager falls back to 0 when the company or its Region is not
                // found.
                if (templateHistoryModel.AuditTypeId == (int)AuditTypeEnum.申请公司)
                {
                    auditCompanyId = applicationComapnyId;
                }
                else if (templateHistoryModel.AuditTypeId == (int)AuditTypeEnum.申请公司所在大区负责人)
                {
                    auditStaffId = ctx.Companies.Where(s => s.Id == applicationComapnyId).SingleOrDefault()?.Region?.ManagerStaffId ?? 0;
                }

                // The header record is created or reset only on the first pass. Later passes
                // reuse workflowServiceFeeCheckId.
                if (i == 0)
                {
                    // The existing header is reused only if it is unfinished and has no unaudited
                    // detail; otherwise the method returns before writing anything, with a merge
                    // id of 0.
                    var WorkflowServiceFeeCheckModel = ctx.WorkflowServiceFeeChecks.Where(s => s.ServiceFeeCheckId == serviceFeeCheckId).SingleOrDefault();
                    if (WorkflowServiceFeeCheckModel != null)
                    {
                        if (WorkflowServiceFeeCheckModel.IsFinish)
                        {
                            return (false, "已经通过审核", workflowServiceFeeCheckMergeId);
                        }
                        workflowServiceFeeCheckId = WorkflowServiceFeeCheckModel.Id;

                        if (WorkflowServiceFeeCheckModel.WorkflowServiceFeeCheckDetails.Where(s => s.IsAudit == false).Any())
                        {
                            return (false, "已存在待审批的数据", workflowServiceFeeCheckMergeId);
                        }
                        // Resets the header to 提交 at this step's level and mirrors that status
                        // onto the ExpendApplications row whose Id equals ServiceFeeCheckId.
                        WorkflowServiceFeeCheckModel.Status = (int)WorkFlowEnum.提交;
                        WorkflowServiceFeeCheckModel.IsFinish = false;
                        WorkflowServiceFeeCheckModel.CurrentLevel = templateHistoryModel.CurrentLevel;
                        WorkflowServiceFeeCheckModel.LastAuditDate = DateTime.Now;

                        //修改当前项目审核状态
                        var ServiceFeeCheckModel = ctx.ExpendApplications.Where(s => s.Id == WorkflowServiceFeeCheckModel.ServiceFeeCheckId).SingleOrDefault();
                        if (ServiceFeeCheckModel != null)
                        {
                            ServiceFeeCheckModel.Status = (int)WorkFlowEnum.提交;
                        }
                    }
                    else
                    {
                        var model = new WorkflowServiceFeeCheck()
                        {
                            ServiceFeeCheckId = serviceFeeCheckId,
                            LastAuditDate = DateTime.Now,
                            BusinessTypeId = businessTypeId,
                            CreatedDate = DateTime.Now,
                            CreatedStaffId = staffId,
                            CurrentLevel = templateHistoryModel.CurrentLevel,
                            IsFinish = false,
                            LevelCount = templateModel.LevelCount,
                            Status = (int)WorkFlowEnum.提交 //提交
                        };
                        ctx.WorkflowServiceFeeChecks.Add(model);
                        // Saved at once so model.Id is generated before the detail row refers to
                        // it.
                        ctx.SaveChanges();
                        workflowServiceFeeCheckId = model.Id;
                    }
                }

                // Snapshot of the step; HistoryId and HistoryVersion fix which step version this
                // detail followed.
                var WorkflowServiceFeeCheckDetail = new WorkflowServiceFeeCheckDetail()
                {
                    AuditCompanyId = auditCompanyId,
                    AuditDate = DateTime.Now,
                    AuditPositionId = templateHistoryModel.AuditPositionId,
                    AuditRoleId = templateHistoryModel.AuditRoleId,
                    AuditStaffId = auditStaffId,
                    CurrentAuditCompanyId = 0,
                    CurrentAuditStaffId = 0,
                    AuditTypeId = templateHistoryModel.AuditTypeId,
                    IsAudit = false,
                    BusinessTypeId = businessTypeId,
                    CurrentLevel = templateHistoryModel.CurrentLevel,
                    Description = "",
                    HistoryId = templateHistoryModel.Id,
                    HistoryVersion = templateHistoryModel.Version,
                    IsCountersign = templateHistoryModel.IsCountersign,
                    TemplateId = templateHistoryModel.TemplateId,
                    Status = (int)WorkFlowEnum.提交,
                    WorkflowServiceFeeCheckId = workflowServiceFeeCheckId
                };

                // Identity written into the approval log; it is replaced with the system identity
                // when the step has no approver at all.
                var createCompanyId = submitStaff.CompanyId.GetValueOrDefault();
                var createStaffId = submitStaff.StaffId;
                var createStaffName = submitStaff.Name;

                var roleIds = submitStaff.StaffRoles.Select(s => s.RoleId).ToList();

                var isAutoAudit = false;
                // The submitter counts as the approver on a staff id match, or when role or
                // position matches and the step's company is 0 or equals the submitter's company.
                // Example: AuditRoleId 5, AuditCompanyId 0, submitter holding role 5 gives an
                // automatic 同意.
                if (submitStaff.StaffId == WorkflowServiceFeeCheckDetail.AuditStaffId
                     || ((roleIds.Contains(WorkflowServiceFeeCheckDetail.AuditRoleId) && WorkflowServiceFeeCheckDetail.AuditCompanyId == 0)
                     || (roleIds.Contains(WorkflowServiceFeeCheckDetail.AuditRoleId) && submitStaff.CompanyId == WorkflowServiceFeeCheckDetail.AuditCompanyId)
                     || (submitStaff.PositionId == WorkflowServiceFeeCheckDetail.AuditPositionId && WorkflowServiceFeeCheckDetail.AuditCompanyId == 0)
                     || (submitStaff.PositionId == WorkflowServiceFeeCheckDetail.AuditPositionId && submitStaff.CompanyId == WorkflowServiceFeeCheckDetail.AuditCompanyId)))
                { //审批人与申请人相同
                    WorkflowServiceFeeCheckDetail.IsAudit = true;
                    WorkflowServiceFeeCheckDetail.Description = "该环节审批人与申请人一致，自动通过";
                    WorkflowServiceFeeCheckDetail.Status = (int)WorkFlowEnum.同意;
                    isAutoAudit = true;
                }
                else
                {
                    // The same five-way match runs against every live staff member; if no one
                    // matches, the step passes automatically as 系统审核 with company and staff id 0.
                    var hasAnyAudit = ctx.Staffs.AliveStaffes().Any(s => s.StaffId == WorkflowServiceFeeCheckDetail.AuditStaffId
                     || ((s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowServiceFeeCheckDetail.AuditRoleId) && WorkflowServiceFeeCheckDetail.AuditCompanyId == 0)
                     || (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowServiceFeeCheckDetail.AuditRoleId) && s.CompanyId == WorkflowServiceFeeCheckDetail.AuditCompanyId)
                     || (s.PositionId == WorkflowServiceFeeCheckDetail.AuditPositionId && WorkflowServiceFeeCheckDetail.AuditCompanyId == 0)
                     || (s.PositionId == WorkflowServiceFeeCheckDetail.AuditPositionId && s.CompanyId == WorkflowServiceFeeCheckDetail.AuditCompanyId)));

                    if (!hasAnyAudit)
                    {
                        WorkflowServiceFeeCheckDetail.IsAudit = true;
                        WorkflowServiceFeeCheckDetail.Description = "该环节无相关审批人，自动通过";
                        WorkflowServiceFeeCheckDetail.Status = (int)WorkFlowEnum.同意;
                        isAutoAudit = true;
                        createCompanyId = 0;
                        createStaffId = 0;
                        createStaffName = "系统审核";
                    }
                }

                ctx.WorkflowServiceFeeCheckDetails.Add(WorkflowServiceFeeCheckDetail);
                // Saved before mapping so the detail's generated Id can serve as BusinessId and as
                // the returned merge id.
                ctx.SaveChanges();


                //插入工作流消息列表
                var workflowServiceFeeCheckMerge = EmitMapper.MapperExtensions.MapTo<WorkflowServiceFeeCheckDetail, WorkflowMerge>(WorkflowServiceFeeCheckDetail);
                workflowServiceFeeCheckMerge.CreatedDate = DateTime.Now;
                workflowServiceFeeCheckMerge.BusinessId = WorkflowServiceFeeCheckDetail.Id;

                workflowServiceFeeCheckMergeId = WorkflowServiceFeeCheckDetail.Id;
                workflowServiceFeeCheckMerge.BusinessTypeId = (int)WorkflowMergeBsTypeEnum.服务费;
                workflowServiceFeeCheckMerge.AddWorkflowMergeDataDelete(workflowServiceFeeCheckMerge);

                // The 提交申请 log is written once, after the first detail, with DetailId and
                // HistoryId 0.
                if (i == 0)
                {
                    var log = new WorkflowServiceFeeCheckDetailLog
                    {
                        ServiceFeeCheckId = serviceFeeCheckId,
                        CompanyId = submitStaff.CompanyId ?? 0,
                        StaffId = submitStaff.StaffId,
                        CreateDate = DateTime.Now,
                        Description = "提交申请",
                        DetailId = 0,
                        HistoryId = 0,
                        StaffName = submitStaff.Name,
                        StepName = "申请人"
                    };
                    ctx.WorkflowServiceFeeCheckDetailLogs.Add(log);
                    ctx.SaveChanges();
                }

                if (isAutoAudit)
                {
                    // The header is reached through the detail's navigation property. Example with
                    // LevelCount 3: approval at level 2 sets CurrentLevel 3 and leaves the run
                    // open; approval at level 3 sets CurrentLevel 4, IsFinish true and Status 同意.
                    WorkflowServiceFeeCheckDetail.WorkflowServiceFeeCheck.CurrentLevel = WorkflowServiceFeeCheckDetail.CurrentLevel + 1;
                    if (templateHistoryModel.CurrentLevel >= templateModel.LevelCount)
                    {
                        WorkflowServiceFeeCheckDetail.WorkflowServiceFeeCheck.IsFinish = true;
                        WorkflowServiceFeeCheckDetail.WorkflowServiceFeeCheck.Status = (int)WorkFlowEnum.同意;
                    }
                    var log = new WorkflowServiceFeeCheckDetailLog
                    {
                        ServiceFeeCheckId = serviceFeeCheckId,
                        CompanyId = createCompanyId,
                        StaffId = createStaffId,
                        CreateDate = DateTime.Now,
                        Description = "审批通过",
                        DetailId = WorkflowServiceFeeCheckDetail.Id,
                        HistoryId = WorkflowServiceFeeCheckDetail.HistoryId,
                        StaffName = createStaffName,
                        StepName = templateHistoryModel.Name
                    };
                    ctx.WorkflowServiceFeeCheckDetailLogs.Add(log);
                    ctx.SaveChanges();
                }
                ctx.SaveChanges();
                // A step that waits for a human ends the run; the header's CurrentLevel then
                // points at that step.
                if (!isAutoAudit)
                {
                    break;
                }
                // Moves i so that the loop's i++ reaches the level after the step actually used.
                // Example: no manager at level 1, so step 2 was used; i becomes 1, then 2, and the
                // next pass reads level 3.
                i = templateHistoryModel.CurrentLevel - 1;
            }

            // Success returns the Id of the last detail created, which matches its WorkflowMerge
            // BusinessId.
            return (true, null, workflowServiceFeeCheckMergeId);
        }

    }
}
