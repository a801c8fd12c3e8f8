/*
 * Defines the Entity Framework 6 context for the model. It is driven by mapping metadata, not Code
 * First. HeadHunterEntities takes its connection from a named configuration entry and rejects Code
 * First model building. It exposes one DbSet property for each mapped entity type, plus three
 * methods that call database function imports through the underlying ObjectContext. Queries
 * through a set are composed with LINQ and run when enumerated. Additions, edits and removals are
 * only tracked until SaveChanges is called on the same instance. The three Merge methods run at
 * once and bypass that tracking, so pending changes and cached entities are not coordinated with
 * them.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// Deriving from DbContext makes each instance IDisposable and not thread-safe. An instance
    /// owns its change tracker and connection, so it should serve one unit of work on one thread
    /// and then be disposed. Every entity it tracks belongs to that instance alone. The sets below
    /// and the Merge methods all go through this instance's connection, so calls on one instance
    /// never interleave with another instance's transaction unless a caller shares the connection
    /// explicitly.
    /// </summary>
    public class HeadHunterEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look up a connection string called HeadHunterEntities in the
        /// application's configuration file. If the entry is absent, EF throws instead of falling
        /// back to a database chosen by convention. For this context the entry has to be an
        /// EntityClient connection string whose metadata part points at the mapping resources. A
        /// plain provider connection string would push EF down the Code First path and into the
        /// exception in OnModelCreating. No connection is opened here; EF opens it on the first
        /// query, SaveChanges or function call.
        /// </summary>
        public HeadHunterEntities()
            : base("name=HeadHunterEntities")
        {
        }
    
        /// <summary>
        /// EF calls this override only when it has to build the model from the classes themselves.
        /// That happens when the connection string carries no mapping metadata. With the expected
        /// EntityClient string, the model is read from that metadata and this method is never
        /// reached. Any code added here would therefore never run in a correct configuration.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops EF from inferring a model by convention. Such a model could differ
            // from the mapped schema in table names, keys or relationships, and would then read or
            // write the wrong columns without any error. EF builds the model lazily, so this
            // surfaces on the first query or SaveChanges against a misconfigured context, not when
            // the constructor runs.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The DbContext base constructor fills each DbSet property below. It finds every public
        /// DbSet property that has a public setter and assigns it, so no set is null after
        /// construction. The type argument must be an entity type present in the mapped model. A
        /// class missing from the model makes the set fail at first use, with an error saying the
        /// type is not part of the model for this context.
        /// </summary>
        public virtual DbSet<Client> Clients { get; set; }
        /// <summary>
        /// The sets are virtual so a test double or mocking library can override them and return
        /// in-memory data. The public setters are also what EF's discovery needs in order to assign
        /// a set during construction.
        /// </summary>
        public virtual DbSet<ClientIndustry> ClientIndustries { get; set; }
        /// <summary>
        /// A LINQ query built on a set, such as ClientStaffs.Where(...), is translated to SQL and
        /// runs again each time it is enumerated. Entities the context already tracks come back as
        /// the same object instances rather than fresh copies. As a result, unsaved edits on a
        /// tracked entity stay visible even after re-querying the same row.
        /// </summary>
        public virtual DbSet<ClientStaff> ClientStaffs { get; set; }
        public virtual DbSet<Staff> Staffs { get; set; }
        /// <summary>
        /// Find on a set such as Jobs looks first among entities this context already tracks,
        /// including added but unsaved ones. Only when no tracked entity has the key does it query
        /// the database. It returns null when no row matches. Find only takes key values in the
        /// order the model defines the key.
        /// </summary>
        public virtual DbSet<Job> Jobs { get; set; }
        public virtual DbSet<JobLanguage> JobLanguages { get; set; }
        public virtual DbSet<JobStaff> JobStaffs { get; set; }
        /// <summary>
        /// Add, Remove and property edits on entities from any set are only recorded. Nothing is
        /// written until SaveChanges. SaveChanges sends all pending inserts, updates and deletes in
        /// one transaction and orders them by the model's relationships. The order in which these
        /// properties are declared has no effect on the order of writes.
        /// </summary>
        public virtual DbSet<Resume> Resumes { get; set; }
        public virtual DbSet<ResumeDesiredIndustry> ResumeDesiredIndustries { get; set; }
        public virtual DbSet<ResumeDesiredLocation> ResumeDesiredLocations { get; set; }
        public virtual DbSet<ResumeDesiredOccupation> ResumeDesiredOccupations { get; set; }
        public virtual DbSet<ResumeEducation> ResumeEducations { get; set; }
        /// <summary>
        /// Read-only queries can use AsNoTracking to skip the change tracker. Entities returned
        /// that way are not identity-resolved against tracked ones and are ignored by SaveChanges
        /// unless attached first. This keeps large read-only result sets from growing the tracker
        /// for the lifetime of the instance.
        /// </summary>
        public virtual DbSet<ResumeExperience> ResumeExperiences { get; set; }
        public virtual DbSet<ResumeLanguage> ResumeLanguages { get; set; }
        /// <summary>
        /// Each set only exposes rows whose type matches the type argument as mapped in the model.
        /// Querying Members, for example, never returns rows from any other set here, even where
        /// two types map to related tables.
        /// </summary>
        public virtual DbSet<Member> Members { get; set; }
        public virtual DbSet<Photo> Photos { get; set; }
        public virtual DbSet<BusinessScope> BusinessScopes { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Department> Departments { get; set; }
        public virtual DbSet<Position> Positions { get; set; }
        public virtual DbSet<RecruitmentChannel> RecruitmentChannels { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<StaffResume> StaffResumes { get; set; }
        public virtual DbSet<RolePermission> RolePermissions { get; set; }
        public virtual DbSet<MailTask> MailTasks { get; set; }
        public virtual DbSet<ResumeDocument> ResumeDocuments { get; set; }
        public virtual DbSet<ResumeRequest> ResumeRequests { get; set; }
        public virtual DbSet<IndexTask> IndexTasks { get; set; }
        public virtual DbSet<MyTelnonoResume> MyTelnonoResumes { get; set; }
        public virtual DbSet<ResumeReport> ResumeReports { get; set; }
        public virtual DbSet<ResumeReportEducation> ResumeReportEducations { get; set; }
        public virtual DbSet<ResumeReportExperience> ResumeReportExperiences { get; set; }
        public virtual DbSet<ResumeReportLanguage> ResumeReportLanguages { get; set; }
        public virtual DbSet<JobCandidateResumeReport> JobCandidateResumeReports { get; set; }
        /// <summary>
        /// The property is named Attachments2, with the digit after the plural, while its entity
        /// type is Attachment2. Code must use the property name exactly, and a text search for the
        /// type name alone will miss uses of the set.
        /// </summary>
        public virtual DbSet<Attachment2> Attachments2 { get; set; }
        /// <summary>
        /// Here the plural lands on the first word: the property Attachments2Data holds
        /// Attachment2Data entities. The set and type names therefore differ in the middle, not at
        /// the end.
        /// </summary>
        public virtual DbSet<Attachment2Data> Attachments2Data { get; set; }
        public virtual DbSet<Message> Messages { get; set; }
        public virtual DbSet<MyTelnonoResumeLimit> MyTelnonoResumeLimits { get; set; }
        public virtual DbSet<Log> Logs { get; set; }
        public virtual DbSet<Memo> Memos { get; set; }
        public virtual DbSet<Account> Accounts { get; set; }
        public virtual DbSet<JobCandidate> JobCandidates { get; set; }
        public virtual DbSet<JobCandidateStep> JobCandidateSteps { get; set; }
        /// <summary>
        /// Task here is the entity type held by this set. It is not System.Threading.Tasks.Task,
        /// whose namespace this file does not import. Code elsewhere that imports both may need a
        /// qualified name to tell them apart.
        /// </summary>
        public virtual DbSet<Task> Tasks { get; set; }
        public virtual DbSet<SearchRecord> SearchRecords { get; set; }
        public virtual DbSet<ShortMessageRecipient> ShortMessageRecipients { get; set; }
        public virtual DbSet<ArticleCategory> ArticleCategories { get; set; }
        /// <summary>
        /// The property and its type share the name Link2. C# resolves the simple name to the
        /// property in expressions and to the type where a type is expected, so both remain usable
        /// inside this class.
        /// </summary>
        public virtual DbSet<Link2> Link2 { get; set; }
        public virtual DbSet<Site> Sites { get; set; }
        public virtual DbSet<Announcement> Announcements { get; set; }
        public virtual DbSet<BusinessActivity> BusinessActivities { get; set; }
        public virtual DbSet<BusinessActivityMember> BusinessActivityMembers { get; set; }
        public virtual DbSet<Absence> Absences { get; set; }
        public virtual DbSet<Suggestion> Suggestions { get; set; }
        public virtual DbSet<ResumeAccessLog> ResumeAccessLogs { get; set; }
        public virtual DbSet<Attendance> Attendances { get; set; }
        public virtual DbSet<AttendanceLog> AttendanceLogs { get; set; }
        public virtual DbSet<AttendanceStaff> AttendanceStaffs { get; set; }
        public virtual DbSet<VerificationTicket> VerificationTickets { get; set; }
        public virtual DbSet<VerificationCode> VerificationCodes { get; set; }
        public virtual DbSet<VerificationTicketStaff> VerificationTicketStaffs { get; set; }
        public virtual DbSet<AdvisersRecommend> AdvisersRecommends { get; set; }
        public virtual DbSet<PersonHomePage> PersonHomePages { get; set; }
        public virtual DbSet<HrAccount> HrAccounts { get; set; }
        public virtual DbSet<PersonHomeAccessLog> PersonHomeAccessLogs { get; set; }
        public virtual DbSet<Distribution> Distributions { get; set; }
        public virtual DbSet<DistributionDetail> DistributionDetails { get; set; }
        public virtual DbSet<DistributionItem> DistributionItems { get; set; }
        public virtual DbSet<DistributionStaff> DistributionStaffs { get; set; }
        public virtual DbSet<ProjectExperience> ProjectExperiences { get; set; }
        public virtual DbSet<Performance> Performances { get; set; }
        public virtual DbSet<AssessmentDetail> AssessmentDetails { get; set; }
        public virtual DbSet<AssessmentStaffConfig> AssessmentStaffConfigs { get; set; }
        public virtual DbSet<ClientContract> ClientContracts { get; set; }
        public virtual DbSet<Invoice> Invoices { get; set; }
        public virtual DbSet<PaymentOrderBase> PaymentOrderBases { get; set; }
        public virtual DbSet<Assessment> Assessments { get; set; }
        public virtual DbSet<MailTaskAddress> MailTaskAddresses { get; set; }
        /// <summary>
        /// The set for Diploma entities is named Diplomata, not Diplomas. Code has to use that
        /// exact name, and a search for the regular plural finds nothing.
        /// </summary>
        public virtual DbSet<Diploma> Diplomata { get; set; }
        public virtual DbSet<DiplomaQuery> DiplomaQueries { get; set; }
        /// <summary>
        /// The set for PersonalIdInfo entities is named PersonalIdInfoes, with an extra e. The
        /// related query type one line below uses the ordinary plural PersonalIdInfoQueries.
        /// </summary>
        public virtual DbSet<PersonalIdInfo> PersonalIdInfoes { get; set; }
        public virtual DbSet<PersonalIdInfoQuery> PersonalIdInfoQueries { get; set; }
        public virtual DbSet<ResumeFolder> ResumeFolders { get; set; }
        public virtual DbSet<BackgroundReport> BackgroundReports { get; set; }
        public virtual DbSet<BackgroundReportEduDetail> BackgroundReportEduDetails { get; set; }
        public virtual DbSet<BackgroundReportWorkDetail> BackgroundReportWorkDetails { get; set; }
        public virtual DbSet<BackgroundReportWorkDetailReference> BackgroundReportWorkDetailReferences { get; set; }
        public virtual DbSet<ClientContact> ClientContacts { get; set; }
        public virtual DbSet<Profit> Profits { get; set; }
        public virtual DbSet<CompanyCost> CompanyCosts { get; set; }
        public virtual DbSet<Cost> Costs { get; set; }
        public virtual DbSet<PublicClient> PublicClients { get; set; }
        public virtual DbSet<PublicClientApplication> PublicClientApplications { get; set; }
        public virtual DbSet<StaffAssessmentMember> StaffAssessmentMembers { get; set; }
        public virtual DbSet<MessageRelation> MessageRelations { get; set; }
        public virtual DbSet<JobAttention> JobAttentions { get; set; }
        public virtual DbSet<RewardJobLog> RewardJobLogs { get; set; }
        public virtual DbSet<JobApplication> JobApplications { get; set; }
        public virtual DbSet<ResumeError> ResumeErrors { get; set; }
        /// <summary>
        /// Kecheng, KechengFeature, KechengStudent, Keshi and KeshiStudent are separate entity
        /// types, each with its own set. Rows added to one are only saved through the relationships
        /// the model defines between them.
        /// </summary>
        public virtual DbSet<Kecheng> Kechengs { get; set; }
        public virtual DbSet<KechengFeature> KechengFeatures { get; set; }
        public virtual DbSet<KechengStudent> KechengStudents { get; set; }
        public virtual DbSet<Keshi> Keshis { get; set; }
        public virtual DbSet<KeshiStudent> KeshiStudents { get; set; }
        public virtual DbSet<TrainingObject> TrainingObjects { get; set; }
        public virtual DbSet<TalentDesiredOccupation> TalentDesiredOccupations { get; set; }
        public virtual DbSet<TalentEducation> TalentEducations { get; set; }
        public virtual DbSet<TalentExperience> TalentExperiences { get; set; }
        public virtual DbSet<TalentFeature> TalentFeatures { get; set; }
        public virtual DbSet<TalentFeatureDefinition> TalentFeatureDefinitions { get; set; }
        public virtual DbSet<TalentLanguage> TalentLanguages { get; set; }
        public virtual DbSet<TalentQuality> TalentQualities { get; set; }
        public virtual DbSet<TalentQualityDefinition> TalentQualityDefinitions { get; set; }
        public virtual DbSet<Talent> Talents { get; set; }
        public virtual DbSet<KechengRestrictedPosition> KechengRestrictedPositions { get; set; }
        /// <summary>
        /// Industry2 and Occupation2 follow the same rule as Link2: each property shares its name
        /// with its entity type. They are separate sets from Occupations and OccupationExes further
        /// down, which hold different entity types.
        /// </summary>
        public virtual DbSet<Industry2> Industry2 { get; set; }
        public virtual DbSet<Occupation2> Occupation2 { get; set; }
        public virtual DbSet<TalentCheckLog> TalentCheckLogs { get; set; }
        public virtual DbSet<ContactDocument> ContactDocuments { get; set; }
        public virtual DbSet<ContactDocumentViewLog> ContactDocumentViewLogs { get; set; }
        public virtual DbSet<ContactDocumentIndustry> ContactDocumentIndustries { get; set; }
        public virtual DbSet<ContactDocumentLocation> ContactDocumentLocations { get; set; }
        public virtual DbSet<ContactDocumentDownloadLog> ContactDocumentDownloadLogs { get; set; }
        public virtual DbSet<ServiceReport> ServiceReports { get; set; }
        public virtual DbSet<ServiceReportJobCandidate> ServiceReportJobCandidates { get; set; }
        public virtual DbSet<ServiceReportAssistantStaff> ServiceReportAssistantStaffs { get; set; }
        public virtual DbSet<Regulation> Regulations { get; set; }
        public virtual DbSet<JobDisplay> JobDisplays { get; set; }
        public virtual DbSet<ExecutiveStaff> ExecutiveStaffs { get; set; }
        public virtual DbSet<ShortMessage> ShortMessages { get; set; }
        public virtual DbSet<ResumeContact> ResumeContacts { get; set; }
        public virtual DbSet<ResumeRelation> ResumeRelations { get; set; }
        public virtual DbSet<Article> Articles { get; set; }
        public virtual DbSet<CallEvaluationQuestionType> CallEvaluationQuestionTypes { get; set; }
        public virtual DbSet<CallEvaluation> CallEvaluations { get; set; }
        public virtual DbSet<Picture> Pictures { get; set; }
        public virtual DbSet<Consultant> Consultants { get; set; }
        public virtual DbSet<MergeResumeLog> MergeResumeLogs { get; set; }
        /// <summary>
        /// MergeResumeLog_Resume keeps the singular type name as its property name, unlike
        /// MergeResumeLogs just above. Code must not pluralise it.
        /// </summary>
        public virtual DbSet<MergeResumeLog_Resume> MergeResumeLog_Resume { get; set; }
        public virtual DbSet<ResumeEditLog> ResumeEditLogs { get; set; }
        /// <summary>
        /// ResumeEditLog_Change likewise keeps the singular type name, while ResumeEditLogs one
        /// line above is plural.
        /// </summary>
        public virtual DbSet<ResumeEditLog_Change> ResumeEditLog_Change { get; set; }
        public virtual DbSet<AnswerPraiseLog> AnswerPraiseLogs { get; set; }
        public virtual DbSet<WebPage> WebPages { get; set; }
        public virtual DbSet<QueryResumeResult> QueryResumeResults { get; set; }
        public virtual DbSet<CooperativeEnterprise> CooperativeEnterprises { get; set; }
        public virtual DbSet<Region> Regions { get; set; }
        public virtual DbSet<ClientEditLog> ClientEditLogs { get; set; }
        public virtual DbSet<ExpendApplication> ExpendApplications { get; set; }
        public virtual DbSet<ExpendApplicationFlow> ExpendApplicationFlows { get; set; }
        public virtual DbSet<StaffTel> StaffTels { get; set; }
        public virtual DbSet<ImageList> ImageLists { get; set; }
        public virtual DbSet<ImageSite> ImageSites { get; set; }
        public virtual DbSet<LiveVideo> LiveVideos { get; set; }
        public virtual DbSet<ResumeTag> ResumeTags { get; set; }
        public virtual DbSet<ResumeTagLog> ResumeTagLogs { get; set; }
        public virtual DbSet<ResumeTagRelation> ResumeTagRelations { get; set; }
        public virtual DbSet<AssessmentCheck> AssessmentChecks { get; set; }
        public virtual DbSet<AllTagRelation> AllTagRelations { get; set; }
        public virtual DbSet<Tag> Tags { get; set; }
        public virtual DbSet<TagLog> TagLogs { get; set; }
        public virtual DbSet<GALRONORNotice> GALRONORNotices { get; set; }
        public virtual DbSet<GALRONORNoticeDetail> GALRONORNoticeDetails { get; set; }
        public virtual DbSet<Asset> Assets { get; set; }
        public virtual DbSet<Investment> Investments { get; set; }
        public virtual DbSet<Stock> Stocks { get; set; }
        public virtual DbSet<StockFundCategory> StockFundCategories { get; set; }
        public virtual DbSet<StockTrend> StockTrends { get; set; }
        public virtual DbSet<AssetSource> AssetSources { get; set; }
        public virtual DbSet<AssetType> AssetTypes { get; set; }
        public virtual DbSet<InvestmentCategory> InvestmentCategories { get; set; }
        public virtual DbSet<InvestmentType> InvestmentTypes { get; set; }
        public virtual DbSet<TalentRecord> TalentRecords { get; set; }
        public virtual DbSet<PerformanceTarget> PerformanceTargets { get; set; }
        /// <summary>
        /// Consultant_OrderTag and Consultant_TagRelation are also named exactly like their types.
        /// Inside this class, each name means the property in expressions and the type in
        /// declarations.
        /// </summary>
        public virtual DbSet<Consultant_OrderTag> Consultant_OrderTag { get; set; }
        public virtual DbSet<Consultant_TagRelation> Consultant_TagRelation { get; set; }
        public virtual DbSet<JobResumeRead> JobResumeReads { get; set; }
        public virtual DbSet<JobResumeRss> JobResumeRsses { get; set; }
        public virtual DbSet<HrAppUpgrade> HrAppUpgrades { get; set; }
        public virtual DbSet<HrLoginAccess> HrLoginAccesses { get; set; }
        public virtual DbSet<HrLoginLog> HrLoginLogs { get; set; }
        public virtual DbSet<HrReportLogTime> HrReportLogTimes { get; set; }
        public virtual DbSet<HrResumeReport> HrResumeReports { get; set; }
        public virtual DbSet<HrResumeReportEducation> HrResumeReportEducations { get; set; }
        public virtual DbSet<HrResumeReportExperience> HrResumeReportExperiences { get; set; }
        public virtual DbSet<HrResumeReportLanguage> HrResumeReportLanguages { get; set; }
        public virtual DbSet<ResumeHandleRequest> ResumeHandleRequests { get; set; }
        /// <summary>
        /// ResumeHandleRequest_Doc and ResumeHandleRequest_Log keep their type names unchanged,
        /// while ResumeHandleRequests just above is plural.
        /// </summary>
        public virtual DbSet<ResumeHandleRequest_Doc> ResumeHandleRequest_Doc { get; set; }
        public virtual DbSet<ResumeHandleRequest_Log> ResumeHandleRequest_Log { get; set; }
        public virtual DbSet<HrReportLog> HrReportLogs { get; set; }
        public virtual DbSet<StaffLoginAccess> StaffLoginAccesses { get; set; }
        public virtual DbSet<StaffAppUpgrade> StaffAppUpgrades { get; set; }
        public virtual DbSet<ProfitSupplement> ProfitSupplements { get; set; }
        public virtual DbSet<StockReduction> StockReductions { get; set; }
        public virtual DbSet<StockReductionItem> StockReductionItems { get; set; }
        public virtual DbSet<GALRONORNoticeComment> GALRONORNoticeComments { get; set; }
        public virtual DbSet<Investigation> Investigations { get; set; }
        public virtual DbSet<InvestigationDetail> InvestigationDetails { get; set; }
        public virtual DbSet<Documentation> Documentations { get; set; }
        public virtual DbSet<DocumentationCategory> DocumentationCategories { get; set; }
        public virtual DbSet<VerifyCode> VerifyCodes { get; set; }
        public virtual DbSet<IntelligentRecommendLog> IntelligentRecommendLogs { get; set; }
        public virtual DbSet<CompanyAttendanceSet> CompanyAttendanceSets { get; set; }
        public virtual DbSet<FinalSalary> FinalSalaries { get; set; }
        public virtual DbSet<WorkDay> WorkDays { get; set; }
        public virtual DbSet<LiuChenLog> LiuChenLogs { get; set; }
        public virtual DbSet<MasterStar> MasterStars { get; set; }
        public virtual DbSet<CompanyExpenseBudget> CompanyExpenseBudgets { get; set; }
        public virtual DbSet<ViewCompanyBudgetActual> ViewCompanyBudgetActuals { get; set; }
        public virtual DbSet<SocialSecurityTemplate> SocialSecurityTemplates { get; set; }
        public virtual DbSet<ViewRegionBudgetActual> ViewRegionBudgetActuals { get; set; }
        public virtual DbSet<Interaction> Interactions { get; set; }
        public virtual DbSet<WorkOrder> WorkOrders { get; set; }
        public virtual DbSet<WorkOrderProgress> WorkOrderProgresses { get; set; }
        public virtual DbSet<HrInfomation> HrInfomations { get; set; }
        public virtual DbSet<HrLogin> HrLogins { get; set; }
        public virtual DbSet<StaffRegister> StaffRegisters { get; set; }
        public virtual DbSet<Requirement> Requirements { get; set; }
        public virtual DbSet<ManualAuthentication> ManualAuthentications { get; set; }
        public virtual DbSet<ClientRelation> ClientRelations { get; set; }
        public virtual DbSet<ArticleLog> ArticleLogs { get; set; }
        public virtual DbSet<AppResumeQuery> AppResumeQueries { get; set; }
        /// <summary>
        /// Within this group only KnowledgeBanks is pluralised. KnowledgeBank_Enterprise,
        /// KnowledgeBank_Industry, KnowledgeBank_Digg and KnowledgeBank_Visitor use their type
        /// names as they are, and so does KnowledgeBank_Position further down.
        /// </summary>
        public virtual DbSet<KnowledgeBank_Enterprise> KnowledgeBank_Enterprise { get; set; }
        public virtual DbSet<KnowledgeBank_Industry> KnowledgeBank_Industry { get; set; }
        public virtual DbSet<KnowledgeBank_Digg> KnowledgeBank_Digg { get; set; }
        public virtual DbSet<KnowledgeBank> KnowledgeBanks { get; set; }
        public virtual DbSet<KnowledgeBank_Visitor> KnowledgeBank_Visitor { get; set; }
        /// <summary>
        /// Staff_GrowingLog is a singular property name equal to its type. It is not to be confused
        /// with the many plural Staff... sets around it.
        /// </summary>
        public virtual DbSet<Staff_GrowingLog> Staff_GrowingLog { get; set; }
        public virtual DbSet<EnterpriseFrameworkStaff> EnterpriseFrameworkStaffs { get; set; }
        public virtual DbSet<MatchEnterprise> MatchEnterprises { get; set; }
        public virtual DbSet<AnalysisEnterprise> AnalysisEnterprises { get; set; }
        public virtual DbSet<AnalysisJob> AnalysisJobs { get; set; }
        public virtual DbSet<EnterpriseFrameworkDepartment> EnterpriseFrameworkDepartments { get; set; }
        public virtual DbSet<KnowledgeBank_Position> KnowledgeBank_Position { get; set; }
        public virtual DbSet<BusinessCardType> BusinessCardTypes { get; set; }
        public virtual DbSet<BusinessCard> BusinessCards { get; set; }
        public virtual DbSet<AttendanceFillVacancy> AttendanceFillVacancies { get; set; }
        public virtual DbSet<ClientVerify> ClientVerifies { get; set; }
        public virtual DbSet<ClientVerifyApplication> ClientVerifyApplications { get; set; }
        public virtual DbSet<LecturerAppointment> LecturerAppointments { get; set; }
        public virtual DbSet<LecturerAppointmentDetail> LecturerAppointmentDetails { get; set; }
        public virtual DbSet<LecturerCourse> LecturerCourses { get; set; }
        public virtual DbSet<LecturerRegion> LecturerRegions { get; set; }
        public virtual DbSet<LecturerLikeLog> LecturerLikeLogs { get; set; }
        public virtual DbSet<ResumeRecommenFilter> ResumeRecommenFilters { get; set; }
        public virtual DbSet<FinalSalaryRewardLog> FinalSalaryRewardLogs { get; set; }
        public virtual DbSet<ApplyJoinJob> ApplyJoinJobs { get; set; }
        public virtual DbSet<ScoreProduct> ScoreProducts { get; set; }
        public virtual DbSet<ScoreProductPicture> ScoreProductPictures { get; set; }
        public virtual DbSet<ScoreProductType> ScoreProductTypes { get; set; }
        public virtual DbSet<ScoreSaleOrder> ScoreSaleOrders { get; set; }
        public virtual DbSet<CandidateDimissionDebt> CandidateDimissionDebts { get; set; }
        public virtual DbSet<InventoryCycle> InventoryCycles { get; set; }
        /// <summary>
        /// The property V_InventoryReport shares its name with its type, as do the other V_ sets in
        /// this class. They are queried like any other set.
        /// </summary>
        public virtual DbSet<V_InventoryReport> V_InventoryReport { get; set; }
        public virtual DbSet<InventoryLevel> InventoryLevels { get; set; }
        public virtual DbSet<PotentialScore> PotentialScores { get; set; }
        public virtual DbSet<ScoreRule> ScoreRules { get; set; }
        public virtual DbSet<StaffPerformanceInfo> StaffPerformanceInfoes { get; set; }
        public virtual DbSet<LecturerEvaluateDetail> LecturerEvaluateDetails { get; set; }
        public virtual DbSet<ReservationRange> ReservationRanges { get; set; }
        /// <summary>
        /// The property LecturerEvaluateas is the type name LecturerEvaluatea with an s appended.
        /// LecturerEvaluateaTypes follows the same spelling, and code must match it exactly.
        /// </summary>
        public virtual DbSet<LecturerEvaluatea> LecturerEvaluateas { get; set; }
        public virtual DbSet<LecturerEvaluateaType> LecturerEvaluateaTypes { get; set; }
        public virtual DbSet<InComeAndReceivable> InComeAndReceivables { get; set; }
        public virtual DbSet<ReceivableDetail> ReceivableDetails { get; set; }
        public virtual DbSet<FlushReceivable> FlushReceivables { get; set; }
        public virtual DbSet<Receivable> Receivables { get; set; }
        public virtual DbSet<StaffLeader> StaffLeaders { get; set; }
        public virtual DbSet<V_Absence> V_Absence { get; set; }
        public virtual DbSet<ResumeEvaluate> ResumeEvaluates { get; set; }
        public virtual DbSet<ResumeEvaluateCategory> ResumeEvaluateCategories { get; set; }
        public virtual DbSet<MemberResume> MemberResumes { get; set; }
        public virtual DbSet<MemberResumeLog> MemberResumeLogs { get; set; }
        /// <summary>
        /// V_GetReportCount is another set named exactly like its type. The rule about property and
        /// type sharing a name applies to it as well.
        /// </summary>
        public virtual DbSet<V_GetReportCount> V_GetReportCount { get; set; }
        public virtual DbSet<ResumeContributionLog> ResumeContributionLogs { get; set; }
        public virtual DbSet<StaffResumeContribution> StaffResumeContributions { get; set; }
        public virtual DbSet<TalentMappingCompany> TalentMappingCompanies { get; set; }
        public virtual DbSet<TalentMappingListTag> TalentMappingListTags { get; set; }
        public virtual DbSet<TalentMappingTag> TalentMappingTags { get; set; }
        public virtual DbSet<TalentMappingList> TalentMappingLists { get; set; }
        public virtual DbSet<TalentMappingListAuth> TalentMappingListAuths { get; set; }
        public virtual DbSet<StaffScore> StaffScores { get; set; }
        public virtual DbSet<ScoreLog> ScoreLogs { get; set; }
        public virtual DbSet<StaffCredit> StaffCredits { get; set; }
        /// <summary>
        /// The KeCheng... types here use a capital C, while Kecheng, KechengFeature and
        /// KechengStudent above use a lower-case c. C# names are case-sensitive, so each spelling
        /// names a distinct type and set.
        /// </summary>
        public virtual DbSet<KeChengCategory> KeChengCategories { get; set; }
        public virtual DbSet<KeChengTransaction> KeChengTransactions { get; set; }
        public virtual DbSet<KeChengFile> KeChengFiles { get; set; }
        /// <summary>
        /// KechengRestrictedStaffs uses the lower-case spelling, while KeChengTeacherStaffs on the
        /// next line uses the upper-case one. A wrong capital here fails to compile rather than
        /// reaching another set.
        /// </summary>
        public virtual DbSet<KechengRestrictedStaff> KechengRestrictedStaffs { get; set; }
        public virtual DbSet<KeChengTeacherStaff> KeChengTeacherStaffs { get; set; }
        public virtual DbSet<ClientCompanyNature> ClientCompanyNatures { get; set; }
        public virtual DbSet<ClientCompanyScale> ClientCompanyScales { get; set; }
        public virtual DbSet<V_MobileJobCandidate> V_MobileJobCandidate { get; set; }
        public virtual DbSet<JobCandidateWaiveType> JobCandidateWaiveTypes { get; set; }
        public virtual DbSet<V_GetRecommendReport> V_GetRecommendReport { get; set; }
        public virtual DbSet<CandidateReport_Age> CandidateReport_Age { get; set; }
        public virtual DbSet<CandidateReport_Education> CandidateReport_Education { get; set; }
        public virtual DbSet<CandidateReport_Experience> CandidateReport_Experience { get; set; }
        public virtual DbSet<CandidateReport_Gender> CandidateReport_Gender { get; set; }
        public virtual DbSet<CandidateReport_Job> CandidateReport_Job { get; set; }
        public virtual DbSet<CandidateReport_Location> CandidateReport_Location { get; set; }
        public virtual DbSet<CandidateReport_Salary> CandidateReport_Salary { get; set; }
        public virtual DbSet<CandidateTransferLog> CandidateTransferLogs { get; set; }
        public virtual DbSet<SysDelResumeLog> SysDelResumeLogs { get; set; }
        public virtual DbSet<CompanyBalance> CompanyBalances { get; set; }
        public virtual DbSet<CompanyBalancePicture> CompanyBalancePictures { get; set; }
        public virtual DbSet<ESToken> ESTokens { get; set; }
        public virtual DbSet<V_DeadLock_Process> V_DeadLock_Process { get; set; }
        public virtual DbSet<Lecturer> Lecturers { get; set; }
        public virtual DbSet<Occupation> Occupations { get; set; }
        public virtual DbSet<ResumeStaffRepeatRecord> ResumeStaffRepeatRecords { get; set; }
        public virtual DbSet<JobRecommendFilter> JobRecommendFilters { get; set; }
        public virtual DbSet<EmployerLetterContact> EmployerLetterContacts { get; set; }
        public virtual DbSet<EmployerUser> EmployerUsers { get; set; }
        public virtual DbSet<EmployerUserSessionKey> EmployerUserSessionKeys { get; set; }
        public virtual DbSet<EmployerClientContact> EmployerClientContacts { get; set; }
        public virtual DbSet<V_InnerQuitResume> V_InnerQuitResume { get; set; }
        public virtual DbSet<V_InterviewFailed> V_InterviewFailed { get; set; }
        public virtual DbSet<V_NoInterview> V_NoInterview { get; set; }
        public virtual DbSet<StaffPerformanceTarget> StaffPerformanceTargets { get; set; }
        public virtual DbSet<ClientContractLog> ClientContractLogs { get; set; }
        public virtual DbSet<PerformanceStatistic> PerformanceStatistics { get; set; }
        public virtual DbSet<PerformanceStatisticItem> PerformanceStatisticItems { get; set; }
        /// <summary>
        /// Question_Like and Comment_Like keep their singular type names as property names.
        /// QuestionSteps just after them is pluralised normally.
        /// </summary>
        public virtual DbSet<Question_Like> Question_Like { get; set; }
        public virtual DbSet<Comment_Like> Comment_Like { get; set; }
        public virtual DbSet<QuestionStep> QuestionSteps { get; set; }
        public virtual DbSet<ClientContractJobAmount> ClientContractJobAmounts { get; set; }
        public virtual DbSet<ClientContractServiceFee> ClientContractServiceFees { get; set; }
        public virtual DbSet<EmployerEvaluate> EmployerEvaluates { get; set; }
        public virtual DbSet<IndustryCategory> IndustryCategories { get; set; }
        public virtual DbSet<EmployerEvaluateOption> EmployerEvaluateOptions { get; set; }
        public virtual DbSet<EmployerEvaluateOptionRelation> EmployerEvaluateOptionRelations { get; set; }
        public virtual DbSet<Salary> Salaries { get; set; }
        public virtual DbSet<ClientRequirement> ClientRequirements { get; set; }
        public virtual DbSet<ClientRequirementsCategory> ClientRequirementsCategories { get; set; }
        public virtual DbSet<ClientRequirementsDetail> ClientRequirementsDetails { get; set; }
        public virtual DbSet<CircleConcern> CircleConcerns { get; set; }
        public virtual DbSet<CircleIndustry> CircleIndustries { get; set; }
        public virtual DbSet<IndustryCircle> IndustryCircles { get; set; }
        public virtual DbSet<StaffIndustry> StaffIndustries { get; set; }
        public virtual DbSet<StaffPersonalIndustry> StaffPersonalIndustries { get; set; }
        public virtual DbSet<ResignApply> ResignApplies { get; set; }
        public virtual DbSet<StaffContractRecord> StaffContractRecords { get; set; }
        public virtual DbSet<StaffFile> StaffFiles { get; set; }
        public virtual DbSet<StaffFileCorrelation> StaffFileCorrelations { get; set; }
        public virtual DbSet<AuthorizeProof> AuthorizeProofs { get; set; }
        public virtual DbSet<IntroductionLetter> IntroductionLetters { get; set; }
        public virtual DbSet<ResignProof> ResignProofs { get; set; }
        public virtual DbSet<SalaryProof> SalaryProofs { get; set; }
        public virtual DbSet<StaffInServiceProof> StaffInServiceProofs { get; set; }
        public virtual DbSet<ClientFeedback> ClientFeedbacks { get; set; }
        public virtual DbSet<ClientFeedbackCategory> ClientFeedbackCategories { get; set; }
        public virtual DbSet<ClientFeedbackResult> ClientFeedbackResults { get; set; }
        public virtual DbSet<ClientFeedbackResultCategory> ClientFeedbackResultCategories { get; set; }
        public virtual DbSet<EmployerLeaveFeedback> EmployerLeaveFeedbacks { get; set; }
        public virtual DbSet<EmployerConfirmLetter> EmployerConfirmLetters { get; set; }
        public virtual DbSet<GroupMessage> GroupMessages { get; set; }
        public virtual DbSet<SystemAppeal> SystemAppeals { get; set; }
        public virtual DbSet<SystemAppealFile> SystemAppealFiles { get; set; }
        public virtual DbSet<CompanyIncomeCompareRecord> CompanyIncomeCompareRecords { get; set; }
        public virtual DbSet<FinanceInnerShare> FinanceInnerShares { get; set; }
        public virtual DbSet<FinanceInnerShareDetail> FinanceInnerShareDetails { get; set; }
        public virtual DbSet<FinanceShare> FinanceShares { get; set; }
        public virtual DbSet<FinanceShareDetail> FinanceShareDetails { get; set; }
        public virtual DbSet<FavouriteResume> FavouriteResumes { get; set; }
        public virtual DbSet<InComeInvoiceRelation> InComeInvoiceRelations { get; set; }
        public virtual DbSet<V_IncomeRelationInvoice> V_IncomeRelationInvoice { get; set; }
        public virtual DbSet<FinanceInnerShareAccumulation> FinanceInnerShareAccumulations { get; set; }
        public virtual DbSet<FinanceInnerShareSalary> FinanceInnerShareSalaries { get; set; }
        public virtual DbSet<FinanceInnerShareSocialSecurity> FinanceInnerShareSocialSecurities { get; set; }
        public virtual DbSet<V_InvoiceRelationIncome> V_InvoiceRelationIncome { get; set; }
        public virtual DbSet<CompanyTelCall> CompanyTelCalls { get; set; }
        public virtual DbSet<CreditLabel> CreditLabels { get; set; }
        public virtual DbSet<ResumeCreditLabel> ResumeCreditLabels { get; set; }
        public virtual DbSet<CreditLabelCorrStep> CreditLabelCorrSteps { get; set; }
        public virtual DbSet<ExpendApplicationDelLog> ExpendApplicationDelLogs { get; set; }
        public virtual DbSet<ClientSeal> ClientSeals { get; set; }
        public virtual DbSet<EmployerMessage> EmployerMessages { get; set; }
        public virtual DbSet<ClientContactJob> ClientContactJobs { get; set; }
        public virtual DbSet<EmployerClientTalent> EmployerClientTalents { get; set; }
        public virtual DbSet<EmployerCollectResume> EmployerCollectResumes { get; set; }
        public virtual DbSet<EmployerSysBanner> EmployerSysBanners { get; set; }
        public virtual DbSet<CBanner> CBanners { get; set; }
        public virtual DbSet<JobSearchHistory> JobSearchHistories { get; set; }
        public virtual DbSet<ResumeSkill> ResumeSkills { get; set; }
        public virtual DbSet<StaffStatistic> StaffStatistics { get; set; }
        public virtual DbSet<MappingOrganization> MappingOrganizations { get; set; }
        public virtual DbSet<MappingPersonnel> MappingPersonnels { get; set; }
        public virtual DbSet<MappingPost> MappingPosts { get; set; }
        public virtual DbSet<ResumeKeyWord> ResumeKeyWords { get; set; }
        public virtual DbSet<StaffMapping> StaffMappings { get; set; }
        public virtual DbSet<IncomeDetail> IncomeDetails { get; set; }
        public virtual DbSet<CourseCategory> CourseCategories { get; set; }
        public virtual DbSet<CourseViewLog> CourseViewLogs { get; set; }
        public virtual DbSet<FileCenterDownloadLog> FileCenterDownloadLogs { get; set; }
        public virtual DbSet<KeChengComment> KeChengComments { get; set; }
        public virtual DbSet<KeChengGroup> KeChengGroups { get; set; }
        public virtual DbSet<LectureCourseCategory> LectureCourseCategories { get; set; }
        public virtual DbSet<LecturerAppTime> LecturerAppTimes { get; set; }
        public virtual DbSet<LecturerCategory> LecturerCategories { get; set; }
        public virtual DbSet<NetSchoolBrowseRecord> NetSchoolBrowseRecords { get; set; }
        public virtual DbSet<NetSchoolCollectionRecord> NetSchoolCollectionRecords { get; set; }
        public virtual DbSet<NetSchoolGroup> NetSchoolGroups { get; set; }
        public virtual DbSet<NetSchoolGroupStaff> NetSchoolGroupStaffs { get; set; }
        public virtual DbSet<SchoolFileCenter> SchoolFileCenters { get; set; }
        public virtual DbSet<SchoolFileCenterCategory> SchoolFileCenterCategories { get; set; }
        public virtual DbSet<SchoolFileCenterFile> SchoolFileCenterFiles { get; set; }
        public virtual DbSet<SchoolFileCenterGroup> SchoolFileCenterGroups { get; set; }
        public virtual DbSet<SchoolFileCenterPosition> SchoolFileCenterPositions { get; set; }
        public virtual DbSet<SchoolFileCenterStaff> SchoolFileCenterStaffs { get; set; }
        public virtual DbSet<StaffNetworkSchoolScore> StaffNetworkSchoolScores { get; set; }
        public virtual DbSet<V_NetSchoolBrowserRecord> V_NetSchoolBrowserRecord { get; set; }
        public virtual DbSet<V_NetSchoolCollectionRecord> V_NetSchoolCollectionRecord { get; set; }
        public virtual DbSet<StaffEvaluationDetail> StaffEvaluationDetails { get; set; }
        public virtual DbSet<StaffEvaluationItem> StaffEvaluationItems { get; set; }
        public virtual DbSet<V_LectureInfo> V_LectureInfo { get; set; }
        public virtual DbSet<StaffSearchHistory> StaffSearchHistories { get; set; }
        /// <summary>
        /// The property ClientAnalysis holds entities of type ClientAnalysi. The type name ends in
        /// i and the property adds an s. The same pattern recurs in the ClientInventory...Analysis
        /// sets and in JobJDAnalysis.
        /// </summary>
        public virtual DbSet<ClientAnalysi> ClientAnalysis { get; set; }
        public virtual DbSet<ClientBrightSpot> ClientBrightSpots { get; set; }
        public virtual DbSet<ClientHistoryLog> ClientHistoryLogs { get; set; }
        public virtual DbSet<ClientHistoryLogContent> ClientHistoryLogContents { get; set; }
        public virtual DbSet<SopMessage> SopMessages { get; set; }
        public virtual DbSet<SopMessageStaff> SopMessageStaffs { get; set; }
        public virtual DbSet<ClientRecruit> ClientRecruits { get; set; }
        public virtual DbSet<ClientRecruitAttachment> ClientRecruitAttachments { get; set; }
        public virtual DbSet<ClientRecruitSupport> ClientRecruitSupports { get; set; }
        public virtual DbSet<ClientWelfare> ClientWelfares { get; set; }
        public virtual DbSet<JobRecruit> JobRecruits { get; set; }
        public virtual DbSet<JobRecruitSupport> JobRecruitSupports { get; set; }
        public virtual DbSet<PersonRecruit> PersonRecruits { get; set; }
        public virtual DbSet<BrightSpot> BrightSpots { get; set; }
        public virtual DbSet<PublishJobHistory> PublishJobHistories { get; set; }
        public virtual DbSet<AstrolabeDataStatistic> AstrolabeDataStatistics { get; set; }
        public virtual DbSet<AstrolabeDataStatisticStaff> AstrolabeDataStatisticStaffs { get; set; }
        public virtual DbSet<UserGuidance> UserGuidances { get; set; }
        public virtual DbSet<TrCallBackRecord> TrCallBackRecords { get; set; }
        public virtual DbSet<BusinessType> BusinessTypes { get; set; }
        public virtual DbSet<ExpendCandidate> ExpendCandidates { get; set; }
        public virtual DbSet<InvoiceCandidate> InvoiceCandidates { get; set; }
        public virtual DbSet<GalronorIndustry> GalronorIndustries { get; set; }
        public virtual DbSet<ClientPortrait> ClientPortraits { get; set; }
        public virtual DbSet<ClientPortraitEvaluate> ClientPortraitEvaluates { get; set; }
        public virtual DbSet<AppPopupScreenReaded> AppPopupScreenReadeds { get; set; }
        public virtual DbSet<AppPopupScreen> AppPopupScreens { get; set; }
        public virtual DbSet<StaffGoodIndustry> StaffGoodIndustries { get; set; }
        public virtual DbSet<StaffGoodLocation> StaffGoodLocations { get; set; }
        public virtual DbSet<StaffGoodOccupation> StaffGoodOccupations { get; set; }
        public virtual DbSet<JobIndustry> JobIndustries { get; set; }
        public virtual DbSet<JobLocation> JobLocations { get; set; }
        public virtual DbSet<JobOccupation> JobOccupations { get; set; }
        public virtual DbSet<CompanyGoodIndustry> CompanyGoodIndustries { get; set; }
        public virtual DbSet<CompanyGoodOccupation> CompanyGoodOccupations { get; set; }
        public virtual DbSet<CompanyGoodLocation> CompanyGoodLocations { get; set; }
        public virtual DbSet<FamousCompany> FamousCompanies { get; set; }
        public virtual DbSet<JobCooperation> JobCooperations { get; set; }
        public virtual DbSet<AppraisalExamine> AppraisalExamines { get; set; }
        public virtual DbSet<AppraisalExamineStaff> AppraisalExamineStaffs { get; set; }
        public virtual DbSet<AppraisalRater> AppraisalRaters { get; set; }
        public virtual DbSet<AppraisalRaterStaff> AppraisalRaterStaffs { get; set; }
        public virtual DbSet<AppraisalStaff> AppraisalStaffs { get; set; }
        public virtual DbSet<AppraisalTarget> AppraisalTargets { get; set; }
        public virtual DbSet<AppraisalTemplate> AppraisalTemplates { get; set; }
        public virtual DbSet<GenerateAppraisal> GenerateAppraisals { get; set; }
        public virtual DbSet<GenerateCommunicationRrecord> GenerateCommunicationRrecords { get; set; }
        public virtual DbSet<GenerateExamine> GenerateExamines { get; set; }
        public virtual DbSet<GeneratePersonalTarget> GeneratePersonalTargets { get; set; }
        public virtual DbSet<GenerateRater> GenerateRaters { get; set; }
        public virtual DbSet<GenerateTarget> GenerateTargets { get; set; }
        public virtual DbSet<StaffQRCode> StaffQRCodes { get; set; }
        public virtual DbSet<CooperationUnionDataStatic> CooperationUnionDataStatics { get; set; }
        public virtual DbSet<ShareResume> ShareResumes { get; set; }
        public virtual DbSet<Medal> Medals { get; set; }
        public virtual DbSet<MedalScheduleRecord> MedalScheduleRecords { get; set; }
        public virtual DbSet<StaffMedal> StaffMedals { get; set; }
        public virtual DbSet<WeChatToken> WeChatTokens { get; set; }
        public virtual DbSet<ResumeReportShareLog> ResumeReportShareLogs { get; set; }
        public virtual DbSet<ToolInstall> ToolInstalls { get; set; }
        public virtual DbSet<NoAllocatedHistory> NoAllocatedHistories { get; set; }
        public virtual DbSet<StaffTeam> StaffTeams { get; set; }
        public virtual DbSet<StaffTeamMember> StaffTeamMembers { get; set; }
        public virtual DbSet<JobCondition> JobConditions { get; set; }
        public virtual DbSet<ResumeAssistantLog> ResumeAssistantLogs { get; set; }
        public virtual DbSet<ResumeReportFile> ResumeReportFiles { get; set; }
        public virtual DbSet<ResumeReportSkill> ResumeReportSkills { get; set; }
        public virtual DbSet<ResumeReportCertificate> ResumeReportCertificates { get; set; }
        public virtual DbSet<ResumeReportAttribute> ResumeReportAttributes { get; set; }
        public virtual DbSet<JobCandidateFeedback> JobCandidateFeedbacks { get; set; }
        public virtual DbSet<ClientContractRatioAmt> ClientContractRatioAmts { get; set; }
        public virtual DbSet<ServiceFeeBargainCheck> ServiceFeeBargainChecks { get; set; }
        public virtual DbSet<ClientContractFile> ClientContractFiles { get; set; }
        public virtual DbSet<EntryConfirmApplication> EntryConfirmApplications { get; set; }
        public virtual DbSet<ApprovalFlowAttachment> ApprovalFlowAttachments { get; set; }
        public virtual DbSet<ResumeGroupRelation> ResumeGroupRelations { get; set; }
        public virtual DbSet<ResumeOriginalFile> ResumeOriginalFiles { get; set; }
        public virtual DbSet<ResumeRemark> ResumeRemarks { get; set; }
        /// <summary>
        /// mp_userinfo and open_userinfo are lower-case and identical to their type names. They are
        /// the only sets in this class that start with a lower-case letter.
        /// </summary>
        public virtual DbSet<mp_userinfo> mp_userinfo { get; set; }
        public virtual DbSet<open_userinfo> open_userinfo { get; set; }
        public virtual DbSet<ResumeRecommendRecord> ResumeRecommendRecords { get; set; }
        public virtual DbSet<ClientContractBilling> ClientContractBillings { get; set; }
        public virtual DbSet<ServiceFeeBargainCheckRecord> ServiceFeeBargainCheckRecords { get; set; }
        public virtual DbSet<ExpendInvoiceRelation> ExpendInvoiceRelations { get; set; }
        public virtual DbSet<ContractAuditSysReason> ContractAuditSysReasons { get; set; }
        public virtual DbSet<ClientContractAudit> ClientContractAudits { get; set; }
        public virtual DbSet<ClientContractAuditDetail> ClientContractAuditDetails { get; set; }
        public virtual DbSet<OccupationEx> OccupationExes { get; set; }
        public virtual DbSet<GalronorIndustryEx> GalronorIndustryExes { get; set; }
        public virtual DbSet<ClientContractServiceCharge> ClientContractServiceCharges { get; set; }
        public virtual DbSet<ClientContractServiceResume> ClientContractServiceResumes { get; set; }
        public virtual DbSet<Identity> Identities { get; set; }
        public virtual DbSet<ClientTycCapital> ClientTycCapitals { get; set; }
        public virtual DbSet<ClientTycHolder> ClientTycHolders { get; set; }
        public virtual DbSet<ClientTycCapitalActl> ClientTycCapitalActls { get; set; }
        public virtual DbSet<ClientTycStaff> ClientTycStaffs { get; set; }
        public virtual DbSet<ClientTycTeamMember> ClientTycTeamMembers { get; set; }
        public virtual DbSet<ClientTycBranch> ClientTycBranches { get; set; }
        public virtual DbSet<ClientTycHistoryRongzi> ClientTycHistoryRongzis { get; set; }
        public virtual DbSet<ClientTycJingpin> ClientTycJingpins { get; set; }
        public virtual DbSet<ClientTycSupply> ClientTycSupplies { get; set; }
        public virtual DbSet<EliteBusinessCard> EliteBusinessCards { get; set; }
        public virtual DbSet<EliteBusinessCardCollection> EliteBusinessCardCollections { get; set; }
        public virtual DbSet<ClientContractExtend> ClientContractExtends { get; set; }
        public virtual DbSet<SubscribeResumeRecommendRecord> SubscribeResumeRecommendRecords { get; set; }
        public virtual DbSet<ContractInterview> ContractInterviews { get; set; }
        public virtual DbSet<ContractParenthetical> ContractParentheticals { get; set; }
        public virtual DbSet<ResumeGroup> ResumeGroups { get; set; }
        public virtual DbSet<ResumeQueryCondition> ResumeQueryConditions { get; set; }
        public virtual DbSet<ResumeCertificate> ResumeCertificates { get; set; }
        public virtual DbSet<ClientContractOnlineStamp> ClientContractOnlineStamps { get; set; }
        /// <summary>
        /// ResumeAdditionaInfoes is built on the type name ResumeAdditionaInfo as spelled here.
        /// ResumeReportAdditionaInfoes further down uses the same spelling, so both must be written
        /// exactly that way.
        /// </summary>
        public virtual DbSet<ResumeAdditionaInfo> ResumeAdditionaInfoes { get; set; }
        public virtual DbSet<ResumePaper> ResumePapers { get; set; }
        public virtual DbSet<TalentCustomResumeLibrary> TalentCustomResumeLibraries { get; set; }
        public virtual DbSet<TalentCustomResumeLibraryCondition> TalentCustomResumeLibraryConditions { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<Shortcut> Shortcuts { get; set; }
        public virtual DbSet<StaffAttentionJob> StaffAttentionJobs { get; set; }
        public virtual DbSet<StaffShortcut> StaffShortcuts { get; set; }
        public virtual DbSet<StaffSubscriptionInteraction> StaffSubscriptionInteractions { get; set; }
        public virtual DbSet<EntryCandidate> EntryCandidates { get; set; }
        public virtual DbSet<OfflineRecognitionServiceFeeCheck> OfflineRecognitionServiceFeeChecks { get; set; }
        public virtual DbSet<ClientComplaintWorkOrder> ClientComplaintWorkOrders { get; set; }
        public virtual DbSet<ClientComplaintWorkOrderProgress> ClientComplaintWorkOrderProgresses { get; set; }
        public virtual DbSet<ClientContractOtherApply> ClientContractOtherApplies { get; set; }
        public virtual DbSet<ClientNameModifyApply> ClientNameModifyApplies { get; set; }
        public virtual DbSet<MeiKeRecord> MeiKeRecords { get; set; }
        public virtual DbSet<DistributionAttachment> DistributionAttachments { get; set; }
        public virtual DbSet<StaticReportClient> StaticReportClients { get; set; }
        public virtual DbSet<StaticReportEntryResumeStaff> StaticReportEntryResumeStaffs { get; set; }
        public virtual DbSet<StaticReportPerformance> StaticReportPerformances { get; set; }
        public virtual DbSet<StaticReportStaff> StaticReportStaffs { get; set; }
        public virtual DbSet<ClientJobCandidateSummary> ClientJobCandidateSummaries { get; set; }
        /// <summary>
        /// ClientMemoes adds an e before the s. ClientLeadsMemoes and ClientIndustryMemoes further
        /// down do the same, while Memos near the top does not.
        /// </summary>
        public virtual DbSet<ClientMemo> ClientMemoes { get; set; }
        public virtual DbSet<JobRemark> JobRemarks { get; set; }
        public virtual DbSet<StaffRole> StaffRoles { get; set; }
        public virtual DbSet<RegionCompanyRelation> RegionCompanyRelations { get; set; }
        /// <summary>
        /// HideInfoes follows the same es form as PersonalIdInfoes and the other ...Infoes sets.
        /// </summary>
        public virtual DbSet<HideInfo> HideInfoes { get; set; }
        public virtual DbSet<ExpendApplicationDetail> ExpendApplicationDetails { get; set; }
        public virtual DbSet<ExpendApplicationFile> ExpendApplicationFiles { get; set; }
        public virtual DbSet<Workflow> Workflows { get; set; }
        public virtual DbSet<WorkflowDetail> WorkflowDetails { get; set; }
        public virtual DbSet<WorkflowDetailLog> WorkflowDetailLogs { get; set; }
        public virtual DbSet<WorkflowTemplate> WorkflowTemplates { get; set; }
        public virtual DbSet<WorkflowTemplateDetail> WorkflowTemplateDetails { get; set; }
        public virtual DbSet<WorkflowTemplateDetailHistory> WorkflowTemplateDetailHistories { get; set; }
        public virtual DbSet<ClientSupplier> ClientSuppliers { get; set; }
        public virtual DbSet<Supplier> Suppliers { get; set; }
        public virtual DbSet<CompanyBusinessLicense> CompanyBusinessLicenses { get; set; }
        public virtual DbSet<BusinessLicenseAccount> BusinessLicenseAccounts { get; set; }
        public virtual DbSet<ReimburseAccount> ReimburseAccounts { get; set; }
        public virtual DbSet<AccountVoucher> AccountVouchers { get; set; }
        public virtual DbSet<ExpendApplicationTrip> ExpendApplicationTrips { get; set; }
        public virtual DbSet<ChargeAgainstImprestRecord> ChargeAgainstImprestRecords { get; set; }
        public virtual DbSet<ExpendApplicationInvoice> ExpendApplicationInvoices { get; set; }
        public virtual DbSet<GenerateVoucherlog> GenerateVoucherlogs { get; set; }
        public virtual DbSet<ExpendApplicationShare> ExpendApplicationShares { get; set; }
        public virtual DbSet<ExpendApplicationHousingFund> ExpendApplicationHousingFunds { get; set; }
        public virtual DbSet<ExpendApplicationOtherAmount> ExpendApplicationOtherAmounts { get; set; }
        public virtual DbSet<ExpendApplicationSalary> ExpendApplicationSalaries { get; set; }
        public virtual DbSet<ExpendApplicationSocialSecurity> ExpendApplicationSocialSecurities { get; set; }
        public virtual DbSet<ExpendApplicationVoucher> ExpendApplicationVouchers { get; set; }
        public virtual DbSet<ExpendApplicationWithhold> ExpendApplicationWithholds { get; set; }
        public virtual DbSet<GenerateVoucherScene> GenerateVoucherScenes { get; set; }
        public virtual DbSet<ViewCompanyBudget> ViewCompanyBudgets { get; set; }
        public virtual DbSet<BankCategory> BankCategories { get; set; }
        public virtual DbSet<ViewCompanyBudgetDetail> ViewCompanyBudgetDetails { get; set; }
        public virtual DbSet<V_CompanyExpends> V_CompanyExpends { get; set; }
        public virtual DbSet<V_CompanySalaryExpends> V_CompanySalaryExpends { get; set; }
        public virtual DbSet<V_CompanyHousingFundExpends> V_CompanyHousingFundExpends { get; set; }
        public virtual DbSet<V_CompanySocialSecurityExpends> V_CompanySocialSecurityExpends { get; set; }
        public virtual DbSet<V_CompanyOtherAmountExpends> V_CompanyOtherAmountExpends { get; set; }
        public virtual DbSet<V_CompanyWelfareAmountExpends> V_CompanyWelfareAmountExpends { get; set; }
        public virtual DbSet<ExpendApplicationCategory> ExpendApplicationCategories { get; set; }
        public virtual DbSet<V_SelectStaff> V_SelectStaff { get; set; }
        public virtual DbSet<V_SimpleStaff> V_SimpleStaff { get; set; }
        public virtual DbSet<Log_ResumeReport> Log_ResumeReport { get; set; }
        /// <summary>
        /// From here, several sets break the pluralising pattern. StaffContactViewLog and the
        /// ContractSupervision sets keep their type names unchanged, and ExcavationLogs is plural
        /// in both its type and its property.
        /// </summary>
        public virtual DbSet<StaffContactViewLog> StaffContactViewLog { get; set; }
        public virtual DbSet<ContractSupervision> ContractSupervision { get; set; }
        public virtual DbSet<ContractSupervisionItem> ContractSupervisionItem { get; set; }
        public virtual DbSet<ContractSupervisionRectify> ContractSupervisionRectify { get; set; }
        public virtual DbSet<ContractSupervisionRectifyAttachments> ContractSupervisionRectifyAttachments { get; set; }
        /// <summary>
        /// ExcavationLogs is the entity type name itself, already plural, and the property repeats
        /// it unchanged.
        /// </summary>
        public virtual DbSet<ExcavationLogs> ExcavationLogs { get; set; }
        public virtual DbSet<ExpendApplicationInvoiceRelation> ExpendApplicationInvoiceRelation { get; set; }
        public virtual DbSet<SupervisionContext> SupervisionContext { get; set; }
        public virtual DbSet<IncomeInvoice> IncomeInvoices { get; set; }
        public virtual DbSet<SubstituteJobCandidate> SubstituteJobCandidates { get; set; }
        public virtual DbSet<WorkflowIncome> WorkflowIncomes { get; set; }
        public virtual DbSet<WorkflowIncomeDetail> WorkflowIncomeDetails { get; set; }
        public virtual DbSet<WorkflowIncomeDetailLog> WorkflowIncomeDetailLogs { get; set; }
        public virtual DbSet<HousingFundGenerationExpense> HousingFundGenerationExpenses { get; set; }
        public virtual DbSet<PayrollGenerationExpense> PayrollGenerationExpenses { get; set; }
        public virtual DbSet<SocialSecurityGenerationExpense> SocialSecurityGenerationExpenses { get; set; }
        public virtual DbSet<PortalSem> PortalSems { get; set; }
        public virtual DbSet<PortalSemFile> PortalSemFiles { get; set; }
        public virtual DbSet<JobCandidateSource> JobCandidateSources { get; set; }
        public virtual DbSet<RJMatchJobIndustry> RJMatchJobIndustries { get; set; }
        public virtual DbSet<RJMatchJobProfessional> RJMatchJobProfessionals { get; set; }
        public virtual DbSet<RJMatchJobSkill> RJMatchJobSkills { get; set; }
        public virtual DbSet<RJMatchJobSkillSoft> RJMatchJobSkillSofts { get; set; }
        public virtual DbSet<RJMatchJobType> RJMatchJobTypes { get; set; }
        public virtual DbSet<RJMatchResumeIndustry> RJMatchResumeIndustries { get; set; }
        public virtual DbSet<RJMatchResumeProfessional> RJMatchResumeProfessionals { get; set; }
        public virtual DbSet<RJMatchResumeSkill> RJMatchResumeSkills { get; set; }
        public virtual DbSet<RJMatchResumeType> RJMatchResumeTypes { get; set; }
        public virtual DbSet<RJMatchJobTargetCompany> RJMatchJobTargetCompanies { get; set; }
        public virtual DbSet<AbsenceSummarizing> AbsenceSummarizings { get; set; }
        public virtual DbSet<StaffGoodAbility> StaffGoodAbilities { get; set; }
        public virtual DbSet<StaffGoodAtLink> StaffGoodAtLinks { get; set; }
        public virtual DbSet<StaffGoodDisposition> StaffGoodDispositions { get; set; }
        /// <summary>
        /// Temp_InitJointDeliveryDataStep keeps its type name as the property name.
        /// Temp_RJMatchJobRecord and Temp_RJMatchResumeRecord do the same further down.
        /// </summary>
        public virtual DbSet<Temp_InitJointDeliveryDataStep> Temp_InitJointDeliveryDataStep { get; set; }
        public virtual DbSet<ClientLead> ClientLeads { get; set; }
        public virtual DbSet<ClientLeadsInfo> ClientLeadsInfoes { get; set; }
        public virtual DbSet<ClientLeadsLog> ClientLeadsLogs { get; set; }
        public virtual DbSet<ClientLeadsMatch> ClientLeadsMatches { get; set; }
        public virtual DbSet<ClientLeadsMemo> ClientLeadsMemoes { get; set; }
        public virtual DbSet<ClientLeadsPush> ClientLeadsPushes { get; set; }
        public virtual DbSet<ClientLeadsRelation> ClientLeadsRelations { get; set; }
        public virtual DbSet<ClientClueEstate> ClientClueEstates { get; set; }
        public virtual DbSet<ClientIndustryEstate> ClientIndustryEstates { get; set; }
        /// <summary>
        /// The property IndustryAtlas holds entities of type IndustryAtla. This is the same
        /// drop-a-letter pattern as ClientAnalysis and ClientAnalysi.
        /// </summary>
        public virtual DbSet<IndustryAtla> IndustryAtlas { get; set; }
        public virtual DbSet<ClientIndustryMemo> ClientIndustryMemoes { get; set; }
        public virtual DbSet<ClientLeadsStaffRole> ClientLeadsStaffRoles { get; set; }
        public virtual DbSet<ResumeAsteriskLog> ResumeAsteriskLogs { get; set; }
        public virtual DbSet<ResumePreferredClient> ResumePreferredClients { get; set; }
        public virtual DbSet<ResumeQuacquarelliSymond> ResumeQuacquarelliSymonds { get; set; }
        public virtual DbSet<IncomeDetailSubstitute> IncomeDetailSubstitutes { get; set; }
        public virtual DbSet<InvoiceCandidateSubstitute> InvoiceCandidateSubstitutes { get; set; }
        public virtual DbSet<RecheckCandidateDimission> RecheckCandidateDimissions { get; set; }
        public virtual DbSet<RecheckCandidateIncome> RecheckCandidateIncomes { get; set; }
        public virtual DbSet<RecheckCandidateInvoiceSubstitute> RecheckCandidateInvoiceSubstitutes { get; set; }
        public virtual DbSet<RecheckCandidateOfflineRecognitionServiceFee> RecheckCandidateOfflineRecognitionServiceFees { get; set; }
        public virtual DbSet<RecheckCandidateSubstitute> RecheckCandidateSubstitutes { get; set; }
        public virtual DbSet<RecheckConfirmInfo> RecheckConfirmInfoes { get; set; }
        public virtual DbSet<RecheckInvoice> RecheckInvoices { get; set; }
        public virtual DbSet<ResumeAuthentication> ResumeAuthentications { get; set; }
        public virtual DbSet<ClientHighTechOrSOE> ClientHighTechOrSOEs { get; set; }
        public virtual DbSet<ResumeEvaluateFile> ResumeEvaluateFiles { get; set; }
        public virtual DbSet<RegulatioinCompany> RegulatioinCompanies { get; set; }
        public virtual DbSet<RegulationDepartment> RegulationDepartments { get; set; }
        public virtual DbSet<RegulationPosition> RegulationPositions { get; set; }
        public virtual DbSet<RegulationRegion> RegulationRegions { get; set; }
        public virtual DbSet<RegulationRole> RegulationRoles { get; set; }
        public virtual DbSet<RewardWarrantyDetail> RewardWarrantyDetails { get; set; }
        public virtual DbSet<StaffBirthdayLog> StaffBirthdayLogs { get; set; }
        public virtual DbSet<ClientTrialOrder> ClientTrialOrders { get; set; }
        public virtual DbSet<ClientTrialOrderFile> ClientTrialOrderFiles { get; set; }
        public virtual DbSet<WorkflowTrialOrder> WorkflowTrialOrders { get; set; }
        public virtual DbSet<WorkflowTrialOrderDetail> WorkflowTrialOrderDetails { get; set; }
        public virtual DbSet<WorkflowTrialOrderDetailLog> WorkflowTrialOrderDetailLogs { get; set; }
        public virtual DbSet<WorkflowFeeBargain> WorkflowFeeBargains { get; set; }
        public virtual DbSet<WorkflowFeeBargainDetail> WorkflowFeeBargainDetails { get; set; }
        public virtual DbSet<WorkflowFeeBargainDetailLog> WorkflowFeeBargainDetailLogs { get; set; }
        public virtual DbSet<WorkflowServiceFeeCheck> WorkflowServiceFeeChecks { get; set; }
        public virtual DbSet<WorkflowServiceFeeCheckDetail> WorkflowServiceFeeCheckDetails { get; set; }
        public virtual DbSet<WorkflowServiceFeeCheckDetailLog> WorkflowServiceFeeCheckDetailLogs { get; set; }
        public virtual DbSet<RecheckCandidateAccount> RecheckCandidateAccounts { get; set; }
        public virtual DbSet<ResumeExternalLog> ResumeExternalLogs { get; set; }
        public virtual DbSet<TeamDataStatisticStaff> TeamDataStatisticStaffs { get; set; }
        public virtual DbSet<LoginIpAddressLog> LoginIpAddressLogs { get; set; }
        public virtual DbSet<HousingFundGenerationExpenseDetail> HousingFundGenerationExpenseDetails { get; set; }
        public virtual DbSet<SalaryAccounting> SalaryAccountings { get; set; }
        public virtual DbSet<SalaryAccountingAudit> SalaryAccountingAudits { get; set; }
        public virtual DbSet<SalaryAccountingAuditDetail> SalaryAccountingAuditDetails { get; set; }
        public virtual DbSet<SalaryAccountingFile> SalaryAccountingFiles { get; set; }
        public virtual DbSet<SocialSecurityGenerationExpenseDetail> SocialSecurityGenerationExpenseDetails { get; set; }
        public virtual DbSet<RecheckCandidateAccountVoucher> RecheckCandidateAccountVouchers { get; set; }
        public virtual DbSet<RecheckCandidateAccountVoucherDetail> RecheckCandidateAccountVoucherDetails { get; set; }
        public virtual DbSet<RecheckCandidateDimissionVoucher> RecheckCandidateDimissionVouchers { get; set; }
        public virtual DbSet<RecheckCandidateDimissionVoucherDetail> RecheckCandidateDimissionVoucherDetails { get; set; }
        public virtual DbSet<RecheckCandidateIncomeVoucher> RecheckCandidateIncomeVouchers { get; set; }
        public virtual DbSet<RecheckCandidateIncomeVoucherDetail> RecheckCandidateIncomeVoucherDetails { get; set; }
        public virtual DbSet<RecheckCandidateInvoiceSubstituteVoucher> RecheckCandidateInvoiceSubstituteVouchers { get; set; }
        public virtual DbSet<RecheckCandidateInvoiceSubstituteVoucherDetail> RecheckCandidateInvoiceSubstituteVoucherDetails { get; set; }
        public virtual DbSet<RecheckCandidateOfflineRecognitionServiceFeeVoucher> RecheckCandidateOfflineRecognitionServiceFeeVouchers { get; set; }
        public virtual DbSet<RecheckCandidateOfflineRecognitionServiceFeeVoucherDetail> RecheckCandidateOfflineRecognitionServiceFeeVoucherDetails { get; set; }
        public virtual DbSet<RecheckCandidateSubstituteVoucher> RecheckCandidateSubstituteVouchers { get; set; }
        public virtual DbSet<RecheckCandidateSubstituteVoucherDetail> RecheckCandidateSubstituteVoucherDetails { get; set; }
        public virtual DbSet<RecheckInvoiceVoucher> RecheckInvoiceVouchers { get; set; }
        public virtual DbSet<RecheckInvoiceVoucherDetail> RecheckInvoiceVoucherDetails { get; set; }
        public virtual DbSet<RecheckVoucherlog> RecheckVoucherlogs { get; set; }
        public virtual DbSet<RecheckVoucherRelation> RecheckVoucherRelations { get; set; }
        public virtual DbSet<ClientEvaluateForm> ClientEvaluateForms { get; set; }
        public virtual DbSet<StaffDataStatistic> StaffDataStatistics { get; set; }
        public virtual DbSet<SubscribeMessage> SubscribeMessages { get; set; }
        public virtual DbSet<StrategicArea> StrategicAreas { get; set; }
        public virtual DbSet<StrategicAreaRegionRelation> StrategicAreaRegionRelations { get; set; }
        public virtual DbSet<PayrollGenerationExpenseDetail> PayrollGenerationExpenseDetails { get; set; }
        public virtual DbSet<WorkflowMerge> WorkflowMerges { get; set; }
        public virtual DbSet<WorkflowMergeLog> WorkflowMergeLogs { get; set; }
        public virtual DbSet<ClientContractFileLog> ClientContractFileLogs { get; set; }
        public virtual DbSet<UpdateJobNumberOfHiringLog> UpdateJobNumberOfHiringLogs { get; set; }
        public virtual DbSet<RecheckBusinessKPI> RecheckBusinessKPIs { get; set; }
        public virtual DbSet<RecheckFundWarning> RecheckFundWarnings { get; set; }
        public virtual DbSet<JobCandidateSuggestLog> JobCandidateSuggestLogs { get; set; }
        public virtual DbSet<ClientRecruitmentInfo> ClientRecruitmentInfoes { get; set; }
        public virtual DbSet<JobFollow> JobFollows { get; set; }
        public virtual DbSet<JobFollowTemplateLog> JobFollowTemplateLogs { get; set; }
        public virtual DbSet<JobPushTemplateLog> JobPushTemplateLogs { get; set; }
        public virtual DbSet<JobSubscribe> JobSubscribes { get; set; }
        public virtual DbSet<JobSubscribeIndustry> JobSubscribeIndustries { get; set; }
        public virtual DbSet<JobSubscribeKey> JobSubscribeKeys { get; set; }
        public virtual DbSet<JobSubscribeLocation> JobSubscribeLocations { get; set; }
        public virtual DbSet<JobSubscribeOccupation> JobSubscribeOccupations { get; set; }
        public virtual DbSet<JobSubscribeTemplateLog> JobSubscribeTemplateLogs { get; set; }
        public virtual DbSet<ResumeSubscribeTemplateLog> ResumeSubscribeTemplateLogs { get; set; }
        public virtual DbSet<RJMatchJobCategory> RJMatchJobCategories { get; set; }
        public virtual DbSet<RJMatchJobIndustryCategory> RJMatchJobIndustryCategories { get; set; }
        public virtual DbSet<RJMatchJobProfessionalSkill> RJMatchJobProfessionalSkills { get; set; }
        public virtual DbSet<RJMatchJobProjectExperience> RJMatchJobProjectExperiences { get; set; }
        public virtual DbSet<RJMatchJobSoftSkill> RJMatchJobSoftSkills { get; set; }
        public virtual DbSet<RJMatchJobWorkContent> RJMatchJobWorkContents { get; set; }
        public virtual DbSet<RJMatchResumeCategory> RJMatchResumeCategories { get; set; }
        public virtual DbSet<RJMatchResumeIndustryCategory> RJMatchResumeIndustryCategories { get; set; }
        public virtual DbSet<RJMatchResumeProfessionalSkill> RJMatchResumeProfessionalSkills { get; set; }
        public virtual DbSet<RJMatchResumeProjectExperience> RJMatchResumeProjectExperiences { get; set; }
        public virtual DbSet<RJMatchResumeSoftSkill> RJMatchResumeSoftSkills { get; set; }
        public virtual DbSet<RJMatchResumeWorkContent> RJMatchResumeWorkContents { get; set; }
        public virtual DbSet<Temp_RJMatchJobRecord> Temp_RJMatchJobRecord { get; set; }
        public virtual DbSet<Temp_RJMatchResumeRecord> Temp_RJMatchResumeRecord { get; set; }
        public virtual DbSet<DeliveryCenterDistributionStatistic> DeliveryCenterDistributionStatistics { get; set; }
        public virtual DbSet<DeliveryCenterJobStatistic> DeliveryCenterJobStatistics { get; set; }
        public virtual DbSet<DeliveryCenterRecordStatistic> DeliveryCenterRecordStatistics { get; set; }
        public virtual DbSet<DeliveryCenterStatistic> DeliveryCenterStatistics { get; set; }
        public virtual DbSet<RJMatchJobShieldRecord> RJMatchJobShieldRecords { get; set; }
        public virtual DbSet<RJMatchResumeShieldRecord> RJMatchResumeShieldRecords { get; set; }
        public virtual DbSet<ClientContactFamilySituation> ClientContactFamilySituations { get; set; }
        public virtual DbSet<ClientContactPersonInfo> ClientContactPersonInfoes { get; set; }
        public virtual DbSet<ClientContactRRule> ClientContactRRules { get; set; }
        public virtual DbSet<ClientContactWorkExperience> ClientContactWorkExperiences { get; set; }
        public virtual DbSet<ClientContactInfoAlterLog> ClientContactInfoAlterLogs { get; set; }
        public virtual DbSet<ClientContactInfoAlterLogDetail> ClientContactInfoAlterLogDetails { get; set; }
        public virtual DbSet<ClientContactBaseInfo> ClientContactBaseInfoes { get; set; }
        public virtual DbSet<JobRepush> JobRepushes { get; set; }
        public virtual DbSet<JobRepushRelation> JobRepushRelations { get; set; }
        public virtual DbSet<ClientViewLog> ClientViewLogs { get; set; }
        public virtual DbSet<ClientInventoryTypeCompany> ClientInventoryTypeCompanies { get; set; }
        public virtual DbSet<ClientInventoryTypeStaff> ClientInventoryTypeStaffs { get; set; }
        public virtual DbSet<ClientInventoryCompanyInventory> ClientInventoryCompanyInventories { get; set; }
        /// <summary>
        /// ClientInventoryCompanyAnalysis and the three ...Analysis sets after it hold types ending
        /// in Analysi. The property always carries the s and the type never does.
        /// </summary>
        public virtual DbSet<ClientInventoryCompanyAnalysi> ClientInventoryCompanyAnalysis { get; set; }
        public virtual DbSet<ClientInventoryCycleAnalysi> ClientInventoryCycleAnalysis { get; set; }
        public virtual DbSet<ClientInventoryStaffCycleAnalysi> ClientInventoryStaffCycleAnalysis { get; set; }
        public virtual DbSet<ClientInventoryStaffClientAnalysi> ClientInventoryStaffClientAnalysis { get; set; }
        public virtual DbSet<StaffTransferLog> StaffTransferLogs { get; set; }
        public virtual DbSet<TeamDataSummaryStaticData> TeamDataSummaryStaticDatas { get; set; }
        public virtual DbSet<JobCooperationEvaluation> JobCooperationEvaluations { get; set; }
        public virtual DbSet<JobCooperationEvaluationDetail> JobCooperationEvaluationDetails { get; set; }
        public virtual DbSet<ResumeReportAdditionaInfo> ResumeReportAdditionaInfoes { get; set; }
        public virtual DbSet<ResumeReportPaper> ResumeReportPapers { get; set; }
        public virtual DbSet<V_CompanyBudgets> V_CompanyBudgets { get; set; }
        public virtual DbSet<AssistantClientDimension> AssistantClientDimensions { get; set; }
        public virtual DbSet<AssistantConfig> AssistantConfigs { get; set; }
        public virtual DbSet<AssistantSession> AssistantSessions { get; set; }
        public virtual DbSet<AssistantSessionAnswer> AssistantSessionAnswers { get; set; }
        public virtual DbSet<AssistantSessionQuestion> AssistantSessionQuestions { get; set; }
        public virtual DbSet<AssistantStaffConfig> AssistantStaffConfigs { get; set; }
        public virtual DbSet<AssistantStaffTemplate> AssistantStaffTemplates { get; set; }
        public virtual DbSet<AssistantTemplate> AssistantTemplates { get; set; }
        public virtual DbSet<RJMatchAIContentDetailRecord> RJMatchAIContentDetailRecords { get; set; }
        public virtual DbSet<RJMatchAIContentRecord> RJMatchAIContentRecords { get; set; }
        public virtual DbSet<RJMatchResumeAndJobShieldRecord> RJMatchResumeAndJobShieldRecords { get; set; }
        public virtual DbSet<RJMatchResumeAndResumeShieldRecord> RJMatchResumeAndResumeShieldRecords { get; set; }
        public virtual DbSet<RJMatchCommonAIContentDetailRecord> RJMatchCommonAIContentDetailRecords { get; set; }
        public virtual DbSet<RJMatchCommonAIContentLikeRecord> RJMatchCommonAIContentLikeRecords { get; set; }
        public virtual DbSet<RJMatchCommonAIContentListRecord> RJMatchCommonAIContentListRecords { get; set; }
        public virtual DbSet<RJMatchCommonAIContentRecord> RJMatchCommonAIContentRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIJobCategory> RJHumanPositionAIJobCategories { get; set; }
        public virtual DbSet<RJHumanPositionAIJobIndustryCategory> RJHumanPositionAIJobIndustryCategories { get; set; }
        public virtual DbSet<RJHumanPositionAIJobProfessionalSkill> RJHumanPositionAIJobProfessionalSkills { get; set; }
        public virtual DbSet<RJHumanPositionAIJobProjectExperience> RJHumanPositionAIJobProjectExperiences { get; set; }
        public virtual DbSet<RJHumanPositionAIJobSoftSkill> RJHumanPositionAIJobSoftSkills { get; set; }
        public virtual DbSet<RJHumanPositionAIJobWorkContent> RJHumanPositionAIJobWorkContents { get; set; }
        public virtual DbSet<JobAccessLog> JobAccessLogs { get; set; }
        public virtual DbSet<RJHumanPositionAIContentRecord> RJHumanPositionAIContentRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIJobAssessmentRecord> RJHumanPositionAIJobAssessmentRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIJobRecord> RJHumanPositionAIJobRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeAssessmentRecord> RJHumanPositionAIResumeAssessmentRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeRecord> RJHumanPositionAIResumeRecords { get; set; }
        public virtual DbSet<RJMatchCommonAIInteractionJob> RJMatchCommonAIInteractionJobs { get; set; }
        public virtual DbSet<RJMatchCommonAIInteractionResume> RJMatchCommonAIInteractionResumes { get; set; }
        public virtual DbSet<AssistantClientDimensionDay> AssistantClientDimensionDays { get; set; }
        public virtual DbSet<AssistantStaffTemplateDay> AssistantStaffTemplateDays { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeAndJobShieldRecord> RJHumanPositionAIResumeAndJobShieldRecords { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeCategory> RJHumanPositionAIResumeCategories { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeIndustryCategory> RJHumanPositionAIResumeIndustryCategories { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeProfessionalSkill> RJHumanPositionAIResumeProfessionalSkills { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeProjectExperience> RJHumanPositionAIResumeProjectExperiences { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeSoftSkill> RJHumanPositionAIResumeSoftSkills { get; set; }
        public virtual DbSet<RJHumanPositionAIResumeWorkContent> RJHumanPositionAIResumeWorkContents { get; set; }
        public virtual DbSet<AssistantBacthData> AssistantBacthDatas { get; set; }
        public virtual DbSet<StaffRelationCompany> StaffRelationCompanies { get; set; }
        public virtual DbSet<RecheckManagementExpense> RecheckManagementExpenses { get; set; }
        public virtual DbSet<RecheckManagementExpenseIncome> RecheckManagementExpenseIncomes { get; set; }
        public virtual DbSet<ClientRemindWorkOrder> ClientRemindWorkOrders { get; set; }
        public virtual DbSet<MemberLoginLog> MemberLoginLogs { get; set; }
        public virtual DbSet<ClientRemindWorkOrderFeedback> ClientRemindWorkOrderFeedbacks { get; set; }
        public virtual DbSet<ClientInformation> ClientInformations { get; set; }
        public virtual DbSet<ClientRemindWorkOrderLog> ClientRemindWorkOrderLogs { get; set; }
        public virtual DbSet<ClientTrackingService> ClientTrackingServices { get; set; }
        public virtual DbSet<PublicClientAttachment> PublicClientAttachments { get; set; }
        public virtual DbSet<ClientRemindWorkOrderCommunicate> ClientRemindWorkOrderCommunicates { get; set; }
        public virtual DbSet<ClientInventoryTypeCompanyDetail> ClientInventoryTypeCompanyDetails { get; set; }
        public virtual DbSet<ClientInventoryTypeCompanyDetailncome> ClientInventoryTypeCompanyDetailncomes { get; set; }
        public virtual DbSet<ClientInventoryTypeStaffDetail> ClientInventoryTypeStaffDetails { get; set; }
        public virtual DbSet<ClientInventoryTypeStaffDetailncome> ClientInventoryTypeStaffDetailncomes { get; set; }
        public virtual DbSet<ClientOfValue> ClientOfValues { get; set; }
        public virtual DbSet<ClientInventoryIndustry> ClientInventoryIndustries { get; set; }
        /// <summary>
        /// ClientInventoryTypeCompanyV2 and ClientInventoryTypeStaffV2 share their names with their
        /// types. They are separate sets from ClientInventoryTypeCompanies and
        /// ClientInventoryTypeStaffs above, with different entity types.
        /// </summary>
        public virtual DbSet<ClientInventoryTypeCompanyV2> ClientInventoryTypeCompanyV2 { get; set; }
        public virtual DbSet<ClientInventoryTypeStaffV2> ClientInventoryTypeStaffV2 { get; set; }
        public virtual DbSet<RegulationStaff> RegulationStaffs { get; set; }
        public virtual DbSet<ClientAITimeRecord> ClientAITimeRecords { get; set; }
        public virtual DbSet<ClientAIContentDetailRecord> ClientAIContentDetailRecords { get; set; }
        public virtual DbSet<ClientAIContentRecord> ClientAIContentRecords { get; set; }
        public virtual DbSet<ClientAIDialog> ClientAIDialogs { get; set; }
        public virtual DbSet<ClientLeadsAISearchLog> ClientLeadsAISearchLogs { get; set; }
        public virtual DbSet<EntryCandidateFollowUp> EntryCandidateFollowUps { get; set; }
        public virtual DbSet<EntryCandidateFollowUpTemplate> EntryCandidateFollowUpTemplates { get; set; }
        public virtual DbSet<EntryCandidateFollowUpFile> EntryCandidateFollowUpFiles { get; set; }
        /// <summary>
        /// JobJDAnalysis holds JobJDAnalysi entities, following the same naming pattern as
        /// ClientAnalysis.
        /// </summary>
        public virtual DbSet<JobJDAnalysi> JobJDAnalysis { get; set; }
        public virtual DbSet<JobJDRNSSAIEvaluate> JobJDRNSSAIEvaluates { get; set; }
        public virtual DbSet<JobJDSearch> JobJDSearches { get; set; }
        public virtual DbSet<StaffGoodArea> StaffGoodAreas { get; set; }
        public virtual DbSet<ExternalIndustry> ExternalIndustries { get; set; }
        public virtual DbSet<ClientInventoryClientStatistic> ClientInventoryClientStatistics { get; set; }
        public virtual DbSet<HomeJoinDeliveryConfig> HomeJoinDeliveryConfigs { get; set; }
        public virtual DbSet<CompanyRentAndTax> CompanyRentAndTaxes { get; set; }
        public virtual DbSet<CompanyStaffCost> CompanyStaffCosts { get; set; }
        public virtual DbSet<PublicDataApplication> PublicDataApplications { get; set; }
        public virtual DbSet<PublicDataApplicationDetail> PublicDataApplicationDetails { get; set; }
        public virtual DbSet<PublicDataApplicationReconsideration> PublicDataApplicationReconsiderations { get; set; }
        public virtual DbSet<CourseProgress> CourseProgresses { get; set; }
        public virtual DbSet<KeshiProgress> KeshiProgresses { get; set; }
        public virtual DbSet<KeChengCommentLikeDetail> KeChengCommentLikeDetails { get; set; }
        public virtual DbSet<InvoiceOffset> InvoiceOffsets { get; set; }
        /// <summary>
        /// Attachment2Log is singular and equal to its type, unlike Attachments2 and
        /// Attachments2Data near the top.
        /// </summary>
        public virtual DbSet<Attachment2Log> Attachment2Log { get; set; }
        public virtual DbSet<MCPKeyInfo> MCPKeyInfoes { get; set; }
        public virtual DbSet<MCPLog> MCPLogs { get; set; }
        public virtual DbSet<McpUsageLimit> McpUsageLimits { get; set; }
        /// <summary>
        /// ResourceCenters is the last declared set. A new entity type added to the model needs its
        /// own property here to get an auto-assigned set. Set&lt;TEntity&gt;() on the base class
        /// also reaches any mapped type that has no property.
        /// </summary>
        public virtual DbSet<ResourceCenter> ResourceCenters { get; set; }
    
        /// <summary>
        /// Runs the MergeResume2 function import at once and returns the int that
        /// ObjectContext.ExecuteFunction reports as the number of rows affected. Each argument is
        /// wrapped in an ObjectParameter named to match the import. A null argument becomes a typed
        /// parameter with no value, so the function receives a database null instead of the call
        /// failing. Example: MergeResume2(10, null, true) sends ResumeToKeep = 10, ResumeToMerge =
        /// null typed as String, and IsTrans = true.
        /// </summary>
        public virtual int MergeResume2(Nullable<int> resumeToKeep, string resumeToMerge, Nullable<bool> isTrans)
        {
            // A Nullable<int> that has a value boxes to a plain int, so the value constructor
            // infers Int32. Without a value, the typed constructor is needed: the value
            // constructor takes the parameter type from the value, and a null supplies none.
            var resumeToKeepParameter = resumeToKeep.HasValue ?
                new ObjectParameter("ResumeToKeep", resumeToKeep) :
                new ObjectParameter("ResumeToKeep", typeof(int));
    
            // A string is a reference type, so only null takes the typed branch. An empty string
            // is sent as a value, not turned into a database null. The text is passed on unparsed,
            // in whatever form the function expects.
            var resumeToMergeParameter = resumeToMerge != null ?
                new ObjectParameter("ResumeToMerge", resumeToMerge) :
                new ObjectParameter("ResumeToMerge", typeof(string));
    
            // false is a real value and is sent as such; only a missing value becomes a typed
            // null. So isTrans = false gives IsTrans = false, and isTrans = null gives a null of
            // type Boolean.
            var isTransParameter = isTrans.HasValue ?
                new ObjectParameter("IsTrans", isTrans) :
                new ObjectParameter("IsTrans", typeof(bool));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. ExecuteFunction
            // looks the name up among the function imports of the mapped model, so a name that
            // does not match an import fails at run time, not at compile time. The call runs
            // immediately on this context's connection. Pending changes are not saved first, and
            // entities already tracked are not refreshed afterwards, so callers must call
            // SaveChanges before and reload after as needed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MergeResume2", resumeToKeepParameter, resumeToMergeParameter, isTransParameter);
        }
    
        /// <summary>
        /// Calls the MergeClient function import with two parameters and returns the rows-affected
        /// count from ExecuteFunction. It takes a nullable int id and a string, with no flag.
        /// Example: MergeClient(5, s) sends ClientToKeep = 5 and RemoveClientId = s, while
        /// MergeClient(null, s) sends ClientToKeep as a null of type Int32.
        /// </summary>
        public virtual int MergeClient(Nullable<int> clientToKeep, string removeClientId)
        {
            // Same nullable handling as in the resume merges: a present value is boxed to int, and
            // a missing one becomes a typed Int32 parameter with a null value.
            var clientToKeepParameter = clientToKeep.HasValue ?
                new ObjectParameter("ClientToKeep", clientToKeep) :
                new ObjectParameter("ClientToKeep", typeof(int));
    
            // removeClientId is passed as a string parameter even though clientToKeep is an int.
            // Null becomes a typed String null, and an empty string is sent unchanged.
            var removeClientIdParameter = removeClientId != null ?
                new ObjectParameter("RemoveClientId", removeClientId) :
                new ObjectParameter("RemoveClientId", typeof(string));
    
            // Like the other wrappers, this writes straight to the database outside SaveChanges.
            // Entities already tracked by this instance can therefore be out of date after it
            // returns until they are reloaded or the instance is replaced.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MergeClient", clientToKeepParameter, removeClientIdParameter);
        }
    
        /// <summary>
        /// Takes the same three parameters as MergeResume2 plus a fourth string, UpdateName, and
        /// calls a separate function import, MergeResume3. The two methods share no code, so a
        /// change to how one builds its parameters has to be made in the other too if they are to
        /// stay alike. Example: MergeResume3(10, r, false, null) sends ResumeToKeep = 10,
        /// ResumeToMerge = r, IsTrans = false, and UpdateName as a String null.
        /// </summary>
        public virtual int MergeResume3(Nullable<int> resumeToKeep, string resumeToMerge, Nullable<bool> isTrans, string updateName)
        {
            // The ResumeToKeep parameter is built exactly as in MergeResume2. The name must match
            // the MergeResume3 import's parameter name.
            var resumeToKeepParameter = resumeToKeep.HasValue ?
                new ObjectParameter("ResumeToKeep", resumeToKeep) :
                new ObjectParameter("ResumeToKeep", typeof(int));
    
            // ResumeToMerge is again passed through as given, and only null turns into a typed
            // String parameter.
            var resumeToMergeParameter = resumeToMerge != null ?
                new ObjectParameter("ResumeToMerge", resumeToMerge) :
                new ObjectParameter("ResumeToMerge", typeof(string));
    
            // IsTrans follows the same three-way rule as before: true, false, or a typed Boolean
            // null when no value is supplied.
            var isTransParameter = isTrans.HasValue ?
                new ObjectParameter("IsTrans", isTrans) :
                new ObjectParameter("IsTrans", typeof(bool));
    
            // UpdateName is the only parameter MergeResume3 adds. Null becomes a typed String
            // null, and any other string, including an empty one, is sent as is.
            var updateNameParameter = updateName != null ?
                new ObjectParameter("UpdateName", updateName) :
                new ObjectParameter("UpdateName", typeof(string));
    
            // The four parameters are passed positionally to ExecuteFunction, but each carries its
            // own name. The import's parameters are matched by name rather than by this argument
            // order. The returned int is the rows-affected count reported for the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MergeResume3", resumeToKeepParameter, resumeToMergeParameter, isTransParameter, updateNameParameter);
        }
    }
}
