/*
 * Runs the domain methods of HeadHunterEntities, its entity classes, workflow creators and query
 * filters against a real database and checks the stored rows they leave. Each test seeds its own
 * rows through NewStaff, NewResume and NewTemplate, which save at once so generated ids are ready
 * for the next step. Results are often read through a second context so the assertions see stored
 * rows rather than objects the first context still tracks. Rows are never deleted, so names that
 * queries match on carry the per-class Run suffix. Workflow tests also read the Redis queue
 * through AssertQueued, which drains it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HeadHunter.FrameWork.Domain;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain;
using Jalnenex.HeadHunter.Model.DomainServices;
using Jalnenex.HeadHunter.Model.Enum;
using Newtonsoft.Json;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>
    /// Jalnenex.HeadHunter.Model's HeadHunterEntities jobs against the PostgreSQL that .ci/run starts, with the schema of
    /// Jalnenex.HeadHunter.Model/Sql/HeadHunter.sql (connection string in App.config). The workflow
    /// jobs also queue to the redis-server, so this class shares ModelRedisTests' collection.
    /// </summary>
    [Collection("Model Redis")]
    public class ModelDatabaseTests
    {
        /// <summary>
        /// Eight hex characters of a new GUID, fixed once per class load and shared by every test
        /// in it; appended to names that a query matches on, so rows left by earlier runs never
        /// match.
        /// </summary>
        private static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void ClientControlService_CountsTheClientsStaffHolds()
        {
            using (var ctx = new HeadHunterEntities())
            {
                // The company is never added to a set directly; it is inserted with the staff when
                // NewStaff saves, because it hangs off the staff's Company property.
                var company = new Company { CompanyName = "北京", LocationCode = "0101" };
                var consultant = NewStaff(ctx, s => { s.PositionId = 6; s.DepartmentId = 1; s.Company = company; });
                // The four clients differ from A in one field each, so every count below shows
                // which field that count ignores.
                ctx.Clients.Add(new Client { Name = "A", ChiefManageStaffId = consultant.StaffId });
                ctx.Clients.Add(new Client { Name = "B", ChiefManageStaffId = consultant.StaffId, InnerCLient = 1 });
                ctx.Clients.Add(new Client { Name = "C", ChiefManageStaffId = consultant.StaffId, IsPublicClient = true });
                ctx.Clients.Add(new Client { Name = "D", ChiefManageStaffId = consultant.StaffId, ClientCategory = 1 });
                ctx.SaveChanges();

                // The service is built from the saved staff entity, whose position, department and
                // company were set before the save.
                var service = new ClientControlService(consultant);
                // A consultant may hold 50; A and B count here, C (public) and D (category 1) don't.
                Assert.Equal(48, service.SurplusNumOfControlClient(ctx));
                // CanControlClient counts InnerCLient == 0 instead: A and C.
                Assert.True(service.CanControlClient(48, ctx));
                // Two of the 50 are taken, so 48 more fit exactly: 48 is accepted and 49 is one
                // too many.
                Assert.False(service.CanControlClient(49, ctx));

                // A vice president (position 57) holding no client has the same quota of 50.
                var vicePresident = new ClientControlService(NewStaff(ctx, s => { s.PositionId = 57; s.DepartmentId = 1; s.Company = company; }));
                // No client is held, so the whole quota of 50 is left.
                Assert.Equal(50, vicePresident.SurplusNumOfControlClient(ctx));
                Assert.True(vicePresident.CanControlClient(1, ctx));
            }
        }

        [Fact]
        public void IndexTaskService_QueuesOnePendingTaskPerResume()
        {
            // Declared outside the first context so the second context can look the tasks up by
            // the resume id.
            int resumeId;
            using (var ctx = new HeadHunterEntities())
            {
                // NewResume has already saved the resume, so ResumeId is set before any task
                // refers to it.
                var resume = NewResume(ctx, "索引");
                resumeId = resume.ResumeId;
                // The task is only added to the context here; the SaveChanges after it makes it a
                // stored row before the second call runs.
                IndexTaskService.NewResumeIndexTask(resume, ctx);
                ctx.SaveChanges();
                // A pending "U" task is there, so a second one is not added...
                IndexTaskService.NewResumeIndexTask(resume, ctx);
                ctx.SaveChanges();
                // Counted in the same context after the save, so this is the stored count for this
                // resume.
                Assert.Equal(1, ctx.IndexTasks.OfType<ResumeIndexTask>().Count(t => t.ResumeId == resumeId));
                // ...but a deleted resume always gets its own.
                resume.Deleted = true;
                IndexTaskService.NewResumeIndexTask(resume, ctx);
                ctx.SaveChanges();
            }
            // A fresh context reads the tasks from the database, not from the tracked objects of
            // the first one.
            using (var ctx = new HeadHunterEntities())
            {
                var tasks = ctx.IndexTasks.OfType<ResumeIndexTask>().Where(t => t.ResumeId == resumeId).ToList();
                // One from the first call and one for the deleted resume; the second call added
                // none.
                Assert.Equal(2, tasks.Count);
                // Even the deleted resume's task is expected as a "U" action, and neither task is
                // marked processed.
                Assert.All(tasks, t => Assert.Equal(new object[] { "U", false }, new object[] { t.ActionType, t.IsProcessed }));
            }
        }

        [Fact]
        public void Region_IsManagerChecks()
        {
            using (var ctx = new HeadHunterEntities())
            {
                // Three different staff, so each role of the region below belongs to exactly one
                // of them.
                var manager = NewStaff(ctx);
                var hr = NewStaff(ctx);
                var second = NewStaff(ctx);
                ctx.Regions.Add(new Region { RegionName = "华北", ManagerStaffId = manager.StaffId, HRManager = hr.StaffId, SecondManagerStaffId = second.StaffId });
                ctx.SaveChanges();

                // The second manager counts as a manager here, though IsManagerStaffOrHrManager
                // below refuses him.
                Assert.True(Region.IsManagerStaffId(ctx, second.StaffId));
                Assert.True(Region.IsHRManager(ctx, hr.StaffId));
                // The HR manager is not a training manager, yet the combined training-or-HR check
                // accepts him.
                Assert.False(Region.IsTrainManager(ctx, hr.StaffId));
                Assert.True(Region.IsTrainOrHrManager(ctx, hr.StaffId));
                Assert.False(Region.IsManagerStaffOrHrManager(ctx, second.StaffId));
                // IsAllManager accepts both the main and the second manager.
                Assert.True(Region.IsAllManager(ctx, manager.StaffId));
                Assert.True(Region.IsAllManager(ctx, second.StaffId));
            }
        }

        [Fact]
        public void Resume_IsCanViewAndIsCanEdit_CountTodaysLogs()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var resume = NewResume(ctx, "查看");
                // Three views dated now; the one added next is dated yesterday and must not count,
                // or the limit of 3 would already refuse.
                for (var i = 0; i < 3; i++)
                    ctx.ResumeAccessLogs.Add(new ResumeAccessLog { ResumeId = resume.ResumeId, StaffId = staff.StaffId, CreatedTime = DateTime.Now });
                ctx.ResumeAccessLogs.Add(new ResumeAccessLog { ResumeId = resume.ResumeId, StaffId = staff.StaffId, CreatedTime = DateTime.Now.AddDays(-1) });
                // Two edits dated now, the count that the second limit of IsCanEdit is compared
                // with.
                for (var i = 0; i < 2; i++)
                    ctx.ResumeEditLogs.Add(new ResumeEditLog { ResumeId = resume.ResumeId, StaffId = staff.StaffId, Date = DateTime.Now });
                ctx.SaveChanges();

                // Three views today: a limit of 3 still allows viewing, 2 does not.
                Assert.True(resume.IsCanView(3, staff.StaffId, ctx));
                Assert.False(resume.IsCanView(2, staff.StaffId, ctx));
                // Two edits of this resume today.
                Assert.True(resume.IsCanEdit(3, 2, staff.StaffId, ctx.ResumeEditLogs));
                Assert.False(resume.IsCanEdit(3, 1, staff.StaffId, ctx.ResumeEditLogs));
                Assert.False(resume.IsCanEdit(2, 2, staff.StaffId, ctx.ResumeEditLogs));
            }
        }

        [Fact]
        public void Resume_ReInitTagLog_RecomputesOrRemovesTheRelation()
        {
            int resumeId;
            using (var ctx = new HeadHunterEntities())
            {
                var resume = NewResume(ctx, "标签");
                resumeId = resume.ResumeId;
                // Tag 1 has two displayed logs, levels 2 and 5, and one hidden log at level 1; tag
                // 2 has only a hidden log at level 4.
                ctx.ResumeTagLogs.Add(new ResumeTagLog { ResumeId = resumeId, ResumeTagId = 1, Level = 2, Display = true, CreatedTime = DateTime.Now });
                ctx.ResumeTagLogs.Add(new ResumeTagLog { ResumeId = resumeId, ResumeTagId = 1, Level = 5, Display = true, CreatedTime = DateTime.Now });
                ctx.ResumeTagLogs.Add(new ResumeTagLog { ResumeId = resumeId, ResumeTagId = 1, Level = 1, Display = false, CreatedTime = DateTime.Now });
                ctx.ResumeTagLogs.Add(new ResumeTagLog { ResumeId = resumeId, ResumeTagId = 2, Level = 4, Display = false, CreatedTime = DateTime.Now });
                // Both relations start with stale averages, so the check below can only pass if
                // ReInitTagLog rewrites or removes them.
                ctx.ResumeTagRelations.Add(new ResumeTagRelation { ResumeId = resumeId, ResumeTagId = 1, AvgLevel = 0 });
                ctx.ResumeTagRelations.Add(new ResumeTagRelation { ResumeId = resumeId, ResumeTagId = 2, AvgLevel = 4 });
                ctx.SaveChanges();
            }
            // A new context loads the resume and the logs from the database before recomputing.
            using (var ctx = new HeadHunterEntities())
            {
                var resume = ctx.Resumes.Single(r => r.ResumeId == resumeId);
                // Each tag is recomputed on its own; tag 1 from its displayed logs only, tag 2
                // with no displayed log left.
                resume.ReInitTagLog(1, ctx);
                resume.ReInitTagLog(2, ctx);
                ctx.SaveChanges();
            }
            using (var ctx = new HeadHunterEntities())
            {
                // Single shows that tag 2's relation has been removed and only tag 1's remains.
                var relation = ctx.ResumeTagRelations.Single(r => r.ResumeId == resumeId);
                Assert.Equal(1, relation.ResumeTagId);
                // (2 + 5) / 2 = 3.5: the hidden level 1 is left out, which would otherwise give 8
                // / 3.
                Assert.Equal(3.5m, relation.AvgLevel);
            }
        }

        [Fact]
        public void Resume_CheckRepeatResume_MatchesBaseInfoExperiencesAndEducations()
        {
            // The Run suffix keeps resumes with this name from earlier runs out of the base-info
            // match.
            var name = "重复" + Run;
            var from = new DateTime(2015, 3, 1);
            using (var ctx = new HeadHunterEntities())
            {
                var stored = NewResume(ctx, name, r => { r.GenderId = "1"; r.YearsExperience = 8; r.AnnualSalary = 30; });
                // The stored current experience has no end date at all.
                ctx.ResumeExperiences.Add(new ResumeExperience { ResumeId = stored.ResumeId, Company = "甲公司" + Run, JobTitle = "经理", DateFrom = from, IsCurrent = true });
                ctx.ResumeExperiences.Add(new ResumeExperience { ResumeId = stored.ResumeId, Company = "乙公司" + Run, JobTitle = "主管", DateFrom = from.AddYears(-3), DateTo = from, IsCurrent = false });
                ctx.ResumeEducations.Add(new ResumeEducation { ResumeId = stored.ResumeId, Institution = "北大" + Run, StudyField = "数学", DateFrom = from.AddYears(-8), DateTo = from.AddYears(-4) });
                ctx.SaveChanges();

                var probe = new Resume { Name = name, GenderId = "1", YearsExperience = 8, AnnualSalary = 30 };
                // The probe's current experience has a far end date, yet it still matches the
                // stored one that has none, as the experience check below expects.
                probe.Experiences.Add(new ResumeExperience { Company = "甲公司" + Run, JobTitle = "经理", DateFrom = from, DateTo = new DateTime(2030, 1, 1), IsCurrent = true });
                probe.Experiences.Add(new ResumeExperience { Company = "乙公司" + Run, JobTitle = "主管", DateFrom = from.AddYears(-3), DateTo = from, IsCurrent = false });
                probe.Educations.Add(new ResumeEducation { Institution = "北大" + Run, StudyField = "数学", DateFrom = from.AddYears(-8), DateTo = from.AddYears(-4) });

                // CheckRepeat_BaseInfo returns the ids of stored resumes whose name, gender, years
                // of experience and salary match.
                Assert.Equal(new[] { stored.ResumeId }, probe.CheckRepeat_BaseInfo(ctx.Resumes));
                Assert.Equal(new[] { stored.ResumeId }, probe.CheckRepeat_Experience(ctx.ResumeExperiences));
                // Unlike the other two checks this returns a bool, and the test expects false for
                // an identical education.
                Assert.False(probe.CheckRepeat_Edu(ctx.ResumeEducations));
                // False means repeated.
                Assert.False(probe.CheckRepeatResume(ctx.Resumes, ctx.ResumeExperiences, ctx.ResumeEducations));

                // A finished experience must match its end date too.
                probe.Experiences.Last().DateTo = from.AddDays(1);
                Assert.Empty(probe.CheckRepeat_Experience(ctx.ResumeExperiences));
                // Base info and education still match, but with no experience match the whole
                // resume is no longer counted as repeated.
                Assert.True(probe.CheckRepeatResume(ctx.Resumes, ctx.ResumeExperiences, ctx.ResumeEducations));
                probe.AnnualSalary = 31;
                // A base-info mismatch gives null rather than an empty list, unlike the experience
                // check above.
                Assert.Null(probe.CheckRepeat_BaseInfo(ctx.Resumes));
            }
        }

        [Fact]
        public void Client_SetJobCandidateSummary_SavesTheCountsAtOnce()
        {
            // Kept outside the context because SetJobCandidateSummary is called after the context
            // is gone and takes no context; it saves the counts itself.
            Client client;
            using (var ctx = new HeadHunterEntities())
            {
                client = new Client { Name = "汇总" };
                ctx.Clients.Add(client);
                ctx.SaveChanges();
                // The client is saved first so that its generated ClientId can be put on the job.
                var job = new Job { ClientId = client.ClientId, Title = "职位" };
                ctx.Jobs.Add(job);
                var resume = NewResume(ctx, "候选人");
                // Three candidates stored at step "2" and one at "10", the counts the summary is
                // built from.
                foreach (var step in new[] { "2", "2", "2", "10" })
                    ctx.JobCandidates.Add(new JobCandidate { Job = job, ResumeId = resume.ResumeId, StepStatus = step });
                ctx.SaveChanges();
            }

            // Moving a candidate from "2" to "10": "2" stored 3 times gives 3 - 1, "10" stored once 1 + 1.
            client.SetJobCandidateSummary(client.ClientId, stepStatus: "10");
            // Recounts the job column on its own: the client has one job.
            client.SetJobCandidateSummary(client.ClientId, Client.SummaryColumnName.JobCount);

            using (var ctx = new HeadHunterEntities())
            {
                // Single shows that a summary row now exists for the client, though none was
                // seeded.
                var summary = ctx.ClientJobCandidateSummaries.Single(s => s.ClientID == client.ClientId);
                // AttachmentCount takes step "2" (3 - 1 = 2), YuYueMianShiCount takes step "10" (1
                // + 1 = 2), and JobCount the one job.
                Assert.Equal(new[] { 2, 2, 1 }, new[] { summary.AttachmentCount, summary.YuYueMianShiCount, summary.JobCount });
                Assert.True(summary.UpdateTime >= summary.CreatedTime);
            }
        }

        [Fact]
        public void AccessLog_All_PagesNewestFirstWithTheCallersCount()
        {
            using (var ctx = new HeadHunterEntities())
            {
                // Company and position are new entities inserted through the staff, so their names
                // can be checked on the joined page below.
                var company = new Company { CompanyName = "上海" + Run, LocationCode = "0201" };
                var position = new Position { PositionName = "顾问" };
                var staff = NewStaff(ctx, s => { s.Company = company; s.Position = position; });
                for (var i = 0; i < 3; i++)
                    ctx.Logs.Add(AccessLog.Create(staff, DateTime.Now, "127.0.0." + i, "上海", "中国", 1));
                ctx.SaveChanges();

                // The caller's count query: one integer, the rows of the same set.
                const string countSql = "SELECT CAST(COUNT(*) AS int4) FROM \"Logs\" WHERE \"Discriminator\" = 'AccessLog'";
                var query = ctx.Logs.OfType<AccessLog>();
                // One of the two numbers is a page size of 2 and the other picks the first page:
                // two rows come back, the two newest of this test's three.
                var page = AccessLog.All(ctx, 2, 1, Tuple.Create(query, countSql), out var total).ToList();

                // The total is the caller's count over the whole query, not the size of the page.
                Assert.Equal(query.Count(), total);
                // Newest first, so .2 then .1; .0 falls on the next page.
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.1" }, page.Select(p => p.IpAddress));
                // Each row carries the staff, company and position names joined from the staff.
                Assert.All(page, p => Assert.Equal(new object[] { staff.Name, company.CompanyName, "顾问" }, new object[] { p.StaffName, p.CompanyName, p.PositionName }));
            }
        }

        [Fact]
        public void Workflow_CreateWorkflow_PassesTheApplicantsStepAndStopsAtTheNext()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var applicant = NewStaff(ctx);
                var approver = NewStaff(ctx);
                // The application is saved first so its generated Id can be passed to
                // CreateWorkflow.
                var expend = new ExpendApplication { ApplicationStaffId = applicant.StaffId, CreatedTime = DateTime.Now };
                ctx.ExpendApplications.Add(expend);
                ctx.SaveChanges();
                // Business type 1001 with two steps of audit type 0: level 1 is the applicant,
                // level 2 the approver.
                NewTemplate(ctx, 1001, 0, 0, 0, 0, applicant.StaffId, approver.StaffId);

                // Returns a four-part tuple: success, a message, the id of the step left waiting
                // and that step itself.
                var (ok, message, detailId, _) = Workflow.CreateWorkflow(ctx, expend, expend.Id, 1001, new Dictionary<int, decimal>(), 5, 0, false, 800m, applicant.StaffId, applicant.StaffId, false, 0m);

                // The message is shown if the creation fails.
                Assert.True(ok, message);
                // A separate context reads what CreateWorkflow has stored.
                using (var check = new HeadHunterEntities())
                {
                    var workflow = check.Workflows.Single(w => w.ExpendApplicationId == expend.Id);
                    // The applicant's own level 1 passed at once, so the workflow stands at level
                    // 2.
                    Assert.Equal(2, workflow.CurrentLevel);
                    var steps = check.WorkflowDetails.Where(d => d.WorkflowId == workflow.Id).OrderBy(d => d.CurrentLevel).ToList();
                    Assert.Equal(new[] { true, false }, steps.Select(s => s.IsAudit));
                    // The returned detail id is the step waiting for approval, not the passed one.
                    Assert.Equal(detailId, steps[1].Id);
                    Assert.Equal(approver.StaffId, steps[1].AuditStaffId);
                    // One log for the submission and one for the applicant's step passing; none
                    // yet for level 2.
                    Assert.Equal(new[] { "提交申请", "审批通过" }, check.WorkflowDetailLogs.Where(l => l.ExpendApplicationId == expend.Id).OrderBy(l => l.Id).Select(l => l.Description));
                }

                // A four-step template: the applicant's three steps pass and the fourth waits for its approver.
                var longer = new ExpendApplication { ApplicationStaffId = applicant.StaffId, CreatedTime = DateTime.Now };
                ctx.ExpendApplications.Add(longer);
                ctx.SaveChanges();
                // NewTemplate first removes the two-step template of type 1001, so CreateWorkflow
                // finds only this four-step one.
                NewTemplate(ctx, 1001, 0, 0, 0, 0, applicant.StaffId, applicant.StaffId, applicant.StaffId, approver.StaffId);
                var (_, _, _, last) = Workflow.CreateWorkflow(ctx, longer, longer.Id, 1001, new Dictionary<int, decimal>(), 5, 0, false, 800m, applicant.StaffId, applicant.StaffId, false, 0m);
                // The returned step is level 4, waiting for the approver, after the applicant's
                // three steps passed.
                Assert.Equal(new object[] { 4, approver.StaffId, false }, new object[] { last.CurrentLevel, last.AuditStaffId, last.IsAudit });
            }
        }

        [Fact]
        public void WorkflowIncome_CreateWorkflowIncome_WaitsForTheDepartmentManagerAndQueuesTheStep()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var manager = NewStaff(ctx);
                // The manager set here is the one audit type 100 resolves to when the income
                // workflow runs.
                var department = new Department { DepartmentName = "财务", ManagerStaffId = manager.StaffId };
                ctx.Departments.Add(department);
                ctx.SaveChanges();
                // Business type 202, one step of audit type 100 with approver 0, so the approver
                // comes from the department at run time.
                NewTemplate(ctx, 202, 0, -1, -1, 100, 0);
                // A random positive id stands for the account, so this test's rows are found by it
                // alone.
                var accountId = NewId();

                var (ok, message, detailId) = WorkflowIncome.CreateWorkflowIncome(ctx, accountId, 1, 5, department.Id, staff.StaffId, 0, 3);

                Assert.True(ok, message);
                var income = ctx.WorkflowIncomes.AsNoTracking().Single(w => w.AccountId == accountId);
                var step = ctx.WorkflowIncomeDetails.AsNoTracking().Single(d => d.WorkflowIncomeId == income.Id);
                // The waiting step is the returned one, assigned to the department manager and not
                // yet audited.
                Assert.Equal(new object[] { detailId, manager.StaffId, false }, new object[] { step.Id, step.AuditStaffId, step.IsAudit });
                // The manager goes onto the step only; the template's own row keeps approver 0.
                Assert.Equal(0, ctx.WorkflowTemplateDetailHistories.AsNoTracking().Single(h => h.Id == step.HistoryId).AuditStaffId);
                Assert.Equal("提交申请", ctx.WorkflowIncomeDetailLogs.AsNoTracking().Single(l => l.AccountId == accountId).Description);
                // The step was queued for the manager under the WorkflowIncomeCheck business type.
                AssertQueued(detailId, (int)WorkflowTypeEnum.WorkflowIncomeCheck, manager.StaffId);
            }
        }

        [Fact]
        public void WorkflowIncome_CreateWorkflowIncome_SkipsTheMissingManagerAndFinishesWhenEveryStepPasses()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                // ManagerStaffId 0 leaves the department without a manager.
                var department = new Department { DepartmentName = "无主管", ManagerStaffId = 0 };
                ctx.Departments.Add(department);
                ctx.SaveChanges();
                // Level 1 is the direct manager (missing, so level 2 stands in); levels 2 and 3 are the applicant.
                NewTemplate(ctx, 202, 0, -1, -1, 0, 0, staff.StaffId, staff.StaffId);
                // NewTemplate gives every step the same audit type, so level 1 is switched to 100
                // after the template is made.
                var templateId = ctx.WorkflowTemplates.Single(t => t.BusinessTypeId == 202).Id;
                ctx.WorkflowTemplateDetailHistories.Single(h => h.TemplateId == templateId && h.CurrentLevel == 1).AuditTypeId = 100;
                ctx.SaveChanges();
                var accountId = NewId();

                var (ok, message, detailId) = WorkflowIncome.CreateWorkflowIncome(ctx, accountId, 1, 5, department.Id, staff.StaffId, 0, 3);

                Assert.True(ok, message);
                var income = ctx.WorkflowIncomes.AsNoTracking().Single(w => w.AccountId == accountId);
                var steps = ctx.WorkflowIncomeDetails.AsNoTracking().Where(d => d.WorkflowIncomeId == income.Id).OrderBy(d => d.Id).ToList();
                // No level 1 step is stored: with no manager to resolve, level 2 takes its place.
                Assert.Equal(new[] { 2, 3 }, steps.Select(s => s.CurrentLevel));
                Assert.All(steps, s => Assert.True(s.IsAudit));
                Assert.Equal(detailId, steps[1].Id);
                // Every stored step passed, so the income workflow is finished with status 已通过.
                Assert.Equal(new object[] { true, (int)ProcessAuditStatus.已通过 }, new object[] { income.IsFinish, income.Status });
                // A submission log and one approval log per passed step.
                Assert.Equal(new[] { "提交申请", "审批通过", "审批通过" }, ctx.WorkflowIncomeDetailLogs.AsNoTracking().Where(l => l.AccountId == accountId).OrderBy(l => l.Id).Select(l => l.Description));
            }
        }

        [Fact]
        public void WorkflowFeeBargain_CreateWorkflowFeeBargain_AddsThePendingStep()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var approver = NewStaff(ctx);
                // Business type 401 with one step of audit type 0 and a named approver.
                NewTemplate(ctx, 401, 0, -1, -1, 0, approver.StaffId);
                var feeBargainId = NewId();

                var (ok, message, detailId) = WorkflowFeeBargain.CreateWorkflowFeeBargain(ctx, feeBargainId, 5, 0, staff.StaffId);

                Assert.True(ok, message);
                var header = ctx.WorkflowFeeBargains.AsNoTracking().Single(w => w.FeeBargainId == feeBargainId);
                var step = ctx.WorkflowFeeBargainDetails.AsNoTracking().Single(d => d.WorkflowFeeBargainId == header.Id);
                Assert.Equal(new object[] { detailId, approver.StaffId, false }, new object[] { step.Id, step.AuditStaffId, step.IsAudit });
                Assert.Equal("提交申请", ctx.WorkflowFeeBargainDetailLogs.AsNoTracking().Single(l => l.FeeBargainId == feeBargainId).Description);
                // The step was queued for its approver under business type 207.
                AssertQueued(detailId, 207, approver.StaffId);
            }
        }

        [Fact]
        public void WorkflowFeeBargain_CreateWorkflowFeeBargain_FinishesAOneLevelTemplateTheApplicantPasses()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                // The applicant manages the department, so audit type 100 resolves to the
                // applicant.
                var department = new Department { DepartmentName = "议价", ManagerStaffId = staff.StaffId };
                ctx.Departments.Add(department);
                ctx.SaveChanges();
                // One step of audit type 100 with approver 0.
                NewTemplate(ctx, 401, 0, -1, -1, 100, 0);
                var feeBargainId = NewId();

                var (ok, message, detailId) = WorkflowFeeBargain.CreateWorkflowFeeBargain(ctx, feeBargainId, 5, department.Id, staff.StaffId);

                Assert.True(ok, message);
                var header = ctx.WorkflowFeeBargains.AsNoTracking().Single(w => w.FeeBargainId == feeBargainId);
                var step = ctx.WorkflowFeeBargainDetails.AsNoTracking().Single(d => d.WorkflowFeeBargainId == header.Id);
                // The step is assigned to the applicant and already audited.
                Assert.Equal(new object[] { detailId, staff.StaffId, true }, new object[] { step.Id, step.AuditStaffId, step.IsAudit });
                // The only step passed, so the header is finished, with status 2.
                Assert.Equal(new object[] { true, 2 }, new object[] { header.IsFinish, header.Status });
                // The resolved approver goes onto the step only; the template row still holds 0.
                Assert.Equal(0, ctx.WorkflowTemplateDetailHistories.AsNoTracking().Single(h => h.Id == step.HistoryId).AuditStaffId);
            }
        }

        [Fact]
        public void WorkflowServiceFeeCheck_CreateWorkflowServiceFeeCheck_AddsThePendingStep()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var approver = NewStaff(ctx);
                // One step of audit type 0 with a named approver.
                NewTemplate(ctx, (int)WorkflowBusinessTypeEnum.服务费审核代理, 0, -1, -1, 0, approver.StaffId);
                var checkId = NewId();

                var (ok, message, detailId) = WorkflowServiceFeeCheck.CreateWorkflowServiceFeeCheck(ctx, checkId, 5, 0, staff.StaffId);

                Assert.True(ok, message);
                var header = ctx.WorkflowServiceFeeChecks.AsNoTracking().Single(w => w.ServiceFeeCheckId == checkId);
                var step = ctx.WorkflowServiceFeeCheckDetails.AsNoTracking().Single(d => d.WorkflowServiceFeeCheckId == header.Id);
                Assert.Equal(new object[] { approver.StaffId, false }, new object[] { step.AuditStaffId, step.IsAudit });
                Assert.Equal("提交申请", ctx.WorkflowServiceFeeCheckDetailLogs.AsNoTracking().Single(l => l.ServiceFeeCheckId == checkId).Description);
                // Checked by the stored step's id; null skips the business type check.
                AssertQueued(step.Id, null, approver.StaffId);
            }
        }

        [Fact]
        public void WorkflowServiceFeeCheck_CreateWorkflowServiceFeeCheck_PassesEveryLevelTheApplicantManages()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                // The applicant manages the department, so every audit type 100 step resolves to
                // the applicant.
                var department = new Department { DepartmentName = "服务费", ManagerStaffId = staff.StaffId };
                ctx.Departments.Add(department);
                ctx.SaveChanges();
                // Three levels of audit type 100, all with approver 0.
                NewTemplate(ctx, (int)WorkflowBusinessTypeEnum.服务费审核代理, 0, -1, -1, 100, 0, 0, 0);
                var checkId = NewId();

                var (ok, message, detailId) = WorkflowServiceFeeCheck.CreateWorkflowServiceFeeCheck(ctx, checkId, 5, department.Id, staff.StaffId);

                Assert.True(ok, message);
                var header = ctx.WorkflowServiceFeeChecks.AsNoTracking().Single(w => w.ServiceFeeCheckId == checkId);
                var steps = ctx.WorkflowServiceFeeCheckDetails.AsNoTracking().Where(d => d.WorkflowServiceFeeCheckId == header.Id).OrderBy(d => d.Id).ToList();
                // All three levels are stored, each passed by the applicant in turn.
                Assert.Equal(new[] { 1, 2, 3 }, steps.Select(s => s.CurrentLevel));
                Assert.All(steps, s => Assert.Equal(new object[] { staff.StaffId, true }, new object[] { s.AuditStaffId, s.IsAudit }));
                // With every level passed, the header is finished with status 同意.
                Assert.Equal(new object[] { true, (int)WorkFlowEnum.同意 }, new object[] { header.IsFinish, header.Status });
                // The manager goes onto the steps only; the template's rows keep approver 0.
                var historyIds = steps.Select(s => s.HistoryId).ToList();
                Assert.All(ctx.WorkflowTemplateDetailHistories.AsNoTracking().Where(h => historyIds.Contains(h.Id)).ToList(), h => Assert.Equal(0, h.AuditStaffId));
            }
        }

        [Fact]
        public void WorkflowTrialOrder_CreateWorkflowTrialOrder_AddsThePendingStep()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var approver = NewStaff(ctx);
                // Business type 301 with one step of audit type 0 and a named approver.
                NewTemplate(ctx, 301, 0, -1, -1, 0, approver.StaffId);
                var trialOrderId = NewId();

                var (ok, message, detailId) = WorkflowTrialOrder.CreateWorkflowTrialOrder(ctx, trialOrderId, 5, 0, staff.StaffId);

                Assert.True(ok, message);
                var header = ctx.WorkflowTrialOrders.AsNoTracking().Single(w => w.TrialOrderId == trialOrderId);
                var step = ctx.WorkflowTrialOrderDetails.AsNoTracking().Single(d => d.WorkflowTrialOrderId == header.Id);
                Assert.Equal(new object[] { detailId, approver.StaffId, false }, new object[] { step.Id, step.AuditStaffId, step.IsAudit });
                Assert.Equal("提交申请", ctx.WorkflowTrialOrderDetailLogs.AsNoTracking().Single(l => l.TrialOrderId == trialOrderId).Description);
                // The step was queued for its approver under business type 106.
                AssertQueued(detailId, 106, approver.StaffId);
            }
        }

        [Fact]
        public void WorkflowTrialOrder_CreateWorkflowTrialOrder_LeavesTheTemplateRowUnchanged()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var staff = NewStaff(ctx);
                var manager = NewStaff(ctx);
                var department = new Department { DepartmentName = "试单", ManagerStaffId = manager.StaffId };
                ctx.Departments.Add(department);
                ctx.SaveChanges();
                // One step of audit type 100 with approver 0, resolved to the department's
                // manager, who is not the applicant.
                NewTemplate(ctx, 301, 0, -1, -1, 100, 0);

                var (ok, message, detailId) = WorkflowTrialOrder.CreateWorkflowTrialOrder(ctx, NewId(), 5, department.Id, staff.StaffId);

                Assert.True(ok, message);
                var step = ctx.WorkflowTrialOrderDetails.AsNoTracking().Single(d => d.Id == detailId);
                // The step names the manager, so it waits rather than passing.
                Assert.Equal(manager.StaffId, step.AuditStaffId);
                Assert.Equal(0, ctx.WorkflowTemplateDetailHistories.AsNoTracking().Single(h => h.Id == step.HistoryId).AuditStaffId);
            }
        }

        [Fact]
        public void WorkflowMerge_RefreshStaffWorkflowCount_DropsTheStaffsCachedList()
        {
            // A random id stands for a staff member with no rows of its own.
            var staffId = NewId();
            // Seeds a cached value under the staff id for the merge calls to remove.
            WorkflowRedisHelper.SetCaptcha("[]", staffId.ToString());
            using (var ctx = new HeadHunterEntities())
            {
                var merge = new WorkflowMerge();
                // Called with an empty list of queries, then InitAliveStaffWorkflowCount for the
                // same staff.
                merge.RefreshStaffWorkflowCount(ctx, staffId, new List<RefreshStaffeWorkflowQuery>());
                merge.InitAliveStaffWorkflowCount(ctx, staffId, 1);
            }
            // After both calls the cached entry under the staff id is gone.
            Assert.Null(WorkflowRedisHelper.GetCaptcha(staffId.ToString()));
        }

        [Fact]
        public void QueryFilters_RunAgainstTheDbSets()
        {
            // Every row below carries this marker, so each filter is checked on this test's rows
            // only.
            var marker = "过滤" + Run;
            using (var ctx = new HeadHunterEntities())
            {
                // Three companies, one per status; only the enabled one has a strategic area, and
                // it and the suspended one have different regions.
                var open = new Company { CompanyName = marker, Status = (int)CompanyStatusEnum.Enable, RegionId = 7, StrategicAreaId = 3 };
                var suspended = new Company { CompanyName = marker, Status = (int)CompanyStatusEnum.Suspend, RegionId = 8 };
                var closed = new Company { CompanyName = marker, Status = (int)CompanyStatusEnum.Disable };
                // NewStaff's default Status "0" is kept here and for the locked staff; only alive
                // and separated get PositionId and PostType set.
                var alive = NewStaff(ctx, s => { s.Name = marker; s.Company = open; s.PositionId = 6; s.PostType = 1; });
                var aliveLocked = NewStaff(ctx, s => { s.Name = marker; s.Company = closed; s.AccountStatus = 1; });
                var separated = NewStaff(ctx, s => { s.Name = marker; s.Status = "1"; s.Company = suspended; s.PositionId = 2; s.PostType = 1; });
                // Status "9" falls outside every staff filter below, even AllStaffes.
                var other = NewStaff(ctx, s => { s.Name = marker; s.Status = "9"; s.Company = open; });
                var consultant = new Consultant { Name = marker, Enabled = true };
                ctx.Consultants.Add(consultant);
                ctx.Consultants.Add(new Consultant { Name = marker, Enabled = false });
                var kept = NewResume(ctx, marker);
                var deleted = NewResume(ctx, marker, r => r.Deleted = true);
                var job = new Job { Title = marker };
                var valid = new JobCandidate { Job = job, ResumeId = kept.ResumeId };
                ctx.JobCandidates.Add(valid);
                ctx.JobCandidates.Add(new JobCandidate { Job = job, ResumeId = deleted.ResumeId });
                ctx.SaveChanges();

                var staffs = ctx.Staffs.Where(s => s.Name == marker);
                // Ids are sorted so each comparison does not depend on the order rows come back
                // in.
                Func<IQueryable<Staff>, int[]> ids = q => q.Select(s => s.StaffId).OrderBy(i => i).ToArray();
                // AliveStaffes keeps both status "0" staff, including the locked one in the closed
                // company.
                Assert.Equal(new[] { alive.StaffId, aliveLocked.StaffId }, ids(staffs.AliveStaffes()));
                // The locked staff in the closed company drops out of every filter that also looks
                // at the company or the account.
                Assert.Equal(new[] { alive.StaffId }, ids(staffs.AliveCompanyStaffes()));
                Assert.Equal(new[] { alive.StaffId }, ids(staffs.AliveNormalStaffes()));
                Assert.Equal(new[] { alive.StaffId }, ids(staffs.AliveNormalCompanyOpenStaffes()));
                // The performance filter keeps alive and separated, the two with PositionId and
                // PostType set, and drops the locked staff.
                Assert.Equal(new[] { alive.StaffId, separated.StaffId }, ids(staffs.PerformanceNormalStaffes()));
                Assert.Equal(new[] { alive.StaffId, aliveLocked.StaffId, separated.StaffId }, ids(staffs.AllStaffes()));
                Assert.Equal(new[] { alive.StaffId, separated.StaffId }, ids(staffs.BusinessStaffs()));
                // Only the staff with status "1" counts as separated.
                Assert.Equal(new[] { separated.StaffId }, ids(staffs.SeparatedStaffes()));

                var companies = ctx.Companies.Where(c => c.CompanyName == marker);
                // Only the enabled company is live; the suspended one still counts as opening
                // below.
                Assert.Equal(new[] { open.Id }, companies.OpeningLiveCompanies().Select(c => c.Id).ToArray());
                Assert.Equal(new[] { open.Id, suspended.Id }, companies.OpeningCompanies().Select(c => c.Id).OrderBy(i => i).ToArray());
                // (3, 7) matches the enabled company's strategic area and region, and (0, 8) the
                // suspended company's region.
                Assert.Equal(new[] { open.Id }, companies.OpeningCompanies(3, 7).Select(c => c.Id).ToArray());
                Assert.Equal(new[] { suspended.Id }, companies.OpeningCompanies(0, 8).Select(c => c.Id).ToArray());

                // The candidate on the deleted resume is left out.
                Assert.Equal(new[] { valid.Id }, ctx.JobCandidates.Where(c => c.JobId == job.JobId).ValidateJobCandidates().Select(c => c.Id).ToArray());
                // The disabled consultant is left out.
                Assert.Equal(new[] { consultant.Id }, ctx.Consultants.Where(c => c.Name == marker).AvailableConsultant().Select(c => c.Id).ToArray());
            }
        }

        [Fact]
        public void MergeResume2AndMergeResume3_MoveTheRowsToTheKeptResume()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var keep = NewResume(ctx, "保留");
                var a = NewResume(ctx, "合并A");
                var b = NewResume(ctx, "合并B");
                var c = NewResume(ctx, "合并C");
                // One experience per resume, so the kept resume should end with four.
                foreach (var r in new[] { keep, a, b, c })
                    ctx.ResumeExperiences.Add(new ResumeExperience { ResumeId = r.ResumeId, Company = "公司" });
                // The only tag log belongs to b, one of the resumes merged away.
                ctx.ResumeTagLogs.Add(new ResumeTagLog { ResumeId = b.ResumeId, ResumeTagId = 1, CreatedTime = DateTime.Now });
                ctx.SaveChanges();

                // Resume ids to merge are given as one comma-separated string.
                ctx.MergeResume2(keep.ResumeId, a.ResumeId + "," + b.ResumeId, true);
                // The staff name passed here is what the edit log check below expects.
                ctx.MergeResume3(keep.ResumeId, c.ResumeId.ToString(), false, "张三");

                var ids = new[] { keep.ResumeId, a.ResumeId, b.ResumeId, c.ResumeId };
                using (var check = new HeadHunterEntities())
                {
                    // Only the kept resume remains of the four.
                    Assert.Equal(new[] { keep.ResumeId }, check.Resumes.Where(r => ids.Contains(r.ResumeId)).Select(r => r.ResumeId).ToArray());
                    Assert.Equal(4, check.ResumeExperiences.Count(e => e.ResumeId == keep.ResumeId));
                    // b's tag log now belongs to the kept resume.
                    Assert.Equal(1, check.ResumeTagLogs.Count(l => l.ResumeId == keep.ResumeId));
                    // Single shows that one edit log is stored, the one with the name given to
                    // MergeResume3.
                    Assert.Equal("张三", check.ResumeEditLogs.Single(l => l.ResumeId == keep.ResumeId).StaffName);
                }
            }
        }

        [Fact]
        public void MergeClient_MovesTheJobsAndAddsTheSummaryToTheKeptClient()
        {
            using (var ctx = new HeadHunterEntities())
            {
                var keep = new Client { Name = "保留" };
                var merged = new Client { Name = "合并" };
                ctx.Clients.Add(keep);
                ctx.Clients.Add(merged);
                ctx.SaveChanges();
                // One job on the kept client and two on the merged one.
                ctx.Jobs.Add(new Job { ClientId = keep.ClientId, Title = "一" });
                ctx.Jobs.Add(new Job { ClientId = merged.ClientId, Title = "二" });
                ctx.Jobs.Add(new Job { ClientId = merged.ClientId, Title = "三" });
                // Summaries of 1 job and 4 views, and 2 jobs and 5 views, to be added together.
                ctx.ClientJobCandidateSummaries.Add(new ClientJobCandidateSummary { ClientID = keep.ClientId, JobCount = 1, ClientViewTotal = 4, CreatedTime = DateTime.Now, UpdateTime = DateTime.Now });
                ctx.ClientJobCandidateSummaries.Add(new ClientJobCandidateSummary { ClientID = merged.ClientId, JobCount = 2, ClientViewTotal = 5, CreatedTime = DateTime.Now, UpdateTime = DateTime.Now });
                ctx.SaveChanges();

                // Merged client ids are given as a string.
                ctx.MergeClient(keep.ClientId, merged.ClientId.ToString());

                using (var check = new HeadHunterEntities())
                {
                    Assert.False(check.Clients.Any(c => c.ClientId == merged.ClientId));
                    // The expected order is the one the query's ordering gives these titles, not
                    // the order they were added.
                    Assert.Equal(new[] { "一", "三", "二" }, check.Jobs.Where(j => j.ClientId == keep.ClientId).Select(j => j.Title).OrderBy(t => t).ToArray());
                    var summary = check.ClientJobCandidateSummaries.Single(x => x.ClientID == keep.ClientId);
                    // 1 + 2 = 3 jobs and 4 + 5 = 9 views on the kept client's summary.
                    Assert.Equal(new[] { 3, 9 }, new[] { summary.JobCount, summary.ClientViewTotal });
                }
            }
        }

        /// <summary>
        /// A random id from 1 to 1,000,000,000, never 0 and never negative; distinct ids are
        /// likely, not certain.
        /// </summary>
        private static int NewId()
        {
            // The remainder lies between -999,999,999 and 999,999,999, so Math.Abs cannot
            // overflow, and the + 1 moves 0 to 1.
            return Math.Abs(Guid.NewGuid().GetHashCode() % 1000000000) + 1;
        }

        /// <summary>
        /// Saves at once so StaffId is set on return; any new company or position set through the
        /// callback is inserted with it.
        /// </summary>
        private static Staff NewStaff(HeadHunterEntities ctx, Action<Staff> set = null)
        {
            var staff = new Staff { Name = "员工", Status = "0", CreatedTime = DateTime.Now };
            // Runs before Add, so the callback can replace any default above.
            set?.Invoke(staff);
            ctx.Staffs.Add(staff);
            ctx.SaveChanges();
            return staff;
        }

        /// <summary>
        /// Same pattern as NewStaff: defaults, optional callback, then an immediate save so
        /// ResumeId is ready.
        /// </summary>
        private static Resume NewResume(HeadHunterEntities ctx, string name, Action<Resume> set = null)
        {
            var resume = new Resume { Name = name, CreatedTime = DateTime.Now };
            set?.Invoke(resume);
            ctx.Resumes.Add(resume);
            ctx.SaveChanges();
            return resume;
        }

        /// <summary>
        /// The one template of a business type, with one step of the given audit type per audit staff
        /// id (levels 1, 2, ...). Templates left by an earlier run of the same type are removed first.
        /// </summary>
        private static void NewTemplate(HeadHunterEntities ctx, int businessTypeId, int rangeTypeId, decimal min, decimal max, int auditTypeId, params int[] auditStaffIds)
        {
            // Removing earlier templates of the type keeps a lookup by business type down to the
            // one made here.
            ctx.WorkflowTemplates.RemoveRange(ctx.WorkflowTemplates.Where(t => t.BusinessTypeId == businessTypeId));
            // LevelCount is the number of staff ids, one step per id.
            var template = new WorkflowTemplate { Name = "模板", BusinessTypeId = businessTypeId, RangeTypeId = rangeTypeId, MinMoney = min, MaxMoney = max, LevelCount = auditStaffIds.Length };
            ctx.WorkflowTemplates.Add(template);
            // Saved before the steps so that template.Id is set for their TemplateId.
            ctx.SaveChanges();
            for (var i = 0; i < auditStaffIds.Length; i++)
                ctx.WorkflowTemplateDetailHistories.Add(new WorkflowTemplateDetailHistory { TemplateId = template.Id, CurrentLevel = i + 1, Version = 1, Name = "第" + (i + 1) + "步", AuditTypeId = auditTypeId, AuditStaffId = auditStaffIds[i], AuditRoleId = -1, AuditPositionId = -1 });
            ctx.SaveChanges();
        }

        /// <summary>The step went onto the Redis queue as a single-item add for its approver.</summary>
        private static void AssertQueued(int businessId, int? businessTypeId, int auditStaffId)
        {
            // Drains the whole queue, deserializing each message, so messages left by earlier
            // steps are consumed here too.
            var queued = new List<WorkflowMerge>();
            for (var message = WorkflowEnqueueRedisHelper.DequeueMessage(); message != null; message = WorkflowEnqueueRedisHelper.DequeueMessage())
                queued.Add(JsonConvert.DeserializeObject<WorkflowMerge>(message));
            // Exactly one queued message may match this step and approver.
            var merge = Assert.Single(queued, m => m.BusinessId == businessId && m.AuditStaffId == auditStaffId);
            // FuntionType 1 is the single-item add the summary refers to.
            Assert.Equal(1, merge.FuntionType);
            // Passing null skips the business type check.
            if (businessTypeId.HasValue)
                Assert.Equal(businessTypeId.Value, merge.BusinessTypeId);
        }
    }
}
