/*
 * Builds domain entities, domain services and code tables directly in memory and asserts on what
 * their methods return. The helpers NewResume and NewStaff return a fresh object on every call, so
 * no fact sees another fact's changes through them. ResumeReportLimitService is different: it is
 * called statically and remembers inserts between calls, so its fact uses a staff id of its own. A
 * neighbouring id then shows that the daily count is kept per viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain;
using Jalnenex.HeadHunter.Model.DomainServices;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>
    /// Jalnenex.HeadHunter.Model: the rules that need no database.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Returns a resume that passes CheckBaseInfo: it has a name, an 11-digit mobile, an email
        /// with an at sign, a live location and work status "1". Facts blank or change single
        /// fields of it, so each assertion isolates one rule.
        /// </summary>
        private static Resume NewResume()
        {
            // The creation date is passed in rather than read from the clock, so results that
            // depend on the date stay the same from run to run.
            var r = Resume.CreateNew(new DateTime(2024, 3, 5));
            r.Name = "张三";
            r.MobileNumber = "13812345678";
            r.Email = "zhang@example.com";
            r.LiveLocationText = "北京";
            r.WorkStatusId = "1";
            return r;
        }

        // ---- Resume checks ----

        [Fact]
        public void Resume_CheckBaseInfo_ListsEveryMissingField()
        {
            // With every required field set, CheckBaseInfo returns string.Empty rather than a
            // message.
            Assert.Equal(string.Empty, NewResume().CheckBaseInfo());

            // Four fields are broken at once: a null name, a five-digit mobile, an email without
            // an at sign, and work status "0", which counts as not set.
            var r = NewResume();
            r.Name = null;
            r.MobileNumber = "12345";
            r.Email = "no-at-sign";
            r.WorkStatusId = "0";
            // The four messages come back joined by CRLF in the order name, mobile, email, work
            // status. Splitting with StringSplitOptions.None keeps empty entries, so this exact
            // four-item array also shows that no separator follows the last message.
            Assert.Equal(new[] { "请输入姓名！", "请输入有效手机号！", "请输入有效邮箱！", "请输入工作状态！" },
                r.CheckBaseInfo().Split(new[] { "\r\n" }, StringSplitOptions.None));
        }

        [Fact]
        public void Resume_IsValidate_NeedsMobileOrEmail()
        {
            // IsValidate accepts a resume that keeps only a mobile number. With both mobile and
            // email null, it returns the single message asking for one of them to be entered and
            // set as default.
            var r = NewResume();
            r.Email = null;
            Assert.Equal(string.Empty, r.IsValidate());
            r.MobileNumber = null;
            Assert.Equal("手机号码、邮箱必须输入一项并设置默认值", r.IsValidate());
            // A 51-character name goes over the 50-character limit. The check uses Contains
            // because mobile and email are still both null at this point.
            r.Name = new string('名', 51);
            Assert.Contains("姓名必须50字符以内！", r.IsValidate());
        }

        [Fact]
        public void Resume_Completeness_V1AndV2()
        {
            var r = NewResume();
            r.GenderId = Gender.Female;
            r.Birthdate = new DateTime(1990, 1, 1);
            // V1: contact 30 + name 30 + live location 2 (no education, experience or salary);
            // V2: name 10 + contact 30 + gender 5 + birthdate 5.
            Assert.Equal(62, r.GetResumeCompletenessV1());
            Assert.Equal(50, r.GetResumeCompletenessV2());
            // Clearing the gender to Gender.None takes 5 points off V2, 50 - 5 = 45, so gender
            // only scores when it holds a real value.
            r.GenderId = Gender.None;
            Assert.Equal(45, r.GetResumeCompletenessV2());
        }

        [Fact]
        public void Resume_ContactRules_DefaultsAndRefresh()
        {
            // InitContact copies the scalar MobileNumber and Email into the MobileNumbers and
            // Emails collections, each as the one default entry. Single would throw if there were
            // no default or more than one.
            var r = NewResume();
            r.InitContact();
            Assert.Equal("13812345678", r.MobileNumbers.Single(m => m.IsDefault).MobileNumber);
            Assert.Equal("zhang@example.com", r.Emails.Single(m => m.IsDefault).Email);

            // Unmarking the only mobile leaves no default mobile. RefreshDefaultContact then
            // writes string.Empty, not null, into MobileNumber, and keeps the email because it is
            // still marked default.
            r.MobileNumbers.Single().IsDefault = false;
            r.RefreshDefaultContact();
            Assert.Equal(string.Empty, r.MobileNumber);
            Assert.Equal("zhang@example.com", r.Email);
        }

        [Fact]
        public void Resume_PicLogs_LogTheFullSize()
        {
            var r = NewResume();
            var old = new Picture { Id = 2, ResumeId = 1, Category = "full", Url = "old.jpg" };
            r.Pictures.Add(old);
            var log = new ResumeEditLog();
            // The held picture is logged as an add, with an empty before value and old.jpg after.
            // The update carries no Id, yet its before value is old.jpg. Both changes land in one
            // ResumeEditLog, in call order, under property code 46.
            r.CreateAddPicLogs(new[] { old }, log);
            r.CreateUpdatePicLogs(new[] { new Picture { Category = "full", Url = "new.jpg" } }, log);
            Assert.Equal(new[] { "A 46 /old.jpg", "U 46 old.jpg/new.jpg" },
                log.ResumeEditLog_Change.Select(c => c.ActionType + " " + c.PropertyCode + " " + c.ValueBefore + "/" + c.ValueAfter));
        }

        [Fact]
        public void Resume_AddResumeViewLog_OnePerViewerADay()
        {
            var r = NewResume();
            r.StaffId = 1;
            // Staff 2 views twice on the same day, but only one entry results.
            r.AddResumeViewLog(2);
            r.AddResumeViewLog(2);
            // A second viewer on the same day gets an entry too; the owner never does.
            r.AddResumeViewLog(3);
            r.AddResumeViewLog(1);
            // The ids are sorted before comparing, so the check does not depend on the order in
            // which entries are stored.
            Assert.Equal(new[] { 2, 3 }, r.ResumeAccessLogs.Select(l => l.StaffId).OrderBy(i => i).ToArray());
        }

        [Fact]
        public void Resume_UpdateResumeContributionV1_CountsAFinishedJobToItsEnd()
        {
            // The job has a DateTo, so it runs from 1 January 2010 to 1 January 2012, which is 24
            // whole months. MonthTotal stops at that end date, and exactly one contribution log is
            // written.
            var r = NewResume();
            var done = new ResumeExperience { JobTitle = "工程师", Company = "甲", ExpDegree = 23, DateFrom = new DateTime(2010, 1, 1), DateTo = new DateTime(2012, 1, 1) };
            r.UpdateResumeContributionV1(null, null, 2, 23, 1, null, new List<ResumeExperience> { done });
            Assert.Equal(24, r.ResumeContributionLogs.Single().MonthTotal);
        }

        // ---- Staff ----

        private static Staff NewStaff(int id = 7)
        {
            // Sets only id, name and position; roles, regions and company keep their defaults, so
            // each fact adds just what it tests. The id defaults to 7 and is overridden where
            // distinct staff are needed.
            return new Staff { StaffId = id, Name = "李四", PositionId = 2 };
        }

        [Fact]
        public void Staff_HasPermission_FromRoleOrStaffRoles()
        {
            // HasPermission consults both sources. Permission 17, granted only through a
            // StaffRoles entry, counts. Permission 18 stays false until the primary Role lists it.
            var staff = NewStaff();
            Assert.False(staff.HasPermission(17));
            var extra = new Role { Id = 5 };
            extra.Permissions.Add(new RolePermission { Permission = 17 });
            staff.StaffRoles.Add(new StaffRole { RoleId = 5, Role = extra });
            Assert.True(staff.HasPermission(17));
            Assert.False(staff.HasPermission(18));

            staff.Role = new Role { Id = 1 };
            staff.Role.Permissions.Add(new RolePermission { Permission = 18 });
            Assert.True(staff.HasPermission(18));
        }

        [Fact]
        public void Staff_HasRole_NeedsStaffRolesButHasRolesDoesNot()
        {
            var staff = NewStaff();
            // Setting only StaffRoleId is enough for HasRoles but not for HasRole.
            staff.StaffRoleId = 3;
            Assert.False(staff.HasRole(3));
            Assert.True(staff.HasRoles(new[] { 3 }));
            // After SetStaffRoles, HasRole finds the existing StaffRoleId 3 as well as 4, while
            // GetRoleIds returns only the 4 passed in the second argument.
            staff.SetStaffRoles(1, new[] { 4 });
            Assert.True(staff.HasRole(3));
            Assert.True(staff.HasRole(4));
            Assert.Equal(new List<int> { 4 }, staff.GetRoleIds());
        }

        [Fact]
        public void Staff_RegionManagerChecks()
        {
            // A staff with no regions is not a region manager, but owning one region with IsOpend
            // 1 makes it one.
            var staff = NewStaff();
            Assert.False(staff.IsRegionManager());
            staff.Regions.Add(new Region { IsOpend = 1 });
            Assert.True(staff.IsRegionManager());

            // Position 56 alone, or role 41 given through SetStaffRoles alone, also makes
            // IsRegionManager true. Each route uses a fresh staff so that one route cannot hide
            // another.
            var byPosition = NewStaff();
            byPosition.PositionId = 56;
            Assert.True(byPosition.IsRegionManager());
            var byRole = NewStaff();
            byRole.SetStaffRoles(1, new[] { 41 });
            Assert.True(byRole.IsRegionManager());

            // Position 160 makes IsStrategicManager true.
            byPosition.PositionId = 160;
            Assert.True(byPosition.IsStrategicManager());
        }

        [Fact]
        public void ExpendApplication_AddAuditFlow_LargeAmountWaitsForTheCfo()
        {
            // Builds a staff from an id, a position and a company.
            Func<int, int, int, Staff> staff = (id, position, company) =>
            {
                var s = NewStaff(id);
                s.PositionId = position;
                s.CompanyId = company;
                return s;
            };
            // Wraps an auditor in a flow entry already marked Pass, with AuditStaffId copied from
            // the staff.
            Func<Staff, ExpendApplicationFlow> pass = s => new ExpendApplicationFlow { AuditStaffId = s.StaffId, Staff = s, Status = (short)ExpendApplicationStatus.Pass };
            var applicant = staff(30, 2, 5);
            // An application for 20000, raised by staff 30 at company 5 for that same staff. At
            // this amount the flow continues to a CFO step after the first pass.
            var application = new ExpendApplication(applicant, applicant, 5, 1, 1, 1, 1, 20000m, 20000m, false, "差旅", null, "", 2, "", "", "", new DateTime(2024, 3, 1), 0, 0);

            // HQ finance (any finance position at company 1) takes the first step, then the CFO
            // position at company 84 is next; a finance clerk there may not take it.
            Assert.Equal("", application.AddAuditFlow(pass(staff(31, 80, 1))));
            // After the first pass, IsPass is still false and NextAuditPositionId names
            // BU31XX_CFO.
            Assert.Equal((int)Positions.BU31XX_CFO, application.NextAuditPositionId);
            // A pass from a position 80 staff at company 84 is refused with the
            // no-audit-permission message, and the flow stays unpassed.
            Assert.Equal("没有审核权限", application.AddAuditFlow(pass(staff(32, 80, 84))));
            Assert.False(application.IsPass);
            // A pass from a BU31XX_CFO staff at company 84 finishes the flow.
            Assert.Equal("", application.AddAuditFlow(pass(staff(33, (int)Positions.BU31XX_CFO, 84))));
            Assert.True(application.IsPass);
        }

        [Fact]
        public void Staff_RCurrencyCredit_InitAddRemove()
        {
            var staff = NewStaff();
            // InitStaffCredit gives the account a positive starting balance, exactly one credit
            // record and one tip that describes the registration.
            staff.InitStaffCredit();
            // The registration rule seeds a new account.
            var start = staff.StaffCredit.CreditScore;
            Assert.True(start > 0);
            Assert.Single(staff.StaffCredits);
            Assert.Equal("你注册了会员账号", staff.Tips.Single().Description);

            // Adding 20 raises the balance by exactly 20.
            Assert.True(staff.AddStaffCredit(20, 1, 2, remark: "奖励"));
            Assert.Equal(start + 20, staff.StaffCredit.CreditScore);
            // Asking to remove one more than the balance fails: ErrorMessage is set to the
            // insufficient-balance text and the balance is left as it was.
            Assert.False(staff.RemoveStaffCredit(start + 21, 1, 2));
            Assert.Equal("您当前的R币余额不足以完成本次支付", staff.ErrorMessage);
            Assert.Equal(start + 20, staff.StaffCredit.CreditScore);
            // Removing exactly the balance succeeds and leaves 0, so a balance equal to the amount
            // is enough.
            Assert.True(staff.RemoveStaffCredit(start + 20, 1, 2, remark: "兑换"));
            Assert.Equal(0, staff.StaffCredit.CreditScore);
            Assert.Equal(new[] { 1, 2 }, staff.TempScoreLogs.Select(l => l.ScoreType).ToArray());
            // TempScoreLogs holds one entry per successful call, with score types 1 and 2; the
            // refused removal added none. At a zero balance, CheckBalance(1) is false.
            Assert.False(staff.CheckBalance(1));
        }

        // ---- Domain services ----

        [Fact]
        public void ClientContractSerialNumberBuilder_GenerateNext()
        {
            // The builder is fixed to prefix YF and April 2015, so a number reads as the prefix, a
            // dash, yyyyMM, then a four-digit sequence.
            var builder = new ClientContractSerialNumberBuilder("YF", new DateTime(2015, 4, 20));
            // With no seed, the sequence starts at 0001.
            Assert.Equal("YF-2015040001", builder.GenerateNext());
            // A seed from the same month is incremented, so 0007 becomes 0008.
            Assert.Equal("YF-2015040008", builder.GenerateNext("YF-2015040007"));
            // An earlier month, a malformed seed and a full month.
            Assert.Equal("YF-2015040001", builder.GenerateNext("YF-2015030042"));
            Assert.Equal("YF-2015040001", builder.GenerateNext("YF-20150400"));
            // Sequence 9999 rolls over into the next month, 201505, and restarts at 0001 instead
            // of growing to five digits.
            Assert.Equal("YF-2015050001", builder.GenerateNext("YF-2015049999"));
        }

        [Fact]
        public void RCurrencyRuleService_RulesByTypeAndRanking()
        {
            var rules = new RCurrencyRuleService().RuleList;
            // The rule with RuleType 1 and SubRuleType 0 rewards 100; Single also proves that this
            // pair occurs once.
            Assert.Equal(100, rules.Single(r => r.SubRuleType == 0 && r.RuleType == 1).RewardAmount);
            Assert.Equal(2, rules.Single(r => r.RuleTitle == "简历录入").RewardAmount);
            // Ranking rules are those with SubRuleType 3 and a positive RankingMax. Sorted by
            // RankingMin, their rewards fall 300, 200, 100, 50.
            var ranking = rules.Where(r => r.SubRuleType == 3 && r.RankingMax > 0).OrderBy(r => r.RankingMin).ToList();
            Assert.Equal(new[] { 300m, 200m, 100m, 50m }, ranking.Select(r => (decimal)r.RewardAmount).ToArray());
            // Each band starts one past the previous band's RankingMax, so the bands neither
            // overlap nor leave a gap.
            for (int i = 1; i < ranking.Count; i++)
                Assert.Equal(ranking[i - 1].RankingMax + 1, ranking[i].RankingMin);
        }

        [Fact]
        public void ProfitHelper_SumsPerStaffAndCompany()
        {
            var staff = new Staff { StaffId = 1, CompanyId = 10, DepartmentId = 1 };
            var other = new Staff { StaffId = 2, CompanyId = 10, DepartmentId = 2 };
            // The helper takes a date, the company ids to cover, and lists of distribution,
            // salary, staff, profit, client and resume rows. The row for staff 1 at company 11
            // must not leak into the company 10 results.
            var helper = new ProfitHelper(new DateTime(2024, 1, 1), new[] { 10 },
                new List<DistributionStaff>
                {
                    new DistributionStaff { StaffId = 1, CompanyId = 10, PerformanceAmount = 10000, BonusesAmount = 800 },
                    new DistributionStaff { StaffId = 1, CompanyId = 11, PerformanceAmount = 5000 },
                },
                new List<Salary> { new Salary { StaffId = 1, CompanyId = 10, RealSalary = 6000, CompanyShebao = 1200, Staff = staff } },
                new List<Staff> { staff, other },
                new List<Profit> { new Profit { StaffId = 1, CompanyId = 10, PerformanceAmount = 9000 } },
                new List<Client> { new Client { ChiefManageStaffId = 1, CompanyId = 10, ChiefManager = staff }, new Client { ChiefManageStaffId = 1, CompanyId = 10 } },
                new List<MyTelnonoResume> { new MyTelnonoResume { StaffId = 1, CompanyId = 10 } });

            // GetPerformance reads the company 10 distribution row, 10000, and ignores the 5000 at
            // company 11. GetTotalPerformance reads 9000 from the Profit row instead.
            Assert.Equal(10000m, helper.GetPerformance(1, 10));
            Assert.Equal(9000m, helper.GetTotalPerformance(1, 10));
            // The rate 6 is a percentage of the distribution performance: 10000 * 6 / 100 = 600.
            Assert.Equal(600m, helper.GetShuiwu(1, 10, 6));
            // Wages and social insurance come from the salary row, 6000 and 1200; the bonus of 800
            // comes from the distribution row.
            Assert.Equal(6000m, helper.GetGongzi(1, 10));
            Assert.Equal(1200m, helper.GetShebao(1, 10));
            Assert.Equal(800m, helper.GetJiangjin(1, 10));
            // A staff id with no rows gives 0 rather than throwing.
            Assert.Equal(0m, helper.GetPerformance(3, 10));
            // Two clients name staff 1 as chief manager at company 10, yet the count is 1. Only
            // the first has its ChiefManager object set.
            Assert.Equal(1, helper.GetCallInClientsCount(1, 10));
            Assert.Equal(1m, helper.GetRequestResumesCount(1, 10));
            // Staff 2 also belongs to company 10 but is not returned. Staff 1 comes back as the
            // same instance that was passed in.
            Assert.Equal(new[] { staff }, helper.GetStaffs(10).ToArray());
        }

        [Fact]
        public void Profit_CalCostAndProfit_AppliesIncomeTax()
        {
            // Cost is 4000 + 1000 + 1000 = 6000. Profit before tax is 10000 - 6000 = 4000, and 25
            // percent income tax leaves 3000.
            var p = new Profit { PerformanceAmount = 10000, Gongzi = 4000, Shebao = 1000, Fangwu = 1000, CorporateIncomeTax = 25 };
            p.CalCostAndProfit();
            Assert.Equal(6000m, p.CostAmount);
            Assert.Equal(3000m, p.ProfitAmount);
        }

        [Fact]
        public void ProfitCollection_Quarters_IgnoreTheTimeOfDay()
        {
            // Now is 15 May 2024 at 10:00. The current quarter keeps 1 April and 1 May, the
            // previous quarter keeps 1 January, and 1 July falls in neither. The midnight quarter
            // start survives even though now carries a time of day.
            var profits = new[] { new DateTime(2024, 1, 1), new DateTime(2024, 4, 1), new DateTime(2024, 5, 1), new DateTime(2024, 7, 1) }
                .Select(d => new Profit { Date = d }).ToList();
            var now = new DateTime(2024, 5, 15, 10, 0, 0);
            Assert.Equal(new[] { new DateTime(2024, 4, 1), new DateTime(2024, 5, 1) }, profits.CurrentQuarter(now).Select(p => p.Date));
            Assert.Equal(new[] { new DateTime(2024, 1, 1) }, profits.PreQuarter(now).Select(p => p.Date));
        }

        [Fact]
        public void AssistantAssessment_UpdateIncomeDetails_KeepsTheDetailsStillSubmitted()
        {
            // Every call builds a new object, so two details with the same field values stand for
            // the same submitted detail even though they are different instances.
            Func<string, IncomeAssessmentDetail> detail = client => new IncomeAssessmentDetail
            {
                AssessmentId = 9, StaffId = 7, StaffName = "李四", CheckerStaffName = "王五",
                ClientName = client, JobCandidateName = "赵六", PerformanceDate = new DateTime(2024, 3, 1)
            };
            var a = detail("甲");
            var b = detail("乙");
            var assessment = new AssistantAssessment { Id = 9 };
            assessment.IncomeAssessmentDetails.Add(a);
            assessment.IncomeAssessmentDetails.Add(b);
            // Held {A, B}, submitted {B, C}: only A is left over.
            Assert.Equal(new[] { a }, assessment.UpdateIncomeDetails1(new[] { detail("乙"), detail("丙") }).ToArray());

            // The second method starts again from an assessment that holds A and B.
            assessment = new AssistantAssessment { Id = 9 };
            assessment.IncomeAssessmentDetails.Add(a);
            assessment.IncomeAssessmentDetails.Add(b);
            // Afterwards the collection is the held B followed by the new C. A's AssessmentId is
            // reset to 0 while B keeps 9, so the link is cleared only on the detail that was
            // dropped.
            assessment.UpdateIncomeDetails2(new[] { detail("乙"), detail("丙") });
            Assert.Equal(new[] { "乙", "丙" }, assessment.IncomeAssessmentDetails.Select(d => d.ClientName).ToArray());
            Assert.Equal(9, b.AssessmentId);
            Assert.Equal(0, a.AssessmentId);
        }

        [Fact]
        public void StaffShortMessageBuilder_Create()
        {
            // Type "0" produces the welcome text and ignores both dates.
            Assert.StartsWith("王五，你好！欢迎加入", StaffShortMessageBuilder.Create("0", DateTime.MinValue, DateTime.MinValue, "王五"));
            // 09:00 on 1 March to 08:00 on 31 March is 29 days and 23 hours, reported as 29, so
            // partial days are cut off.
            Assert.Contains("度过了29天", StaffShortMessageBuilder.Create("1", new DateTime(2024, 3, 1, 9, 0, 0), new DateTime(2024, 3, 31, 8, 0, 0), "王五"));
            // An end date before the start reports 0 rather than a negative number of days.
            Assert.Contains("度过了0天", StaffShortMessageBuilder.Create("1", new DateTime(2024, 3, 2), new DateTime(2024, 3, 1), "王五"));
            // Any other type throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => StaffShortMessageBuilder.Create("2", DateTime.MinValue, DateTime.MinValue, "王五"));
        }

        [Fact]
        public void JobCandidateMessageService_CreateRuzhiMessage()
        {
            var owner = NewStaff(20);
            var sender = NewStaff(21);
            var candidate = new JobCandidate { Id = 3, ContactName = "赵六", Resume = new Resume { Staff = owner } };
            var step = new JobCandidateStep { Status = "9", JobCandidate = candidate };

            // The sender is not the resume's owner and the step status is "9". The message is
            // titled with the candidate's name and carries one relation holding that name.
            var message = new JobCandidateMessageService(sender, step).CreateRuzhiMessage();
            Assert.Equal("你录入的人选赵六已成功入职！", message.Title);
            Assert.Equal("赵六", message.MessageRelations.Single().Text);

            // When the sender is the resume owner, no message is made.
            Assert.Null(new JobCandidateMessageService(owner, step).CreateRuzhiMessage());
            // A status other than "9", here "8", also gives null.
            step.Status = "8";
            Assert.Null(new JobCandidateMessageService(sender, step).CreateRuzhiMessage());
        }

        [Fact]
        public void JobCandidate_JobWithoutClient_CreateAndAddOffer()
        {
            var job = new Job();
            var candidate = JobCandidate.CreateNew(job, NewResume(), "1", NewStaff(22), new DateTime(2024, 3, 5));
            // CreateNew on a job without a client raises RenXuan to 1. With EntryTime 1 April and
            // Guarantee 3, WarrantyTime is 1 July, three months after entry.
            candidate.AddStep(new JobCandidateStep { Status = JobCandidateStepStatus.Offer, CreatedTime = new DateTime(2024, 3, 6), EntryTime = new DateTime(2024, 4, 1), Guarantee = 3, JobCandidate = candidate });
            Assert.Equal(1, job.RenXuan);
            Assert.Equal(JobCandidateStepStatus.Offer, candidate.StepStatus);
            Assert.Equal(new DateTime(2024, 7, 1), candidate.WarrantyTime);
        }

        [Fact]
        public void EmployerConfirmLetter_EmailConfirmEntry_KeepsTheChosenOptions()
        {
            // The option ids are kept in the order given, under a single evaluation, and the
            // letter becomes Confirmed.
            var letter = new EmployerConfirmLetter();
            letter.EmailConfirmEntry("邮件确认", "u1", new List<int> { 1, 3 });
            Assert.Equal(new[] { 1, 3 }, letter.EmployerEvaluates.Single().EmployerEvaluateOptionRelations.Select(r => r.OptionId).ToArray());
            Assert.Equal((int)EmployerConfirmLetter.ConfirmStatusEnum.Confirmed, letter.ConfirmStatus);
        }

        // ---- Code tables ----

        [Fact]
        public void EducationLevel_GetMaxTryParseAndScore()
        {
            // GetMax picks the highest level whatever the input order; an empty input gives
            // string.Empty.
            Assert.Equal(EducationLevel.Master, EducationLevel.GetMax(new[] { EducationLevel.Bachelor, EducationLevel.Master, EducationLevel.HighSchool }));
            Assert.Equal(string.Empty, EducationLevel.GetMax(new string[0]));
            // TryParse returns a defined code unchanged. It rejects "0" and sets the out value to
            // null.
            Assert.True(EducationLevel.TryParse("3", out var code));
            Assert.Equal("3", code);
            Assert.False(EducationLevel.TryParse("0", out code));
            Assert.Null(code);
            // Doctor scores 800, while null and the undefined "99" both score 0 instead of
            // throwing.
            Assert.Equal(800, EducationLevel.GetSortOrderScore(EducationLevel.Doctor));
            Assert.Equal(0, EducationLevel.GetSortOrderScore(null));
            Assert.Equal(0, EducationLevel.GetSortOrderScore("99"));
        }

        [Fact]
        public void MetaData_DefinitionsReadTheCodeTables()
        {
            // Each FromString maps a code to a definition whose description is read from its code
            // table. Location accepts both two-digit and four-digit codes.
            Assert.Equal("女", Gender.FromString(Gender.Female).GetDescription());
            Assert.Equal("本科", EducationLevel.FromString(EducationLevel.Bachelor).GetDescription());
            Assert.Equal("北京", Location.FromString("01").GetDescription());
            Assert.Equal("保定", Location.FromString("0306").GetDescription());
            Assert.Equal("互联网/移动互联网/电子商务", Industry.FromString("07").GetDescription());
            Assert.Equal("财务经理", OccupationDataDefinition.FromString("0306").GetDescription());
            Assert.Equal("英语", LanguageCategory.FromString(LanguageCategory.English).GetDescription());
            Assert.Equal("EMBA", MBAStatus.FromString(MBAStatus.EMBA).GetDescription());
            Assert.Equal("精通", LanguageProficiency.FromString(LanguageProficiency.Expert).GetDescription());
            Assert.Equal("离职，正在找工作", ResumeWorkStatus.FromString(ResumeWorkStatus.Lizhi).GetDescription());
            // An unknown location code throws ArgumentOutOfRangeException, whereas
            // EthnicityCategory.IsDefined simply returns false for an unknown code.
            Assert.Throws<ArgumentOutOfRangeException>(() => Location.FromString("9999"));
            Assert.True(EthnicityCategory.IsDefined(EthnicityCategory.Han));
            Assert.False(EthnicityCategory.IsDefined("99"));
        }

        // ---- Small rules ----

        [Fact]
        public void Validator_CollectsFailingRulesInOrder()
        {
            // A message is recorded for every predicate that returns true, in chain order. Rules a
            // and c hold and b does not, which gives "a\r\nc".
            var r = NewResume();
            var v = new Validator<Resume>(r)
                .Validate(s => s.Name == "张三", "a")
                .Validate(s => s.Name == "李四", "b")
                .Validate(s => true, "c");
            Assert.Equal("a\r\nc", v.ErrorMessageString);
            // A validator with no rules gives string.Empty.
            Assert.Equal(string.Empty, new Validator<Resume>(r).ErrorMessageString);
        }

        [Fact]
        public void ClientVipLevel_GetVipLevel_Bands()
        {
            // Each boundary belongs to the higher band: 99999 is Normal and 100000 is Vip1, 200000
            // is Vip2, 999999 is still Vip4 and 1000000 is Vip5.
            Assert.Equal(ClientVipLevel.Normal, ClientVipLevel.GetVipLevel(99999));
            Assert.Equal(ClientVipLevel.Vip1, ClientVipLevel.GetVipLevel(100000));
            Assert.Equal(ClientVipLevel.Vip2, ClientVipLevel.GetVipLevel(200000));
            Assert.Equal(ClientVipLevel.Vip4, ClientVipLevel.GetVipLevel(999999));
            Assert.Equal(ClientVipLevel.Vip5, ClientVipLevel.GetVipLevel(1000000));
        }

        [Fact]
        public void CallStatusCode_GetCode_PerProvider()
        {
            // The same raw code means different things for different providers. For RongLianYiTong
            // "000000" means answered and "0" means not, while for Feiyu "0" means answered.
            Assert.Equal(CallStatusCode.JieTing, CallStatusCode.GetCode(CallServiceProvider.RongLianYiTong, "000000"));
            Assert.Equal(CallStatusCode.WeiJieTing, CallStatusCode.GetCode(CallServiceProvider.RongLianYiTong, "0"));
            Assert.Equal(CallStatusCode.WeiJieTing, CallStatusCode.GetCode(CallServiceProvider.TianRun, "1"));
            Assert.Equal(CallStatusCode.JieTing, CallStatusCode.GetCode(CallServiceProvider.Feiyu, "0"));
        }

        [Fact]
        public void ResumeComparers_MatchOnTheirKeyFields()
        {
            // a and b differ only in Description and compare equal with equal hashes, while c
            // differs in company. Distinct over the three therefore gives 2.
            var a = new ResumeExperience { Company = "甲公司", JobTitle = "经理", DateFrom = new DateTime(2020, 1, 1), DateTo = new DateTime(2021, 1, 1), Description = "x" };
            var b = new ResumeExperience { Company = "甲公司", JobTitle = "经理", DateFrom = new DateTime(2020, 1, 1), DateTo = new DateTime(2021, 1, 1), Description = "y" };
            var c = new ResumeExperience { Company = "乙公司", JobTitle = "经理", DateFrom = new DateTime(2020, 1, 1), DateTo = new DateTime(2021, 1, 1) };
            var cmp = new ResumeExperienceComparer();
            Assert.True(cmp.Equals(a, b));
            Assert.Equal(cmp.GetHashCode(a), cmp.GetHashCode(b));
            Assert.False(cmp.Equals(a, c));
            Assert.Equal(2, new[] { a, b, c }.Distinct(cmp).Count());

            // The language comparer treats two entries with LanguageId "02" as one.
            var langs = new[] { new ResumeLanguage { LanguageId = "02" }, new ResumeLanguage { LanguageId = "02" }, new ResumeLanguage { LanguageId = "03" } };
            Assert.Equal(2, langs.Distinct(new ResumeLanguageComparer()).Count());
        }

        [Fact]
        public void Talent_DisplayNameIsPinyinTitle()
        {
            // DisplayName is a capital initial, Z here, followed by a title chosen by GenderId:
            // "2" gives 女士 and "1" gives 先生.
            var t = new Talent { Name = "张三", GenderId = "2" };
            t.InitDispalyName();
            Assert.Equal("Z女士", t.DisplayName);
            t.GenderId = "1";
            t.InitDispalyName();
            Assert.Equal("Z先生", t.DisplayName);
            // GenderId "0" empties the whole DisplayName, not just the title.
            t.GenderId = "0";
            t.InitDispalyName();
            Assert.Equal(string.Empty, t.DisplayName);
        }

        [Fact]
        public void Talent_NewFromStaff_AsksForEducationAndIndustry()
        {
            // A talent made from a staff has no education and no industry, so both checks report
            // them.
            var t = new Talent(new Staff { Name = "顾问" });
            Assert.Contains("请选择教育水平！", t.CheckBaseInfo());
            Assert.Contains("请选择行业", t.CheckCareerGoals());
        }

        [Fact]
        public void ResumeReportLimitService_HundredDistinctReportsADay()
        {
            // The service keeps its counts between calls, so this fact uses a staff id of its own.
            const int staffId = 910001;
            Assert.True(ResumeReportLimitService.CanView(staffId, 1));
            // Each of the first 100 distinct reports is viewable just before it is inserted.
            for (int id = 1; id <= 100; id++)
            {
                Assert.True(ResumeReportLimitService.CanView(staffId, id));
                ResumeReportLimitService.Insert(staffId, id);
            }
            // Seeing the same report again does not count.
            ResumeReportLimitService.Insert(staffId, 100);
            // After 100 distinct reports, a 101st is refused for this staff, while the next staff
            // id can still view it.
            Assert.False(ResumeReportLimitService.CanView(staffId, 101));
            Assert.True(ResumeReportLimitService.CanView(staffId + 1, 101));
        }

        [Fact]
        public void Client_DeliveryRate_AveragesTheJobs()
        {
            // With no jobs the rate is 0.
            var client = new Client();
            Assert.Equal(0m, client.DeliveryRate);
            // Each job's rate is RuZhi / NumberOfHiring, and a job hiring nobody counts as 0, so
            // the average is (2 / 4 + 0) / 2 = 0.25.
            client.Jobs.Add(new Job { RuZhi = 2, NumberOfHiring = 4 });
            client.Jobs.Add(new Job { RuZhi = 1, NumberOfHiring = 0 });
            Assert.Equal(0.25m, client.DeliveryRate);
        }

        [Fact]
        public void ExpendApplicationInvoice_ValidateSerialNumber_FindsConsecutiveNumbers()
        {
            // ValidateSerialNumber is true when no two invoice numbers are consecutive, whatever
            // their order.
            Func<string[], bool> validate = nos => new ExpendApplicationInvoice().ValidateSerialNumber(
                nos.Select(n => new ExpendApplicationInvoice { InvoiceNo = n, InvoiceType = 1 }).ToList());
            // 1005 and 1007 skip a number and pass. 1006 next to 1005 fails, even when it is
            // listed first or separated by 2000.
            Assert.True(validate(new[] { "1005", "1007", "2000" }));
            Assert.False(validate(new[] { "1006", "1005" }));
            Assert.False(validate(new[] { "1005", "2000", "1006" }));
        }

        [Fact]
        public void KnowledgeBank_NewFromStaff_StartsUnpublished()
        {
            // A knowledge bank entry created from a staff starts unpublished.
            var staff = new Staff { StaffId = 7, Name = "李四", CompanyId = 10, Company = new Company { Id = 10, CompanyName = "北京" } };
            Assert.Equal(KnowledgeBankIsPublish.No, new KnowledgeBank(staff).IsPublish);
        }

        [Fact]
        public void ResumeHandleRequest_StaffWithoutCompany()
        {
            // The staff has no company, so AppCompanyId and the log's CompanyId are both 0, and
            // the document weight is 1.
            var request = new ResumeHandleRequest(NewStaff(), "<html/>", 1, "h", "s", null, new DateTime(1990, 1, 1), "3", "1", null);
            Assert.Equal(0, request.AppCompanyId);
            Assert.Equal(0, request.ResumeHandleRequest_Doc.ResumeHandleRequest_Log.Single().CompanyId);
            Assert.Equal(1, request.ResumeHandleRequest_Doc.Weight);
        }

        [Fact]
        public void StatisticType_IdsAreDistinct()
        {
            // Reflection reads every public field of StatisticType as a static int, so any
            // repeated id makes the distinct count smaller.
            var ids = typeof(StatisticType).GetFields().Select(f => (int)f.GetValue(null)).ToList();
            Assert.Equal(ids.Count, ids.Distinct().Count());
        }

        [Fact]
        public void ResumeReport_SynchronizationFromResumeProject_ReplacesTheEntries()
        {
            // Synchronizing twice still leaves one project, so each call replaces the report's
            // entries rather than appending to them.
            var resume = NewResume();
            resume.ResumeProjectExperiences.Add(new ResumeProjectExperience { ProjectName = "甲" });
            var report = new ResumeReport();
            report.SynchronizationFromResumeProject(resume);
            report.SynchronizationFromResumeProject(resume);
            Assert.Equal(new[] { "甲" }, report.ResumeReportProjectExperiences.Select(p => p.ProjectName));
        }

        [Fact]
        public void QueryFilters_RunOnInMemoryLists()
        {
            // EffectiveCompany and OpeningLiveCompanies keep only status 1. OpeningCompanies also
            // keeps status 3 and drops 2, and with arguments 0 and 6 it returns only company 2,
            // the one in region 6.
            var open = new Company { Id = 1, Status = 1, RegionId = 5 };
            var suspended = new Company { Id = 2, Status = 3, RegionId = 6 };
            var closed = new Company { Id = 3, Status = 2, RegionId = 5 };
            var companies = new[] { open, suspended, closed }.AsQueryable();
            Assert.Equal(new[] { 1 }, companies.EffectiveCompany().Select(c => c.Id).ToArray());
            Assert.Equal(new[] { 1 }, companies.OpeningLiveCompanies().Select(c => c.Id).ToArray());
            Assert.Equal(new[] { 1, 2 }, companies.OpeningCompanies().Select(c => c.Id).ToArray());
            Assert.Equal(new[] { 2 }, companies.OpeningCompanies(0, 6).Select(c => c.Id).ToArray());

            // AliveCompanyStaffes keeps staff with Status "0" at an open company. It drops staff
            // 2, whose company is closed, and staff 3, whose Status is "1", while AllStaffes
            // returns all three.
            var staffs = new[]
            {
                new Staff { StaffId = 1, Status = "0", Company = open },
                new Staff { StaffId = 2, Status = "0", Company = closed },
                new Staff { StaffId = 3, Status = "1", Company = open },
            }.AsQueryable();
            Assert.Equal(new[] { 1 }, staffs.AliveCompanyStaffes().Select(s => s.StaffId).ToArray());
            Assert.Equal(new[] { 1, 2, 3 }, staffs.AllStaffes().Select(s => s.StaffId).ToArray());
        }
    }
}
