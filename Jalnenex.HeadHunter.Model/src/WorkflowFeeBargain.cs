/*
 * Starts the approval workflow for a fee bargain and holds its header row.
 * CreateWorkflowFeeBargain picks a template from the applicant's department, then walks its levels
 * in order, writing one WorkflowFeeBargainDetail per level until a level needs a human approver. A
 * level whose approver matches the applicant, or that no staff in AliveStaffes could approve, is
 * passed automatically and logged, and the walk moves on. The header's CurrentLevel, Status and
 * IsFinish record how far the chain got. Each detail is also copied into a WorkflowMerge record,
 * and the method saves through ctx several times per level.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using EmitMapper;

    /// <summary>
    /// OA-费率议价审批
    /// </summary>
    public class WorkflowFeeBargain
    {
        /// <summary>
        /// Returns (success, message, detailId). On success detailId is the Id of the last detail
        /// written: the first level left waiting for a person, or the final level when every level
        /// passed automatically. Each pass calls SaveChanges itself, so rows saved by earlier
        /// passes remain when a later pass returns false.
        /// </summary>
        public static (bool, string, int) CreateWorkflowFeeBargain(HeadHunterEntities ctx,
                                                                   int feeBargainId,
                                                                   int companyId,
                                                                   int departmentId,
                                                                   int staffId)
        {
            int _staffId = staffId;
            int businessTypeId = 0;
            WorkflowTemplate templateModel;   // 模板
            int _departmentId = departmentId;  // 部门ID
            // companyId is used only to fill the type 101 and 102 steps, and departmentId only for
            // the type 100 manager lookup.
            int applicationComapnyId = companyId; // 公司ID

            // SingleOrDefault throws if several staff share this id; finding none gives the
            // not-found result.
            Staff staff = ctx.Staffs.Where(s => s.StaffId == _staffId).SingleOrDefault();
            if (staff is null)
            {
                return (false, "提交用户不存在", 0);
            }

            var _feeBargainId = feeBargainId;
            templateModel = null;
            // Tests the applicant's stored DepartmentId, not the departmentId argument. This
            // branch also sets the application company to 0, so type 101 steps get AuditCompanyId
            // 0 and type 102 steps look up company 0.
            if (staff.DepartmentId == 31)      // 管理层申请
            {
                applicationComapnyId = 0;
                businessTypeId = 402;
            }
            else
            {
                businessTypeId = 401;
            }
            // Only templates with MinMoney and MaxMoney both -1 qualify. If several match,
            // FirstOrDefault takes whichever row comes first, since no ordering is applied.
            templateModel = ctx.WorkflowTemplates.Where(s => s.BusinessTypeId == businessTypeId && s.MinMoney == -1 && s.MaxMoney == -1).FirstOrDefault();
            if (templateModel is null)
            {
                return (false, "没有合适的审批流模板", 0);
            }

            #region 发起申请人单据流程
            int workflowFeeBargainId = 0;    // 议价审批主键
            int levelcount = templateModel.LevelCount;
            int detailId = 0;
            // The loop runs once per level of the template, so at most LevelCount steps are
            // created per call.
            for (int i = 0; i < levelcount; i++)
            {
                // Levels are 1-based while i is 0-based, and only the highest Version of each
                // level's history row is used.
                var templateDetail = ctx.WorkflowTemplateDetailHistories.AsNoTracking()
                    .Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == 1 + i).OrderByDescending(s => s.Version)
                    .FirstOrDefault();
                if (templateDetail is null)
                {
                    return (false, string.Format("{0}审批流模板下没有审批步骤", templateModel.Id), 0);
                }
                // Type 100 routes to the department manager. If there is no department, or its
                // ManagerStaffId is 0, the next level (2 + i) is used in its place, and that
                // level's own audit type is resolved below.
                if (templateDetail.AuditTypeId == 100)  // 审核操作人是相关人
                {
                    Department department = ctx.Departments.Where(s => s.Id == _departmentId).SingleOrDefault();
                    if (department is null || department.ManagerStaffId == 0)
                    {
                        templateDetail = ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == 2 + i).OrderByDescending(s => s.Version).FirstOrDefault();
                        if (templateDetail is null)
                        {
                            return (false, string.Format("{0}审批流模板下没有第{1}步审批步骤", templateModel.Id, 2 + i), 0);
                        }
                    }
                    else
                    {
                        // The history row is read with AsNoTracking, so this and the assignments
                        // below only shape the new step and are not written back to the template
                        // history.
                        templateDetail.AuditStaffId = department.ManagerStaffId;
                    }
                }
                if (templateDetail.AuditTypeId == 101)   // 申请公司
                {
                    templateDetail.AuditCompanyId = applicationComapnyId;
                }
                else if (templateDetail.AuditTypeId == 102)  // 申请公司所属区域负责人
                {
                    // A missing company or region gives AuditStaffId 0 through the
                    // null-conditional chain instead of throwing.
                    templateDetail.AuditStaffId = ctx.Companies.Where(s => s.Id == applicationComapnyId).SingleOrDefault()?.Region?.ManagerStaffId ?? 0;
                }
                if (i == 0)
                {
                    // Only the first pass loads or creates the header row. Later passes reuse
                    // workflowFeeBargainId.
                    WorkflowFeeBargain workflowFeeBargain = ctx.WorkflowFeeBargains.Where(s => s.FeeBargainId == _feeBargainId).SingleOrDefault();
                    if (workflowFeeBargain != null)
                    {
                        workflowFeeBargainId = workflowFeeBargain.Id;
                        // A header that still has any unaudited detail blocks a new submission,
                        // and detailId is still 0 at this point. Once all earlier details are
                        // audited, the header is reused and reset, and the old detail rows stay
                        // beside the new ones.
                        if (workflowFeeBargain.WorkflowFeeBargainDetails.Where(s => s.IsAudit == false).Any())
                        {
                            return (false, "已存在待审批的数据", detailId);
                        }
                        else
                        {
                            workflowFeeBargain.Status = 1;
                            workflowFeeBargain.IsFinish = false;
                            workflowFeeBargain.CurrentLevel = templateDetail.CurrentLevel;
                            workflowFeeBargain.LastAuditDate = DateTime.Now;
                        }
                    }
                    else
                    {
                        WorkflowFeeBargain workflowFeeBargain1 = new WorkflowFeeBargain()
                        {
                            FeeBargainId = _feeBargainId,
                            LastAuditDate = DateTime.Now,
                            BusinessTypeId = businessTypeId,
                            CreatedDate = DateTime.Now,
                            CreatedStaffId = _staffId,
                            CurrentLevel = templateDetail.CurrentLevel,
                            IsFinish = false,
                            LevelCount = templateModel.LevelCount,
                            Status = 1
                        };
                        ctx.WorkflowFeeBargains.Add(workflowFeeBargain1);
                        // Saved at once so the generated Id exists before detail rows point to it
                        // through WorkflowFeeBargainId.
                        ctx.SaveChanges();
                        workflowFeeBargainId = workflowFeeBargain1.Id;
                    }
                }
                // Every detail starts as pending (IsAudit false, Status 1). HistoryId and
                // HistoryVersion pin it to the template history row it was built from.
                WorkflowFeeBargainDetail WorkflowFeeBargainDetail = new WorkflowFeeBargainDetail()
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
                    IsCountersign = templateDetail.IsCountersign,   // 是否会签
                    TemplateId = templateDetail.TemplateId,
                    Status = 1,
                    WorkflowFeeBargainId = workflowFeeBargainId,
                };
                // These values name who the pass log credits; the automatic system branch below
                // replaces them with 0, 0 and its fixed name.
                int _companyId = staff.CompanyId ?? 0;  // 申请人所属公司ID
                int _staffId1 = staff.StaffId;        // 申请人ID
                string _staffName = staff.Name;  // 申请人姓名
                List<int> staffRoles = staff.StaffRoles.Select(s => s.RoleId).ToList(); // 申请人所属的角色
                bool isPass;

                // 审批人与申请人一致;审批人角色与申请人一致且审批人公司为空;审批人角色与申请人一致且审批人公司与申请人公司一致;审批人职位于申请人一致且审批人公司为空
                if (staff.StaffId == WorkflowFeeBargainDetail.AuditStaffId
                    || ((staffRoles.Contains(WorkflowFeeBargainDetail.AuditRoleId) && WorkflowFeeBargainDetail.AuditCompanyId == 0)
                    || (staffRoles.Contains(WorkflowFeeBargainDetail.AuditRoleId) && staff.CompanyId == WorkflowFeeBargainDetail.AuditCompanyId)
                    || (staff.PositionId == WorkflowFeeBargainDetail.AuditPositionId && WorkflowFeeBargainDetail.AuditCompanyId == 0)
                    || (staff.PositionId == WorkflowFeeBargainDetail.AuditPositionId && staff.CompanyId == WorkflowFeeBargainDetail.AuditCompanyId)))
                {
                    // An applicant whose CompanyId is null can match only through the
                    // AuditCompanyId == 0 forms, because a null int? never equals an int.
                    WorkflowFeeBargainDetail.IsAudit = true;
                    WorkflowFeeBargainDetail.Description = "该环节审批人与申请人一致，自动通过";
                    WorkflowFeeBargainDetail.Status = 2;
                    isPass = true;
                }
                else if (!ctx.Staffs.AliveStaffes().Any(s => s.StaffId == WorkflowFeeBargainDetail.AuditStaffId
                    || (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowFeeBargainDetail.AuditRoleId) && WorkflowFeeBargainDetail.AuditCompanyId == 0)
                    || (s.StaffRoles.Select(k => k.RoleId).Contains(WorkflowFeeBargainDetail.AuditRoleId) && s.CompanyId == WorkflowFeeBargainDetail.AuditCompanyId)
                    || (s.PositionId == WorkflowFeeBargainDetail.AuditPositionId && WorkflowFeeBargainDetail.AuditCompanyId == 0)
                    || (s.PositionId == WorkflowFeeBargainDetail.AuditPositionId && s.CompanyId == WorkflowFeeBargainDetail.AuditCompanyId)))
                {
                    // Reached when the same five tests, run in the database against the staff in
                    // AliveStaffes, find nobody, so no one could act on this step.
                    WorkflowFeeBargainDetail.IsAudit = true;
                    WorkflowFeeBargainDetail.Description = "该环节无相关审批人，自动通过";
                    WorkflowFeeBargainDetail.Status = 2;
                    // 系统自动操作备注说明是系统审核通过
                    isPass = true;
                    _companyId = 0;
                    _staffId1 = 0;
                    _staffName = "系统审核";
                }
                else
                {
                    // A step that needs a real approver ends the walk once it has been saved.
                    isPass = false;
                }
                ctx.WorkflowFeeBargainDetails.Add(WorkflowFeeBargainDetail);
                // Saved before mapping so the detail Id exists for BusinessId and for detailId.
                ctx.SaveChanges();
                // Every detail, whether passed automatically or pending, gets a WorkflowMerge copy
                // whose BusinessId points back to this detail row.
                WorkflowMerge WorkflowMerge = WorkflowFeeBargainDetail.MapTo<WorkflowFeeBargainDetail, WorkflowMerge>();
                WorkflowMerge.CreatedDate = DateTime.Now;
                WorkflowMerge.BusinessId = WorkflowFeeBargainDetail.Id;
                WorkflowMerge.BusinessTypeId = 207;
                WorkflowMerge.AddWorkflowMergeDataDelete(WorkflowMerge);
                detailId = WorkflowFeeBargainDetail.Id;
                // Runs once per call: the applicant's submission log is written after the first
                // detail is saved, with DetailId and HistoryId 0 because it belongs to no step.
                if (i == 0)
                {
                    WorkflowFeeBargainDetailLog WorkflowFeeBargainDetailLog = new WorkflowFeeBargainDetailLog()
                    {
                        FeeBargainId = _feeBargainId,
                        CompanyId = staff.CompanyId ?? 0,
                        StaffId = staff.StaffId,
                        CreateDate = DateTime.Now,
                        Description = "提交申请",
                        DetailId = 0,
                        HistoryId = 0,
                        StaffName = staff.Name,
                        StepName = "申请人",
                    };
                    ctx.WorkflowFeeBargainDetailLogs.Add(WorkflowFeeBargainDetailLog);
                    ctx.SaveChanges();
                }
                if (isPass)
                {
                    // The header moves past this level even on the last one. With three levels
                    // that all pass automatically, CurrentLevel ends at 4 while IsFinish is true
                    // and Status is 2.
                    WorkflowFeeBargainDetail.WorkflowFeeBargain.CurrentLevel = WorkflowFeeBargainDetail.CurrentLevel + 1;
                    // Compares the level actually used, which may be 2 + i after a substitution,
                    // so a substituted last level also finishes the chain.
                    if (templateDetail.CurrentLevel >= levelcount)
                    {
                        WorkflowFeeBargainDetail.WorkflowFeeBargain.IsFinish = true;
                        WorkflowFeeBargainDetail.WorkflowFeeBargain.Status = 2;
                    }
                    WorkflowFeeBargainDetailLog WorkflowFeeBargainDetailLog1 = new WorkflowFeeBargainDetailLog()
                    {
                        FeeBargainId = _feeBargainId,
                        CompanyId = _companyId,
                        StaffId = _staffId1,
                        CreateDate = DateTime.Now,
                        Description = "审批通过",
                        DetailId = WorkflowFeeBargainDetail.Id,
                        HistoryId = WorkflowFeeBargainDetail.HistoryId,
                        StaffName = _staffName,
                        StepName = templateDetail.Name
                    };
                    ctx.WorkflowFeeBargainDetailLogs.Add(WorkflowFeeBargainDetailLog1);
                    ctx.SaveChanges();
                }
                ctx.SaveChanges();
                if (isPass == false)
                {
                    break;
                }
                // Brings i back in line with the level just handled, so the loop's i++ fetches the
                // next one. Example: at i = 0 a type 100 step with no manager is replaced by level
                // 2, so i becomes 1 and the next pass reads level 3, and level 1 gets no detail
                // row. Without a substitution CurrentLevel is i + 1 and i does not change.
                i = templateDetail.CurrentLevel - 1;
            }
            #endregion

            // Success covers both a chain left waiting at a pending step and a chain finished by
            // automatic passes; the header's IsFinish tells them apart.
            return (true, null, detailId);
        }

        /// <summary>
        /// Starts with an empty detail set so details can be added without a null check.
        /// </summary>
        public WorkflowFeeBargain()
        {
            this.WorkflowFeeBargainDetails = new HashSet<WorkflowFeeBargainDetail>();
        }

        public int Id { get; set; }

        public int BusinessTypeId { get; set; }

        /// <summary>
        /// The level now awaiting approval, or LevelCount + 1 once automatic passes have run past
        /// the end.
        /// </summary>
        public int CurrentLevel { get; set; }

        public DateTime LastAuditDate { get; set; }

        public int CreatedStaffId { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The factory sets 1 while the chain is open and 2 when its last level passes
        /// automatically.
        /// </summary>
        public int Status { get; set; }

        public bool IsFinish { get; set; }

        public int LevelCount { get; set; }

        /// <summary>
        /// 费率议价单ID
        /// </summary>
        public int FeeBargainId { get; set; }

        /// <summary>
        /// Detail rows that point back through WorkflowFeeBargainId; the factory reads them to find
        /// unaudited steps.
        /// </summary>
        public virtual ICollection<WorkflowFeeBargainDetail> WorkflowFeeBargainDetails { get; set; }
    }
}
