/*
 * Starts or restarts the approval workflow for a trial order, and can also record a workflow that
 * is already approved. CreateWorkflowTrialOrder picks a template from the submitting staff
 * member's department and reads the latest version of the first template step. It fills in the
 * approver for that step's audit type, creates or reuses the order header, adds one pending
 * detail, copies that detail into a WorkflowMerge row and logs the submission.
 * CreateWorkflowTrialOrderPass instead writes a finished header, an audited detail and a log
 * entry. Both methods call SaveChanges after each insert so the generated Ids can be read for the
 * next row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using EmitMapper;

namespace Jalnenex.HeadHunter.Model
{
    using System.ComponentModel.DataAnnotations;


    public class WorkflowTrialOrder
    {

        /// <summary>
        /// Returns (true, null, detailId) on success. Every failure returns false, a message and 0
        /// as the Id, because each failure happens before a detail row is saved. companyId is the
        /// applicant company used by type 101 and 102 steps; departmentId is used only by type 100
        /// steps.
        /// </summary>
        public static (bool isSuccess, string errMsg, int sucessId) CreateWorkflowTrialOrder(HeadHunterEntities ctx,
            int trialOrderId, int companyId,int departmentId, int staffId)
        {
            int businessTypeId = 0;

            int applicationComapnyId = companyId;

            // SingleOrDefault throws if more than one alive staff row has this Id. A missing staff
            // ends the call before anything is written.
            var staffModel = ctx.Staffs.AliveStaffes().Where(s => s.StaffId == staffId).SingleOrDefault();
            if (staffModel == null)
            {
                return (false, "提交用户不存在", 0);
            }
            WorkflowTemplate templateModel = null;
            //判断是否是总裁办的申请
            if (staffModel.DepartmentId == 31)  //总裁办的支出申请
            {
                businessTypeId = 302;  // 总裁办审批流
            }
            else
            {
                businessTypeId = 301;//非总裁办
            }
            // Only templates with MinMoney and MaxMoney both -1 qualify, so the amount plays no
            // part. For example, a staff member in department 31 gets the first template of
            // business type 302, and anyone else gets the first of 301. With no ordering,
            // FirstOrDefault takes whichever matching row comes back first.
            templateModel = ctx.WorkflowTemplates.Where(s => s.BusinessTypeId == businessTypeId && s.MinMoney == -1 && s.MaxMoney == -1).FirstOrDefault();
            
            if (templateModel == null)
            {
                return (false, "没有合适的审批流模板", 0);
            }
            // With levelCount fixed at 1 the loop runs once (ii = 0), so this method creates only
            // the first step's detail.
            var levelCount = 1;//总步骤
            // Set in the ii == 0 branch from either the existing or the new header, so the detail
            // below can point to it.
            var createWorkflowTrialOrderId = 0;//单据Id
            // Stays 0 until a detail is saved, which is why the early returns inside the loop
            // report 0.
            int noUserId = 0;
            for (int ii = 0; ii < levelCount; ii++)
            {
                //模板流程
                var templateDetailModel = ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == (ii + 1)).OrderByDescending(s => s.Version).FirstOrDefault();
                // The query above takes the row with the highest Version for level ii + 1, which
                // is level 1 when ii = 0. Its Id and Version are copied to the detail as HistoryId
                // and HistoryVersion.
                if (templateDetailModel == null)
                {
                    return (false, $"{templateModel.Id}审批流模板下没有审批步骤", 0);
                }
                //如果是部门负责人
                if (templateDetailModel.AuditTypeId == 100)
                {
                    // The manager comes from the departmentId passed in, not from staffModel's own
                    // department.
                    var departmentModel = ctx.Departments.Where(s => s.Id == departmentId).SingleOrDefault();
                    if (departmentModel == null || departmentModel.ManagerStaffId == 0)
                    {
                        // When the department is missing or has no manager, this step is skipped
                        // and the next level's step is used instead. The replacement step's own
                        // audit type 101 or 102 is resolved below.
                        templateDetailModel = ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(s => s.TemplateId == templateModel.Id && s.CurrentLevel == (2 + ii)).OrderByDescending(s => s.Version).FirstOrDefault();
                        if (templateDetailModel == null)
                        {
                            return (false, $"{templateModel.Id}审批流模板下没有第{2 + ii}步审批步骤", 0);
                        }
                    }
                    else
                    {
                        // templateDetailModel is read with AsNoTracking, so this assignment,
                        // and the ones for types 101 and 102, only shape the new step and are
                        // not written back to the history row.
                        templateDetailModel.AuditStaffId = departmentModel.ManagerStaffId;
                    }
                }
                //如果是省区负责人
                if (templateDetailModel.AuditTypeId == 101)
                {
                    // The step is bound to the applicant company, and AuditStaffId keeps whatever
                    // the template row holds.
                    templateDetailModel.AuditCompanyId = applicationComapnyId;
                }
                //如果是大区负责人
                else if (templateDetailModel.AuditTypeId == 102)
                {
                    // The approver is resolved through the applicant company's Region. A missing
                    // company or region gives AuditStaffId 0 instead of an exception.
                    var regionModel = ctx.Companies.Where(s => s.Id == applicationComapnyId).SingleOrDefault()?.Region;

                    templateDetailModel.AuditStaffId = regionModel?.ManagerStaffId ?? 0;
                }
                if (ii == 0)
                {
                    // Looks up an existing header for this trial order so that a resubmission
                    // reuses it instead of adding a second one. SingleOrDefault throws if two
                    // headers already exist.
                    var WorkflowTrialOrderModel = ctx.WorkflowTrialOrders.Where(s => s.TrialOrderId == trialOrderId).SingleOrDefault();
                    if (WorkflowTrialOrderModel != null)
                    {
                        if (WorkflowTrialOrderModel.IsFinish)
                        {
                            return (false, "已经通过审核", noUserId);
                        }
                        createWorkflowTrialOrderId = WorkflowTrialOrderModel.Id;//获取到单据Id
                        // Any unaudited detail means a step is still waiting, so the submission is
                        // refused before the header is changed.
                        if (WorkflowTrialOrderModel.WorkflowTrialOrderDetails.Where(s => s.IsAudit == false).Any())
                        {
                            return (false, "已存在待审批的数据", noUserId);
                        }
                        // These changes to the tracked header and the ExpendApplication row are
                        // written by the SaveChanges that follows the detail insert.
                        WorkflowTrialOrderModel.Status = (int)AuditStatusType.Audit;
                        WorkflowTrialOrderModel.IsFinish = false;
                        WorkflowTrialOrderModel.CurrentLevel = templateDetailModel.CurrentLevel;
                        WorkflowTrialOrderModel.LastAuditDate = DateTime.Now;
                        //更新支出状态
                        var model = ctx.ExpendApplications.Where(s => s.Id == WorkflowTrialOrderModel.TrialOrderId).SingleOrDefault();
                        if (model != null)
                        {
                            model.Status = (int)AuditStatusType.Audit;
                        }

                    }
                    else
                    {
                        WorkflowTrialOrder WorkflowTrialOrderModel2 = new WorkflowTrialOrder()
                        {
                            TrialOrderId = trialOrderId,
                            LastAuditDate = DateTime.Now,
                            BusinessTypeId = businessTypeId,
                            CreatedDate = DateTime.Now,
                            CreatedStaffId = staffId,
                            CurrentLevel = templateDetailModel.CurrentLevel,
                            IsFinish = false,
                            LevelCount = templateModel.LevelCount,
                            Status = (int)AuditStatusType.Audit
                        };

                        ctx.WorkflowTrialOrders.Add(WorkflowTrialOrderModel2);
                        // Saved at once so the database-generated Id is available for the detail's
                        // WorkflowTrialOrderId.
                        ctx.SaveChanges();
                        createWorkflowTrialOrderId = WorkflowTrialOrderModel2.Id;//获取到单据Id
                    }
                }
                // The detail is created unaudited with CurrentAuditStaffId 0. Its approver fields
                // are copied from the step as resolved above.
                WorkflowTrialOrderDetail detail = new WorkflowTrialOrderDetail()
                {
                    AuditCompanyId = templateDetailModel.AuditCompanyId,
                    AuditDate = DateTime.Now,
                    AuditPositionId = templateDetailModel.AuditPositionId,
                    AuditRoleId = templateDetailModel.AuditRoleId,
                    AuditStaffId = templateDetailModel.AuditStaffId,
                    CurrentAuditCompanyId = 0,//审核人公司
                    CurrentAuditStaffId = 0,//审核人
                    AuditTypeId =templateDetailModel.AuditTypeId,//用户，角色，职位
                    IsAudit = false,
                    BusinessTypeId = businessTypeId,
                    CurrentLevel = templateDetailModel.CurrentLevel,
                    Description = "",
                    HistoryId = templateDetailModel.Id,
                    HistoryVersion = templateDetailModel.Version,
                    IsCountersign = templateDetailModel.IsCountersign,
                    TemplateId = templateDetailModel.TemplateId,
                    Status = (int)AuditStatusType.Audit,
                    WorkflowTrialOrderId = createWorkflowTrialOrderId

                };
               
                ctx.WorkflowTrialOrderDetails.Add(detail);
                // Saving here gives detail.Id, which the merge row uses as BusinessId and the
                // method returns.
                ctx.SaveChanges();

                //合并到审批汇总数据表
                WorkflowMerge merge1 = MapperExtensions.MapTo<WorkflowTrialOrderDetail, WorkflowMerge>(detail);
                // The merge row starts as a field copy of the detail. BusinessId and
                // BusinessTypeId are then overwritten, so it refers to the detail Id under type
                // 106 rather than the workflow's own business type.
                merge1.CreatedDate = DateTime.Now;
                merge1.BusinessId = detail.Id;
                merge1.BusinessTypeId = 106;//财务支付审批
                merge1.AddWorkflowMergeDataDelete(merge1);

                noUserId = detail.Id;//工单号
                if (ii == 0)
                {
                    // Only the first pass logs the submission. DetailId and HistoryId are 0
                    // because the entry belongs to the applicant, not to a step, and CompanyId
                    // falls back to 0 when the staff member has none.
                    WorkflowTrialOrderDetailLog detailLog = new WorkflowTrialOrderDetailLog()
                    {
                        TrialOrderId = trialOrderId,
                        CompanyId = staffModel.CompanyId ?? 0,
                        StaffId = staffModel.StaffId,
                        CreateDate = DateTime.Now,
                        Description = "提交申请",
                        DetailId = 0,
                        HistoryId = 0,
                        StaffName = staffModel.Name,
                        StepName = "申请人"
                    };
                    ctx.WorkflowTrialOrderDetailLogs.Add(detailLog);
                    ctx.SaveChanges();
                }
                ctx.SaveChanges();
            }
            return (true, null, noUserId);
        }
        /// <summary>
        /// Records a trial order as approved without any steps. It writes a finished header with
        /// level 0 and LevelCount 0, one audited detail with no template or approver, and a log
        /// entry under the name "系统". No existing header is looked up, so each call adds a new one.
        /// </summary>
        public static void CreateWorkflowTrialOrderPass(HeadHunterEntities ctx, int trialOrderId,
            int businessTypeId, int companyId, int staffId)
        {
            Model.WorkflowTrialOrder WorkflowTrialOrderModel = new Model.WorkflowTrialOrder()
            {
                TrialOrderId = trialOrderId,
                LastAuditDate = DateTime.Now,
                BusinessTypeId = businessTypeId,
                CreatedDate = DateTime.Now,
                CreatedStaffId = staffId,
                CurrentLevel = 0,
                IsFinish = true,
                LevelCount = 0,
                Status =(int) AuditStatusType.Pass
            };

            ctx.WorkflowTrialOrders.Add(WorkflowTrialOrderModel);
            // Saved first so the header Id exists for the detail's WorkflowTrialOrderId.
            ctx.SaveChanges();


            var detail = new WorkflowTrialOrderDetail()
            {
                AuditCompanyId = 0,
                AuditDate = DateTime.Now,
                AuditPositionId =0,
                AuditRoleId = 0,
                AuditStaffId = 0,
                CurrentAuditCompanyId = 0,//审核人公司
                CurrentAuditStaffId = 0,//审核人
                AuditTypeId = 0,//用户，角色，职位
                IsAudit = true,
                BusinessTypeId = businessTypeId,
                CurrentLevel = 0,
                Description = "通过",
                HistoryId =0,
                HistoryVersion = 0,
                IsCountersign = false,
                TemplateId = 0,
                Status = (int)AuditStatusType.Pass,
                WorkflowTrialOrderId = WorkflowTrialOrderModel.Id

            };

            ctx.WorkflowTrialOrderDetails.Add(detail);
            // Saved so that detail.Id can go into the log's DetailId; HistoryId copies the
            // detail's 0.
            ctx.SaveChanges();
            //记录日志
            WorkflowTrialOrderDetailLog detailLog = new WorkflowTrialOrderDetailLog()
            {
                TrialOrderId = trialOrderId,
                CompanyId = companyId,
                StaffId = staffId,
                CreateDate = DateTime.Now,
                Description = "审批通过",
                DetailId = detail.Id,
                HistoryId = detail.HistoryId,
                StaffName = "系统",
                StepName = "集团资金经理"
            };
            ctx.WorkflowTrialOrderDetailLogs.Add(detailLog);
            ctx.SaveChanges();


        }

        /// <summary>
        /// Each navigation collection starts empty, so details can be added to a new header without
        /// a null check.
        /// </summary>
        public WorkflowTrialOrder()
        {
            this.WorkflowTrialOrderDetails = new HashSet<WorkflowTrialOrderDetail>();
            this.WorkflowFeeBargainDetails = new HashSet<WorkflowFeeBargainDetail>();
            this.WorkflowServiceFeeCheckDetails = new HashSet<WorkflowServiceFeeCheckDetail>();
        }

        /// <summary>
        /// Filled in by the database on SaveChanges; both methods read it right after saving.
        /// </summary>
        public int Id { get; set; }
        public int BusinessTypeId { get; set; }
        /// <summary>
        /// Level of the most recently created step, taken from the template step's CurrentLevel.
        /// </summary>
        public int CurrentLevel { get; set; }
        public DateTime LastAuditDate { get; set; }
        public int CreatedStaffId { get; set; }
        public DateTime CreatedDate { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// When true, CreateWorkflowTrialOrder refuses to resubmit this order.
        /// </summary>
        public bool IsFinish { get; set; }
        /// <summary>
        /// Copied from the template's LevelCount on creation, or 0 for an order recorded as passed.
        /// </summary>
        public int LevelCount { get; set; }
        /// <summary>
        /// Links the header to its order. CreateWorkflowTrialOrder also uses it as the
        /// ExpendApplication Id when resetting that row's status.
        /// </summary>
        public int TrialOrderId { get; set; }

        public virtual ICollection<WorkflowTrialOrderDetail> WorkflowTrialOrderDetails { get; set; }
        public virtual ICollection<WorkflowFeeBargainDetail> WorkflowFeeBargainDetails { get; set; }
        public virtual ICollection<WorkflowServiceFeeCheckDetail> WorkflowServiceFeeCheckDetails { get; set; }
    }
}
