/*
 * Keeps a staff member's credit balance in memory and builds the staff entity with its defaults,
 * scalar fields and related collections. InitStaffCredit must run first: it picks the first
 * StaffCredits record or, when there is none and a score rule is found, creates one with the
 * rule's score, and it resets Tips and TempScoreLogs. AddStaffCredit and RemoveStaffCredit then
 * change StaffCredit.CreditScore directly and append a pending ScoreLog, plus a tip when a remark
 * is given. CheckBalance and RemoveStaffCredit report a shortfall through ErrorMessage.
 * SetLeaveCycle derives LeaveCycle in whole days from EntryTime and ClosedTime.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnenex.HeadHunter.Model.Common;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工
    /// </summary> 
    public partial class Staff
    {
        /// <summary>
        /// 老公司ID
        /// </summary>
        public int OldCompanyId = 1;

        #region
        /// <summary>
        /// 业管分成学分信息
        /// </summary>
        public StaffCredit StaffCredit { get; private set; }
        /// <summary>
        /// 临时学分日志
        /// </summary>
        public List<ScoreLog> TempScoreLogs { get; set; }
        /// <summary>
        /// 日志描述
        /// </summary>
        public List<TipScoreItem> Tips { get; set; }
        /// <summary>
        /// 当前学分
        /// </summary>
        public decimal CurrentStaffCreditScore { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 初始化学分信息
        /// </summary>
        public void InitStaffCredit()
        {
            // When StaffCredits holds several records, only the one enumerated first is used and
            // the others are ignored by every credit method here.
            var staffCredit = StaffCredits.FirstOrDefault();
            // Tips is replaced on every call, so tips collected before a repeat call are dropped;
            // AddStaffCredit and RemoveStaffCredit append to this list and need it to exist, so
            // this method must run before either of them.
            Tips = new List<TipScoreItem>();
            // A staff member with no credit record gets one created here, but only if a score rule
            // is found.
            if (staffCredit == null)
            {
                // The rule is looked up with fixed arguments; when it returns null no record is
                // created and StaffCredit ends up null, which CheckBalance then reports as an
                // insufficient balance.
                var rule = ScoreRulesData.GetScoreRule(100, "A", null);
                if (rule != null)
                {
                    // The rule's score becomes both the opening balance and the amount shown in
                    // the registration tip, so a rule scoring 10 starts the staff at 10 with one
                    // tip of 10.
                    int score = rule.Score;
                    //注册账户，增加新的记录。
                    Tips.Add(new TipScoreItem()
                    {
                        Description = "你注册了会员账号",
                        ScoreType = 1,
                        Score = score
                    });

                    // The record copies the StaffId this entity has at this moment; a later change
                    // to StaffId does not reach the new record.
                    staffCredit = new StaffCredit
                    {
                        StaffId = StaffId,
                        CreditScore = score
                    };
                    // Adding the record to StaffCredits means a later call finds it through
                    // FirstOrDefault and does not create a second one.
                    StaffCredits.Add(staffCredit);
                }
            }
            // TempScoreLogs starts empty on every call and then collects the ScoreLog entries
            // produced by AddStaffCredit and RemoveStaffCredit since the last initialization.
            TempScoreLogs = new List<ScoreLog>();
            // StaffCredit has a private setter, so this is where it is assigned; the add and
            // remove methods change this same object, so their balance changes show in the record
            // held by StaffCredits.
            StaffCredit = staffCredit;
            // CurrentStaffCreditScore is a snapshot taken here: later AddStaffCredit or
            // RemoveStaffCredit calls change StaffCredit.CreditScore but leave this value as it
            // was, and it is 0 when no record exists.
            CurrentStaffCreditScore = staffCredit != null ? staffCredit.CreditScore : 0;
        }

        /// <summary>
        /// 判断学分是否足够
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool CheckBalance(decimal amount)
        {
            // A missing record is treated like an empty balance and fails with the same message as
            // a shortfall, so ErrorMessage alone does not tell the two cases apart.
            if (StaffCredit == null)
            {
                ErrorMessage = "您当前的R币余额不足以完成本次支付";
                return false;
            }
            // The comparison is strict, so a balance exactly equal to the amount passes: with 50
            // credits, 50 is allowed and 50.01 is refused.
            if (StaffCredit.CreditScore < amount)
            {
                ErrorMessage = "您当前的R币余额不足以完成本次支付";
                return false;
            }
            // ErrorMessage is not cleared on success, so a message from an earlier failed check is
            // still readable after a later passing one.
            return true;
        }
        /// <summary>
        /// 增加学分
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="dataId"></param>
        /// <param name="dataType"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public bool AddStaffCredit(decimal amount, int dataId, int dataType, string recordNum = "", string remark = null)
        {
            // The amount is added as given, with no sign or balance check; StaffCredit must
            // already have been set to a non-null record by InitStaffCredit.
            StaffCredit.CreditScore += amount;
            // A tip is added only when a remark is given, but the ScoreLog below is written either
            // way.
            if (!String.IsNullOrEmpty(remark))
            {
                // ScoreType 1 marks an increase, matching the direction value 1 passed to ScoreLog
                // below and the registration tip built in InitStaffCredit.
                Tips.Add(new TipScoreItem()
                {
                    Description = remark,
                    ScoreType = 1,
                    Score = amount
                });
            }
            // The log goes into TempScoreLogs, not ScoreLogs, and carries the amount, direction 1,
            // StaffCredit.StaffId, the record number (an empty string by default) and the remark,
            // which may be null.
            TempScoreLogs.Add(new ScoreLog(dataId, dataType, amount, 1, StaffCredit.StaffId, recordNum, remark));
            // Always returns true.
            return true;
        }
        /// <summary>
        /// 移走学分
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="dataId"></param>
        /// <param name="dataType"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public bool RemoveStaffCredit(decimal amount, int dataId, int dataType, string recordNum = "", string remark = null)
        {
            // Same strict test as CheckBalance, so the balance may reach exactly zero: 30 minus 30
            // leaves 0, while 30.5 against a balance of 30 is refused.
            if (StaffCredit.CreditScore < amount)
            {
                // On refusal nothing else changes: the balance, Tips and TempScoreLogs stay
                // untouched and only ErrorMessage is set.
                ErrorMessage = "您当前的R币余额不足以完成本次支付";
                return false;
            }
            // The balance is lowered first; the tip and the log below then record the same amount.
            StaffCredit.CreditScore -= amount;
            if (!string.IsNullOrEmpty(remark))
            {
                // ScoreType 2 marks a deduction; the tip's Score holds the positive amount and
                // ScoreType carries the direction.
                Tips.Add(new TipScoreItem()
                {
                    Description = remark,
                    ScoreType = 2,
                    Score = amount
                });
            }
            // Direction 2 is passed to ScoreLog with the amount kept positive, mirroring the log
            // written by AddStaffCredit.
            TempScoreLogs.Add(new ScoreLog(dataId, dataType, amount, 2, StaffCredit.StaffId, recordNum, remark));
            return true;
        }

        /// <summary>
        /// 设置离职周期
        /// </summary>
        public void SetLeaveCycle()
        {
            // Both ends must be set: EntryTime must have a value and ClosedTime must differ from
            // DateTime.MinValue, which the constructor's new DateTime(0) also equals, so a freshly
            // built Staff gets 0.
            if (EntryTime.HasValue && ClosedTime != DateTime.MinValue)
            {
                // Convert.ToDateTime turns the nullable EntryTime into a plain DateTime; the check
                // above ensures it holds a value.
                var date = Convert.ToDateTime(EntryTime);
                // If ClosedTime is earlier than EntryTime the span, and so LeaveCycle, is
                // negative.
                var keepDays = ClosedTime - date;
                // TimeSpan.Days counts whole days only, so a span of 45 days and 20 hours gives
                // 45.
                LeaveCycle = keepDays.Days;//计算离职周期
            }
            else
            {
                // A missing end sets LeaveCycle to 0 rather than leaving it null.
                LeaveCycle = 0;
            }
        }
        #endregion

        /// <summary>
        /// Gives the listed scalar fields empty strings, "0" codes or zero, gives the dates new
        /// DateTime(0), and gives every navigation collection an empty HashSet, so role, region and
        /// picture lookups on a new instance find empty collections instead of null.
        /// </summary>
        public Staff()
        {
            Name = "";
            // new DateTime(0) is zero ticks, the same instant as DateTime.MinValue and the
            // Undefined date constants, so CreatedTime reads as unset until CreateNew or a caller
            // assigns it.
            CreatedTime = new DateTime(0);
            Gender = "0";
            // EntryTime is nullable but is given a value here, so EntryTime.HasValue is true on a
            // new instance and SetLeaveCycle relies on ClosedTime to detect the unset case.
            EntryTime = new DateTime(0);
            MobileNumber = "";
            TelNumber = "";
            Email = "";
            QQ = "";
            MSN = "";
            Status = "0";
            // Birthdate also gets a value rather than null, so Age sees HasValue as true and
            // measures from DateTime.MinValue until a real birth date is set.
            Birthdate = new DateTime(0);
            // HukouLocation starts as "00" here; CreateNew replaces it with Location.None.
            HukouLocation = "00";
            LoginAccount = "";
            LoginPassword = "";
            EnFirstname = "";
            EnLastname = "";
            PhotoAccessCode = "";
            Ticket = "";
            // After this line ClosedTime equals UndefinedClosedTime, which is the condition
            // SetLeaveCycle tests for a missing close date.
            ClosedTime = new DateTime(0);
            // Education level "0" is the same code as UndefinedEducationLevel.
            EducationLevel = "0";
            // SalaryAlgorithm 0 matches SalaryAlgorithmType.Undefined.
            SalaryAlgorithm = 0;
            Salary = "";
            BaseSalary = 0;
            PreformanceSalary = 0;
            TotalSalary = 0;
            EmailAccount = "";
            EmailPwd = "";
            EmailSign = "";
            SchoolName = "";
            MajorName = "";
            GraduatedYear = 0;
            GraduatedMonth = 0;
            MaritalStatus = "0";
            FertilityStatus = "0";
            PersonalId = "";
            EthnicityCategory = "0";
            WeixinCode = "";
            // IsFirstModifyPwd is an int flag starting at 1; CreateNew sets the same value.
            IsFirstModifyPwd = 1;
            // From here on every navigation collection starts empty; HasRoles, IsRegionManager and
            // GetPicture enumerate StaffRoles, Regions and Pictures directly, so they rely on
            // these collections existing.
            Attachments2 = new HashSet<Attachment2>();
            Underling = new HashSet<Staff>();
            PersonHomeAccessLogs = new HashSet<PersonHomeAccessLog>();
            Articles = new HashSet<Article>();
            Articles1 = new HashSet<Article>();
            Articles2 = new HashSet<Article>();
            CallEvaluations = new HashSet<CallEvaluation>();
            Pictures = new HashSet<Picture>();
            Consultants = new HashSet<Consultant>();
            CooperativeEnterprises = new HashSet<CooperativeEnterprise>();
            Regions = new HashSet<Region>();
            ExpendApplications = new HashSet<ExpendApplication>();
            ExpendApplications1 = new HashSet<ExpendApplication>();
            ExpendApplicationFlows = new HashSet<ExpendApplicationFlow>();
            ExpendApplications2 = new HashSet<ExpendApplication>();
            ResumeTagLogs = new HashSet<ResumeTagLog>();
            TagLogs = new HashSet<TagLog>();
            Stocks = new HashSet<Stock>();
            ResumeHandleRequests = new HashSet<ResumeHandleRequest>();
            KnowledgeBank_Digg = new HashSet<KnowledgeBank_Digg>();
            AttendanceFillVacancies = new HashSet<AttendanceFillVacancy>();
            ClientVerifies = new HashSet<ClientVerify>();
            ClientVerifyApplications = new HashSet<ClientVerifyApplication>();
            ClientVerifyApplications1 = new HashSet<ClientVerifyApplication>();
            LecturerAppointments = new HashSet<LecturerAppointment>();
            ApplyJoinJobs = new HashSet<ApplyJoinJob>();
            CandidateDimissionDebts = new HashSet<CandidateDimissionDebt>();
            ResumeEvaluates = new HashSet<ResumeEvaluate>();
            ResumeContributionLogs = new HashSet<ResumeContributionLog>();
            StaffResumeContributions = new HashSet<StaffResumeContribution>();
            TalentMappingCompanies = new HashSet<TalentMappingCompany>();
            TalentMappingListTags = new HashSet<TalentMappingListTag>();
            TalentMappingLists = new HashSet<TalentMappingList>();
            TalentMappingListAuths = new HashSet<TalentMappingListAuth>();
            // StaffCredits is the collection InitStaffCredit reads and, for a staff member without
            // a record, adds to.
            StaffCredits = new HashSet<StaffCredit>();
            Lecturers = new HashSet<Lecturer>();
            Lecturers1 = new HashSet<Lecturer>();
            StaffPerformanceTargets = new HashSet<StaffPerformanceTarget>();
            Question_Like = new HashSet<Question_Like>();
            Comment_Like = new HashSet<Comment_Like>();
            Salaries = new HashSet<Salary>();
            Salaries1 = new HashSet<Salary>();
            IndustryCircles = new HashSet<IndustryCircle>();
            StaffIndustries = new HashSet<StaffIndustry>();
            StaffPersonalIndustries = new HashSet<StaffPersonalIndustry>();
            ResignApplies = new HashSet<ResignApply>();
            StaffContractRecords = new HashSet<StaffContractRecord>();
            StaffFileCorrelations = new HashSet<StaffFileCorrelation>();
            EmployerLeaveFeedbacks = new HashSet<EmployerLeaveFeedback>();
            EmployerLeaveFeedbacks1 = new HashSet<EmployerLeaveFeedback>();
            EmployerConfirmLetters = new HashSet<EmployerConfirmLetter>();
            CompanyIncomeCompareRecords = new HashSet<CompanyIncomeCompareRecord>();
            FinanceInnerShares = new HashSet<FinanceInnerShare>();
            FavouriteResumes = new HashSet<FavouriteResume>();
            StaffStatistics = new HashSet<StaffStatistic>();
            ResumeEditLogs = new HashSet<ResumeEditLog>();
            // ScoreLogs is a separate collection from TempScoreLogs; the credit methods in this
            // file write only to TempScoreLogs.
            ScoreLogs = new HashSet<ScoreLog>();
            ResumeEvaluates1 = new HashSet<ResumeEvaluate>();
            UserGuidances = new HashSet<UserGuidance>();
            StaffGoodIndustries = new HashSet<StaffGoodIndustry>();
            StaffGoodLocations = new HashSet<StaffGoodLocation>();
            StaffGoodOccupations = new HashSet<StaffGoodOccupation>();
            StaffTeamMembers = new HashSet<StaffTeamMember>();
            WorkOrderProgresses = new HashSet<WorkOrderProgress>();
            WorkOrderProgresses1 = new HashSet<WorkOrderProgress>();
            TalentCustomResumeLibraries = new HashSet<TalentCustomResumeLibrary>();
            StaffShortcuts = new HashSet<StaffShortcut>();
            ClientComplaintWorkOrderProgresses = new HashSet<ClientComplaintWorkOrderProgress>();
            ClientContractOtherApplies = new HashSet<ClientContractOtherApply>();
            ClientContractOtherApplies1 = new HashSet<ClientContractOtherApply>();
            ClientNameModifyApplies = new HashSet<ClientNameModifyApply>();
            ClientNameModifyApplies1 = new HashSet<ClientNameModifyApply>();
            ClientContractOtherApplies2 = new HashSet<ClientContractOtherApply>();
            ClientNameModifyApplies2 = new HashSet<ClientNameModifyApply>();
            ClientMemoes = new HashSet<ClientMemo>();
            JobRemarks = new HashSet<JobRemark>();
            // StaffRoles is read by HasRole, HasRoles, GetRoleIds, GetStaffRoleId, HasPermission
            // and Permissions, and SetStaffRoles appends to it.
            StaffRoles = new HashSet<StaffRole>();
            StaffGoodAbilities = new HashSet<StaffGoodAbility>();
            StaffGoodAtLinks = new HashSet<StaffGoodAtLink>();
            StaffGoodDispositions = new HashSet<StaffGoodDisposition>();
            ClientTrialOrders = new HashSet<ClientTrialOrder>();
            ClientEvaluateForms = new HashSet<ClientEvaluateForm>();
            DeliveryCenterStatistics = new HashSet<DeliveryCenterStatistic>();
            ClientContactInfoAlterLogs = new HashSet<ClientContactInfoAlterLog>();
            ClientViewLogs = new HashSet<ClientViewLog>();
            ClientRemindWorkOrders = new HashSet<ClientRemindWorkOrder>();
            StaffRelationCompanies = new HashSet<StaffRelationCompany>();
            ClientRemindWorkOrders1 = new HashSet<ClientRemindWorkOrder>();
            ClientTrackingServices = new HashSet<ClientTrackingService>();
            ClientRemindWorkOrderLogs = new HashSet<ClientRemindWorkOrderLog>();
            ClientRemindWorkOrderLogs1 = new HashSet<ClientRemindWorkOrderLog>();
            StaffGoodAreas = new HashSet<StaffGoodArea>();
        }

        #region Primitive Properties

        /// <summary>
        /// StaffId drives Equals, CacheKey, the seven-digit code and the picture lookup, and is
        /// copied into a credit record created by InitStaffCredit.
        /// </summary>
        public int StaffId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public System.DateTime CreatedTime
        {
            get;
            set;
        }

        /// <summary>
        /// CompanyId is compared with fixed IDs by IsHQStaff (1) and by IsJTStaff and IsKeFu (84);
        /// a null value matches none of them.
        /// </summary>
        public Nullable<int> CompanyId
        {
            get;
            set;
        }

        /// <summary>
        /// DepartmentId is tested against fixed IDs by IsBusinessDepartment, StaffRoleType and
        /// IsJtKeFu; a null value never equals any of them.
        /// </summary>
        public Nullable<int> DepartmentId
        {
            get;
            set;
        }

        public string Gender
        {
            get;
            set;
        }

        public Nullable<System.DateTime> EntryTime
        {
            get;
            set;
        }

        /// <summary>
        /// Most role flags test PositionId against fixed IDs; when it is null, == comparisons are
        /// false and GetValueOrDefault turns it into 0.
        /// </summary>
        public Nullable<int> PositionId
        {
            get;
            set;
        }

        public string MobileNumber
        {
            get;
            set;
        }

        public string TelNumber
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public string QQ
        {
            get;
            set;
        }

        public string MSN
        {
            get;
            set;
        }

        public Nullable<int> BusinessScopeId
        {
            get;
            set;
        }

        /// <summary>
        /// IsZhuli needs LeaderId set and the Leader navigation loaded before it calls IsGuwen on
        /// the leader.
        /// </summary>
        public Nullable<int> LeaderId
        {
            get;
            set;
        }

        public Nullable<int> RecruitmentChannelId
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public Nullable<System.DateTime> Birthdate
        {
            get;
            set;
        }

        public string HukouLocation
        {
            get;
            set;
        }

        public string LoginAccount
        {
            get;
            set;
        }

        public string LoginPassword
        {
            get;
            set;
        }

        public Nullable<int> StaffResumeId
        {
            get;
            set;
        }

        /// <summary>
        /// StaffRoleId is a single role ID checked alongside StaffRoles: HasRoles considers it even
        /// when StaffRoles is empty, HasRole only when StaffRoles has entries, and GetRoleIds
        /// leaves it out.
        /// </summary>
        public Nullable<int> StaffRoleId
        {
            get;
            set;
        }

        public string EnFirstname
        {
            get;
            set;
        }

        public string EnLastname
        {
            get;
            set;
        }

        public string PhotoAccessCode
        {
            get;
            set;
        }

        public string Ticket
        {
            get;
            set;
        }

        /// <summary>
        /// ClosedTime uses DateTime.MinValue rather than null for a missing date, and SetLeaveCycle
        /// reads it that way.
        /// </summary>
        public System.DateTime ClosedTime
        {
            get;
            set;
        }

        public string EducationLevel
        {
            get;
            set;
        }

        /// <summary>
        /// Values are those of SalaryAlgorithmType: 0 undefined, 1 before tax, 2 after tax.
        /// </summary>
        public int SalaryAlgorithm
        {
            get;
            set;
        }

        public string Salary
        {
            get;
            set;
        }

        public decimal BaseSalary
        {
            get;
            set;
        }

        public decimal PreformanceSalary
        {
            get;
            set;
        }

        public decimal TotalSalary
        {
            get;
            set;
        }

        /// <summary>
        /// EmailAccountType keys the MailAccountSmtpConfig lookups; SmtpConfig, EmailFullAccount
        /// and IsEmailValidate first check it against MailAccountType.AllOfUserful, while
        /// EmailAddress indexes the suffix lookup directly.
        /// </summary>
        public int EmailAccountType
        {
            get;
            set;
        }

        public string EmailAccount
        {
            get;
            set;
        }

        public string EmailPwd
        {
            get;
            set;
        }

        public string EmailSign
        {
            get;
            set;
        }

        public string SchoolName
        {
            get;
            set;
        }

        public string MajorName
        {
            get;
            set;
        }

        public int GraduatedYear
        {
            get;
            set;
        }

        public int GraduatedMonth
        {
            get;
            set;
        }

        public string MaritalStatus
        {
            get;
            set;
        }

        public string FertilityStatus
        {
            get;
            set;
        }

        public string PersonalId
        {
            get;
            set;
        }

        public string EthnicityCategory
        {
            get;
            set;
        }

        public string WeixinCode
        {
            get;
            set;
        }

        public int TelnonoStaffId
        {
            get;
            set;
        }

        public string TelnonoStaffName
        {
            get;
            set;
        }

        public int TuijianStaffId
        {
            get;
            set;
        }

        public string TuijianStaffName
        {
            get;
            set;
        }

        public Nullable<int> Level
        {
            get;
            set;
        }

        /// <summary>
        /// InitDefaultPublicClientQuotaLimit lowers any value above 10 to 10.
        /// </summary>
        public int PublicClientQuotaLimit
        {
            get;
            set;
        }

        public decimal TrafficAllowance
        {
            get;
            set;
        }

        public decimal MealAllowance
        {
            get;
            set;
        }

        public decimal JobAllowance
        {
            get;
            set;
        }

        public decimal CompanyAllowance
        {
            get;
            set;
        }

        public decimal OtherAllowance
        {
            get;
            set;
        }

        /// <summary>
        /// Each social-insurance base paired with its personal and unit ratio feeds
        /// InitPaySSStatus, which sets IsPaySS when any pair has a positive base and a positive
        /// ratio.
        /// </summary>
        public decimal BaseSS
        {
            get;
            set;
        }

        public decimal PensionRadioSS
        {
            get;
            set;
        }

        public decimal MedicalRadioSS
        {
            get;
            set;
        }

        public decimal IllBessradioSS
        {
            get;
            set;
        }

        public decimal UnemploymentRadioSS
        {
            get;
            set;
        }

        /// <summary>
        /// BaseAcc together with PersonRadioAcc or UnitRadioAcc decides IsPayAcc in
        /// InitPayAccStatus.
        /// </summary>
        public decimal BaseAcc
        {
            get;
            set;
        }

        public decimal PersonRadioAcc
        {
            get;
            set;
        }

        public decimal MedicalBaseSS
        {
            get;
            set;
        }

        /// <summary>
        /// Stored flag; InitPaySSStatus recomputes it from the base and ratio fields, and it does
        /// not follow later changes to those fields until that method runs again.
        /// </summary>
        public bool IsPaySS
        {
            get;
            set;
        }

        public bool IsPayAcc
        {
            get;
            set;
        }

        public System.DateTime? ContractDateFrom
        {
            get;
            set;
        }

        public System.DateTime? ContractDateTo
        {
            get;
            set;
        }

        public bool IsNormalAttendance
        {
            get;
            set;
        }

        public string IdentityName
        {
            get;
            set;
        }

        public decimal SeniorityPay
        {
            get;
            set;
        }

        public decimal UnemploymentBaseSS
        {
            get;
            set;
        }

        public decimal MaternityBaseSS
        {
            get;
            set;
        }

        public decimal MaternityRadioSS
        {
            get;
            set;
        }

        public decimal MaternityUnitRadioSS
        {
            get;
            set;
        }

        public decimal WorkInjuryBaseSS
        {
            get;
            set;
        }

        public decimal WorkInjuryRadioSS
        {
            get;
            set;
        }

        public decimal WorkInjuryUnitRadioSS
        {
            get;
            set;
        }

        public decimal PensionUnitRadioSS
        {
            get;
            set;
        }

        public decimal UnemploymentUnitRadioSS
        {
            get;
            set;
        }

        public decimal MedicalUnitRadioSS
        {
            get;
            set;
        }

        public decimal UnitRadioAcc
        {
            get;
            set;
        }

        public decimal BasicMedicalBaseSS
        {
            get;
            set;
        }

        public decimal BasicMedicalRadioSS
        {
            get;
            set;
        }

        public decimal BasicMedicalUnitRadioSS
        {
            get;
            set;
        }

        public int? CensusRegistType
        {
            get;
            set;
        }

        public int Constellation
        {
            get;
            set;
        }

        public string LastCompany
        {
            get;
            set;
        }


        public string LastJob
        {
            get;
            set;
        }
        public DateTime? ProbationEndDate
        {
            get;
            set;
        }
        public decimal ProbationarySalary
        {
            get;
            set;
        }
        /// <summary>
        /// 转正员工，按月算薪
        /// </summary>
        public bool IsFormatStaff
        {
            // OverdueProbation returns this flag unchanged.
            get;
            set;
        }
        public decimal ProbationaryBaseSalary
        {
            get;
            set;
        }
        public decimal ProbationaryPreformanceSalary
        {
            get;
            set;
        }
        public int ProbationarySalaryAlgorithm
        {
            get;
            set;
        }
        public string Eme_ContactName
        {
            get;
            set;
        }
        public string Eme_ContactRelation
        {
            get;
            set;
        }
        public string Eme_ContactPhone
        {
            get;
            set;
        }
        public string Eme_ContactCompany
        {
            get;
            set;
        }
        public string Eme_ContactAddr
        {
            get;
            set;
        }
        public string PersonalInfo
        {
            get;
            set;
        }

        public bool IsReadHandbook
        {
            get;
            set;
        }
        public int FullMemberStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 公开个人信息开关
        /// </summary>
        public bool? PersionInfoSwitch
        {
            get;
            set;
        }

        public decimal? Competitivenes
        {
            get;
            set;
        }

        public int NotCooperationType
        {
            get;
            set;
        }

        public int CooperationStatus
        {
            get;
            set;
        }

        public int LeaveStatus
        {
            get;
            set;
        }

        public System.DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Whole days between EntryTime and ClosedTime as written by SetLeaveCycle; 0 when either
        /// end is unset.
        /// </summary>
        public Nullable<int> LeaveCycle
        {
            get;
            set;
        }
        public Nullable<int> OrderCycle
        {
            get;
            set;
        }


        public int IsFirstModifyPwd
        {
            get;
            set;
        }

        public DateTime LastModifyTime
        {
            get;
            set;
        }

        public decimal GoodMinSalary
        {
            get;
            set;
        }
        public decimal GoodMaxSalary
        {
            get;
            set;
        }
        public int PreferenceSettingStatus
        {
            get;
            set;
        }
        public DateTime NextPreferenceSetTime
        {
            get;
            set;
        }
        /// <summary>
        /// 企业微信活码
        /// </summary>
        public string WeComQrCode
        {
            get;
            set;
        }
        public DateTime LastLoginTime
        {
            get;
            set;
        }

        public string EmployeeRank
        {
            get;
            set;
        }
        public int SystemBGCode
        {
            get;
            set;
        }
        public int AccountStatus
        {
            get;
            set;
        }

        public int PostType
        {
            get;
            set;
        }

        /// <summary>
        /// 公积金缴纳地
        /// </summary>
        public string AccDepositUnit
        {
            get;
            set;
        }

        /// <summary>
        /// The three SeriousInsurance fields are not part of the InitPaySSStatus test.
        /// </summary>
        public decimal SeriousInsuranceSS
        {
            get;
            set;
        }

        public decimal SeriousInsuranceRadioSS
        {
            get;
            set;
        }

        public decimal SeriousInsuranceUnitRadioSS
        {
            get;
            set;
        }

        /// <summary>
        /// 员工身份证类型
        /// </summary>
        public int BirthdateType
        {
            get;
            set;
        }
        #endregion

        #region Navigation Properties

        public virtual BusinessScope BusinessScope
        {
            get;
            set;
        }

        public virtual Company Company
        {
            get;
            set;
        }

        public virtual Department Department
        {
            get;
            set;
        }

        public virtual Position Position
        {
            get;
            set;
        }

        public virtual RecruitmentChannel RecruitmentChannel
        {
            get;
            set;
        }

        /// <summary>
        /// The Permissions of this Role are combined with those of every StaffRole's Role by
        /// HasPermission and the Permissions property.
        /// </summary>
        public virtual Role Role
        {
            get;
            set;
        }

        public virtual StaffResume StaffResume
        {
            get;
            set;
        }

        public virtual ICollection<Attachment2> Attachments2
        {
            get;
            set;
        }

        public virtual MyTelnonoResumeLimit MyTelnonoResumeLimit
        {
            get;
            set;
        }

        public virtual ICollection<Staff> Underling
        {
            get;
            set;
        }

        /// <summary>
        /// IsZhuli calls IsGuwen on this Leader, so it must be loaded for that check to pass.
        /// </summary>
        public virtual Staff Leader
        {
            get;
            set;
        }

        public virtual ICollection<PersonHomeAccessLog> PersonHomeAccessLogs
        {
            get;
            set;
        }

        public virtual ICollection<Article> Articles
        {
            get;
            set;
        }

        public virtual ICollection<Article> Articles1
        {
            get;
            set;
        }

        public virtual ICollection<Article> Articles2
        {
            get;
            set;
        }

        public virtual ICollection<CallEvaluation> CallEvaluations
        {
            get;
            set;
        }

        /// <summary>
        /// GetPicture filters these by StaffId and Category to find avatar URLs.
        /// </summary>
        public virtual ICollection<Picture> Pictures
        {
            get;
            set;
        }

        public virtual ICollection<Consultant> Consultants
        {
            get;
            set;
        }

        public virtual ICollection<CooperativeEnterprise> CooperativeEnterprises
        {
            get;
            set;
        }

        /// <summary>
        /// IsRegionManager returns true as soon as any region here has IsOpend equal to 1.
        /// </summary>
        public virtual ICollection<Region> Regions
        {
            get;
            set;
        }

        public virtual ICollection<ExpendApplication> ExpendApplications
        {
            get;
            set;
        }

        public virtual ICollection<ExpendApplication> ExpendApplications1
        {
            get;
            set;
        }

        public virtual ICollection<ExpendApplicationFlow> ExpendApplicationFlows
        {
            get;
            set;
        }

        public virtual ICollection<ExpendApplication> ExpendApplications2
        {
            get;
            set;
        }

        public virtual ICollection<ResumeTagLog> ResumeTagLogs
        {
            get;
            set;
        }

        public virtual ICollection<TagLog> TagLogs
        {
            get;
            set;
        }

        public virtual ICollection<Stock> Stocks
        {
            get;
            set;
        }

        public virtual ICollection<ResumeHandleRequest> ResumeHandleRequests
        {
            get;
            set;
        }

        public virtual ICollection<KnowledgeBank_Digg> KnowledgeBank_Digg
        {
            get;
            set;
        }

        public virtual ICollection<AttendanceFillVacancy> AttendanceFillVacancies
        {
            get;
            set;
        }

        public virtual ICollection<ClientVerify> ClientVerifies
        {
            get;
            set;
        }

        public virtual ICollection<ClientVerifyApplication> ClientVerifyApplications
        {
            get;
            set;
        }

        public virtual ICollection<ClientVerifyApplication> ClientVerifyApplications1
        {
            get;
            set;
        }

        public virtual ICollection<LecturerAppointment> LecturerAppointments
        {
            get;
            set;
        }

        public virtual ICollection<ApplyJoinJob> ApplyJoinJobs
        {
            get;
            set;
        }

        public virtual ICollection<CandidateDimissionDebt> CandidateDimissionDebts
        {
            get;
            set;
        }

        public virtual ICollection<ResumeEvaluate> ResumeEvaluates
        {
            get;
            set;
        }

        public virtual ICollection<ResumeContributionLog> ResumeContributionLogs
        {
            get;
            set;
        }

        public virtual ICollection<StaffResumeContribution> StaffResumeContributions
        {
            get;
            set;
        }
        public virtual ICollection<TalentMappingCompany> TalentMappingCompanies
        {
            get;
            set;
        }

        public virtual ICollection<TalentMappingListTag> TalentMappingListTags
        {
            get;
            set;
        }

        public virtual ICollection<TalentMappingList> TalentMappingLists
        {
            get;
            set;
        }

        public virtual ICollection<TalentMappingListAuth> TalentMappingListAuths
        {
            get;
            set;
        }

        public virtual ICollection<StaffCredit> StaffCredits
        {
            get;
            set;
        }

        public virtual ICollection<Lecturer> Lecturers
        {
            get;
            set;
        }

        public virtual ICollection<Lecturer> Lecturers1
        {
            get;
            set;
        }

        public virtual ICollection<StaffPerformanceTarget> StaffPerformanceTargets
        {
            get;
            set;
        }

        public virtual ICollection<Question_Like> Question_Like
        {
            get;
            set;
        }

        public virtual ICollection<Comment_Like> Comment_Like
        {
            get;
            set;
        }

        public virtual ICollection<Salary> Salaries
        {
            get;
            set;
        }

        public virtual ICollection<Salary> Salaries1
        {
            get;
            set;
        }

        public virtual ICollection<IndustryCircle> IndustryCircles
        {
            get;
            set;
        }

        public virtual ICollection<StaffIndustry> StaffIndustries
        {
            get;
            set;
        }

        public virtual ICollection<StaffPersonalIndustry> StaffPersonalIndustries
        {
            get;
            set;
        }

        public virtual ICollection<ResignApply> ResignApplies
        {
            get;
            set;
        }

        public virtual ICollection<StaffContractRecord> StaffContractRecords
        {
            get;
            set;
        }
        public virtual ICollection<StaffFileCorrelation> StaffFileCorrelations
        {
            get;
            set;
        }
        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks
        {
            get;
            set;
        }

        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks1
        {
            get;
            set;
        }

        public virtual ICollection<EmployerConfirmLetter> EmployerConfirmLetters
        {
            get;
            set;
        }

        public virtual ICollection<CompanyIncomeCompareRecord> CompanyIncomeCompareRecords
        {
            get;
            set;
        }

        public virtual ICollection<FinanceInnerShare> FinanceInnerShares
        {
            get;
            set;
        }

        public virtual ICollection<FavouriteResume> FavouriteResumes
        {
            get;
            set;
        }
        public virtual ICollection<StaffStatistic> StaffStatistics
        {
            get;
            set;
        }
        public virtual ICollection<ResumeEditLog> ResumeEditLogs
        {
            get;
            set;
        }

        public virtual ICollection<ScoreLog> ScoreLogs
        {
            get;
            set;
        }

        public virtual ICollection<ResumeEvaluate> ResumeEvaluates1
        {
            get;
            set;
        }

        public virtual ICollection<UserGuidance> UserGuidances
        {
            get;
            set;
        }

        public virtual ICollection<StaffGoodIndustry> StaffGoodIndustries
        {
            get;
            set;
        }

        public virtual ICollection<StaffGoodLocation> StaffGoodLocations
        {
            get;
            set;
        }

        public virtual ICollection<StaffGoodOccupation> StaffGoodOccupations
        {
            get;
            set;
        }

        public virtual ICollection<StaffTeamMember> StaffTeamMembers
        {
            get;
            set;
        }
        public virtual ICollection<WorkOrderProgress> WorkOrderProgresses
        {
            get;
            set;
        }
        public virtual ICollection<WorkOrderProgress> WorkOrderProgresses1
        {
            get;
            set;
        }

        public virtual ICollection<TalentCustomResumeLibrary> TalentCustomResumeLibraries
        {
            get;
            set;
        }

        public virtual ICollection<StaffShortcut> StaffShortcuts
        {
            get;
            set;
        }

        public virtual ICollection<ClientComplaintWorkOrderProgress> ClientComplaintWorkOrderProgresses
        {
            get;
            set;
        }
        public virtual ICollection<ClientContractOtherApply> ClientContractOtherApplies
        {
            get;
            set;
        }

        public virtual ICollection<ClientContractOtherApply> ClientContractOtherApplies1
        {
            get;
            set;
        }

        public virtual ICollection<ClientNameModifyApply> ClientNameModifyApplies
        {
            get;
            set;
        }
        public virtual ICollection<ClientNameModifyApply> ClientNameModifyApplies1
        {
            get;
            set;
        }
        public virtual ICollection<ClientContractOtherApply> ClientContractOtherApplies2
        {
            get;
            set;
        }
        public virtual ICollection<ClientNameModifyApply> ClientNameModifyApplies2
        {
            get;
            set;
        }

        public virtual ICollection<ClientMemo> ClientMemoes
        {
            get;
            set;
        }
        public virtual ICollection<JobRemark> JobRemarks
        {
            get;
            set;
        }
        public virtual ICollection<StaffRole> StaffRoles
        {
            get;
            set;
        }
        public virtual ICollection<StaffGoodAbility> StaffGoodAbilities
        {
            get;
            set;
        }
        public virtual ICollection<StaffGoodAtLink> StaffGoodAtLinks
        {
            get;
            set;
        }

        public virtual ICollection<StaffGoodDisposition> StaffGoodDispositions
        {
            get;
            set;
        }
        public virtual ICollection<ClientTrialOrder> ClientTrialOrders
        {
            get;
            set;
        }
        public virtual ICollection<ClientEvaluateForm> ClientEvaluateForms
        {
            get;
            set;
        }

        public virtual ICollection<DeliveryCenterStatistic> DeliveryCenterStatistics
        {
            get;
            set;
        }

        public virtual ICollection<ClientContactInfoAlterLog> ClientContactInfoAlterLogs
        {
            get;
            set;
        }

        public virtual ICollection<ClientViewLog> ClientViewLogs
        {
            get;
            set;
        }

        public virtual ICollection<ClientRemindWorkOrder> ClientRemindWorkOrders
        {
            get;
            set;
        }

        public virtual ICollection<StaffRelationCompany> StaffRelationCompanies
        {
            get;
            set;
        }

        public virtual ICollection<ClientRemindWorkOrder> ClientRemindWorkOrders1
        {
            get;
            set;
        }
        public virtual ICollection<ClientTrackingService> ClientTrackingServices
        {
            get;
            set;
        }

        public virtual ICollection<ClientRemindWorkOrderLog> ClientRemindWorkOrderLogs
        {
            get;
            set;
        }

        public virtual ICollection<ClientRemindWorkOrderLog> ClientRemindWorkOrderLogs1
        {
            get;
            set;
        }

        public virtual ICollection<StaffGoodArea> StaffGoodAreas
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Integer codes for SalaryAlgorithm; they are static readonly fields rather than
        /// constants, so they cannot serve as switch case labels.
        /// </summary>
        public static class SalaryAlgorithmType
        {
            public static readonly int Undefined = 0;
            public static readonly int BeforeTax = 1;
            public static readonly int AfterTax = 2;
        }

        /// <summary>
        /// Marks a missing close date; it equals the constructor's new DateTime(0), so both ways of
        /// building a Staff agree on the unset value.
        /// </summary>
        public static readonly DateTime UndefinedClosedTime = DateTime.MinValue;
        public static readonly string UndefinedEducationLevel = "0"; // Ref to: Jalnenex.Enum.EducationLevelEnum.Education_Other
        /// <summary>
        /// CreateNew assigns this to EntryTime, which leaves the nullable EntryTime holding a value
        /// even though no entry date is known.
        /// </summary>
        public static readonly DateTime UndefinedEntryTime = DateTime.MinValue;
        /// <summary>
        /// CreateNew assigns this to Birthdate, so Age treats it as a real date because the
        /// nullable then has a value.
        /// </summary>
        public static readonly DateTime UndefinedBirthday = DateTime.MinValue;
        /// <summary>
        /// Salary is a string field, so no salary is an empty string rather than 0.
        /// </summary>
        public static readonly string UndefinedSalary = string.Empty;
        /// <summary>
        /// 状态批量
        /// </summary>
        public static IEnumerable<LinkItemEntity> StatffStatus = new List<LinkItemEntity>() { 
        new LinkItemEntity(){Key="全部",Value="2"},
        new LinkItemEntity(){Key="在职员工",Value="0"},
        new LinkItemEntity(){Key="离职员工",Value="1"}
        };
    }
}
