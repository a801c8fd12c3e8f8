-- The tables of HeadHunterEntities (Jalnenex.HeadHunter.Model) that its database jobs read and write, as Model/HeadHunterModel.ssdl
-- names them, and the functions behind its function imports MergeResume2, MergeClient and MergeResume3.
CREATE TABLE "Clients" (
    "ClientId" serial PRIMARY KEY,
    "CreatedTime" timestamp NOT NULL,
    "Name" text,
    "StatusId" text,
    "SourceId" text,
    "Description" text,
    "Introduction" text,
    "CreaterId" int4,
    "Address" text,
    "ZipCode" text,
    "WebURL" text,
    "ImportantStatus" int4 NOT NULL,
    "LastCommunicationTime" timestamp NOT NULL,
    "ContractDate" timestamp NOT NULL,
    "SuspensionDate" timestamp NOT NULL,
    "ExpirationDate" timestamp NOT NULL,
    "ContractRatio" numeric(18,4) NOT NULL,
    "PaymentMethod" text,
    "EnsurencePeriod" int4 NOT NULL,
    "InitialPayment" int4 NOT NULL,
    "ContractPaymentType" int4 NOT NULL,
    "FixedPayment" numeric(18,4) NOT NULL,
    "QianyueStaffId" int4,
    "CompanyId" int4,
    "ChiefManageStaffId" int4,
    "VipLevel" int4 NOT NULL,
    "TransferStatus" int4 NOT NULL,
    "TransferTime" timestamp NOT NULL,
    "TuijianStaffId" int4 NOT NULL,
    "TuijianStaffName" text,
    "IsPublicClient" bool NOT NULL,
    "TagKeyWords" text,
    "CompanyScale" text,
    "CompanyNature" text,
    "CompanyCulture" text,
    "MainBusiness" text,
    "CertificationStatus" int2 NOT NULL,
    "CertificationTime" timestamp NOT NULL,
    "RegCapital" text,
    "RegLocation" text,
    "Industry" text,
    "BusinessScope" text,
    "EstiblishTime" timestamp NOT NULL,
    "RegStatus" text,
    "LegalPersonName" text,
    "CompanyOrgType" text,
    "Base" text,
    "CreditCode" text,
    "CompanyNatureId" int4 NOT NULL,
    "InnerCLient" int4 NOT NULL,
    "ClientNo" int4 NOT NULL,
    "ClientCategory" int4 NOT NULL,
    "U8CCode" text,
    "SubStatusId" int4 NOT NULL,
    "PerformanceRatio" numeric(18,4),
    "CooperationStatus" int4 NOT NULL
);

CREATE TABLE "Staffs" (
    "StaffId" serial PRIMARY KEY,
    "Name" text,
    "CreatedTime" timestamp NOT NULL,
    "CompanyId" int4,
    "DepartmentId" int4,
    "Gender" text,
    "EntryTime" timestamp,
    "PositionId" int4,
    "MobileNumber" text,
    "TelNumber" text,
    "Email" text,
    "QQ" text,
    "MSN" text,
    "BusinessScopeId" int4,
    "LeaderId" int4,
    "RecruitmentChannelId" int4,
    "Status" text,
    "Birthdate" timestamp,
    "HukouLocation" text,
    "LoginAccount" text,
    "LoginPassword" text,
    "StaffResumeId" int4,
    "StaffRoleId" int4,
    "EnFirstname" text,
    "EnLastname" text,
    "PhotoAccessCode" text,
    "Ticket" text,
    "ClosedTime" timestamp NOT NULL,
    "EducationLevel" text,
    "SalaryAlgorithm" int4 NOT NULL,
    "Salary" text,
    "BaseSalary" numeric(18,4) NOT NULL,
    "PreformanceSalary" numeric(18,4) NOT NULL,
    "TotalSalary" numeric(18,4) NOT NULL,
    "EmailAccountType" int4 NOT NULL,
    "EmailAccount" text,
    "EmailPwd" text,
    "EmailSign" text,
    "SchoolName" text,
    "MajorName" text,
    "GraduatedYear" int4 NOT NULL,
    "GraduatedMonth" int4 NOT NULL,
    "MaritalStatus" text,
    "FertilityStatus" text,
    "PersonalId" text,
    "EthnicityCategory" text,
    "WeixinCode" text,
    "TelnonoStaffId" int4 NOT NULL,
    "TelnonoStaffName" text,
    "TuijianStaffId" int4 NOT NULL,
    "TuijianStaffName" text,
    "Level" int4,
    "PublicClientQuotaLimit" int4 NOT NULL,
    "TrafficAllowance" numeric(18,4) NOT NULL,
    "MealAllowance" numeric(18,4) NOT NULL,
    "JobAllowance" numeric(18,4) NOT NULL,
    "CompanyAllowance" numeric(18,4) NOT NULL,
    "OtherAllowance" numeric(18,4) NOT NULL,
    "BaseSS" numeric(18,4) NOT NULL,
    "PensionRadioSS" numeric(18,4) NOT NULL,
    "MedicalRadioSS" numeric(18,4) NOT NULL,
    "IllBessradioSS" numeric(18,4) NOT NULL,
    "UnemploymentRadioSS" numeric(18,4) NOT NULL,
    "BaseAcc" numeric(18,4) NOT NULL,
    "PersonRadioAcc" numeric(18,4) NOT NULL,
    "MedicalBaseSS" numeric(18,4) NOT NULL,
    "IsPaySS" bool NOT NULL,
    "IsPayAcc" bool NOT NULL,
    "ContractDateFrom" timestamp,
    "ContractDateTo" timestamp,
    "IsNormalAttendance" bool NOT NULL,
    "UnemploymentBaseSS" numeric(18,4) NOT NULL,
    "MaternityBaseSS" numeric(18,4) NOT NULL,
    "MaternityRadioSS" numeric(18,4) NOT NULL,
    "MaternityUnitRadioSS" numeric(18,4) NOT NULL,
    "WorkInjuryBaseSS" numeric(18,4) NOT NULL,
    "WorkInjuryRadioSS" numeric(18,4) NOT NULL,
    "WorkInjuryUnitRadioSS" numeric(18,4) NOT NULL,
    "PensionUnitRadioSS" numeric(18,4) NOT NULL,
    "UnemploymentUnitRadioSS" numeric(18,4) NOT NULL,
    "MedicalUnitRadioSS" numeric(18,4) NOT NULL,
    "UnitRadioAcc" numeric(18,4) NOT NULL,
    "BasicMedicalBaseSS" numeric(18,4) NOT NULL,
    "BasicMedicalRadioSS" numeric(18,4) NOT NULL,
    "BasicMedicalUnitRadioSS" numeric(18,4) NOT NULL,
    "CensusRegistType" int4,
    "ProbationEndDate" timestamp,
    "IsFormatStaff" bool NOT NULL,
    "Competitivenes" numeric(18,4),
    "NotCooperationType" int4 NOT NULL,
    "CooperationStatus" int4 NOT NULL,
    "LeaveStatus" int4 NOT NULL,
    "UpdateTime" timestamp NOT NULL,
    "LeaveCycle" int4,
    "IsFirstModifyPwd" int4 NOT NULL,
    "LastModifyTime" timestamp NOT NULL,
    "LastLoginTime" timestamp NOT NULL,
    "AccountStatus" int4 NOT NULL,
    "PostType" int4 NOT NULL
);

CREATE TABLE "Jobs" (
    "JobId" serial PRIMARY KEY,
    "CreaterId" int4,
    "CreatedTime" timestamp NOT NULL,
    "ClientId" int4,
    "Title" text,
    "StatusId" text,
    "SalaryFrom" int4 NOT NULL,
    "SalaryTo" int4 NOT NULL,
    "YearsExperience" int2 NOT NULL,
    "NumberOfHiring" int2 NOT NULL,
    "Department" text,
    "ReportTo" text,
    "AgeFrom" int2 NOT NULL,
    "AgeTo" int2 NOT NULL,
    "GenderId" text,
    "EducationLevelId" text,
    "Description" text,
    "CompanyDescription" text,
    "LastUpdated" timestamp NOT NULL,
    "ImportantStatus" int4 NOT NULL,
    "LastCommunicationTime" timestamp NOT NULL,
    "TuiJian" int4 NOT NULL,
    "MianShi" int4 NOT NULL,
    "Offer" int4 NOT NULL,
    "RuZhi" int4 NOT NULL,
    "RenXuan" int4 NOT NULL,
    "RewardStatus" int4 NOT NULL,
    "RewardRatio" numeric(18,4) NOT NULL,
    "RewardExplain" text,
    "WarrantyPeriod" int4 NOT NULL,
    "IsPublic" bool NOT NULL,
    "EnterExamination" int4,
    "Remarks" text,
    "JobDraft" int4 NOT NULL,
    "DeliveryRate" numeric(18,4) NOT NULL,
    "ReckonIncomeFrom" int4 NOT NULL,
    "ReckonIncomeTo" int4 NOT NULL,
    "ContractJobAmountId" int4 NOT NULL,
    "CheckStatus" int4 NOT NULL,
    "FinalRuZhi" int4 NOT NULL,
    "SubStatusId" int4 NOT NULL,
    "KeHuFouJue" int4 NOT NULL,
    "LiZhi" int4 NOT NULL
);

CREATE TABLE "Resumes" (
    "ResumeId" serial PRIMARY KEY,
    "Name" text,
    "LiveLocationId" text,
    "GenderId" text,
    "EducationLevelId" text,
    "Birthdate" timestamp NOT NULL,
    "YearsExperience" int2 NOT NULL,
    "MobileNumber" text,
    "Email" text,
    "AnnualSalary" int4 NOT NULL,
    "WorkStatusId" text,
    "Statements" text,
    "CreatedTime" timestamp NOT NULL,
    "DesiredSalaryFrom" int4 NOT NULL,
    "DesiredSalaryTo" int4 NOT NULL,
    "MemberId" int4,
    "StaffId" int4,
    "LastUpdatedTime" timestamp,
    "PhotoAccessCode" text,
    "SourceType" text,
    "ChinahrAId" int4,
    "WuyaoJobAId" int4,
    "IsCompleted" bool NOT NULL,
    "LastCommunicationTime" timestamp,
    "Source" int2 NOT NULL,
    "RecentCompany" text,
    "RecentIndustry" text,
    "RecentOccupation" text,
    "RecentJobTitle" text,
    "CandidateLastCommunicationTime" timestamp NOT NULL,
    "CandidateStatus" text,
    "BaseInfoCompleted" int4 NOT NULL,
    "CareergoalCompleted" int4 NOT NULL,
    "ExperienceCompleted" int4 NOT NULL,
    "EducationCompleted" int4 NOT NULL,
    "ProjectExperienceCompleted" int4 NOT NULL,
    "LanguageCompleted" int4 NOT NULL,
    "PhotoCompleted" int4 NOT NULL,
    "ResumeSourceCode" text,
    "DesiredIndustryStatus" int4 NOT NULL,
    "DesiredLocationStatus" int4 NOT NULL,
    "DesiredOccupationStatus" int4 NOT NULL,
    "DesiredSalaryStatus" int4 NOT NULL,
    "Deleted" bool NOT NULL,
    "MobileNumberCount" int4 NOT NULL,
    "EmailCount" int4 NOT NULL,
    "RelationCount" int4 NOT NULL,
    "PhoneAreaId" int4 NOT NULL,
    "PhoneAreaCode" text,
    "NativeLocationId" text,
    "DelEsTime" timestamp,
    "LiveLocationText" text,
    "Level" int4 NOT NULL,
    "Channel" int4 NOT NULL
);

CREATE TABLE "ResumeEducations" (
    "Index" int4 NOT NULL,
    "EducationId" serial PRIMARY KEY,
    "ResumeId" int4 NOT NULL,
    "IsCurrent" bool NOT NULL,
    "Institution" text,
    "StudyField" text,
    "SortOrder" int2 NOT NULL,
    "DateFrom" timestamp NOT NULL,
    "DateTo" timestamp NOT NULL,
    "Type" int4,
    "UnifiedAdmission" bool,
    "CountryType" int4 NOT NULL,
    "Is985" bool,
    "Is211" bool,
    "IsDouble" bool,
    "QS500" bool,
    "QS200" bool,
    "QS100" bool,
    "IsMinBan" bool,
    "IsDuLiYuanXiao" bool,
    "IsYiBen" bool,
    "IsErBen" bool,
    "IsBaDaMeiYuan" bool
);

CREATE TABLE "ResumeExperiences" (
    "Index" int4 NOT NULL,
    "Industry" text,
    "ExperienceId" serial PRIMARY KEY,
    "ResumeId" int4 NOT NULL,
    "DateFrom" timestamp NOT NULL,
    "DateTo" timestamp NOT NULL,
    "IsCurrent" bool NOT NULL,
    "Company" text,
    "IndustryId" text,
    "OccupationId" text,
    "JobTitle" text,
    "Description" text,
    "SortOrder" int2 NOT NULL,
    "NewOccupationId" int4,
    "Duty" text,
    "IndustryText" text,
    "OccupationText" text,
    "IsInternshipExperience" bool,
    "Is500Qiang" bool,
    "IsHighTech" bool,
    "IsListed" bool,
    "IsLittleGiant" bool,
    "IsSOE" bool,
    "ExpDegree" int4 NOT NULL
);

CREATE TABLE "Companies" (
    "Id" serial PRIMARY KEY,
    "CompanyName" text,
    "FullName" text,
    "Address" text,
    "HunterCallNumber" text,
    "ApplicantCallNumber" text,
    "Fax" text,
    "ZipCode" text,
    "Email" text,
    "Bus" text,
    "SubWay" text,
    "BankName" text,
    "BankAccount" text,
    "WebSiteUrl" text,
    "Coordinates" text,
    "LocationCode" text,
    "ShowInContact" bool NOT NULL,
    "City" text,
    "EnCompanyName" text,
    "ParentCompanyId" int4,
    "LicenseCompanyName" text,
    "ExplicitCallNumber" text,
    "ManageCompanyId" int4,
    "GroupId" text,
    "RegionId" int4,
    "ManagerStaffId" int4 NOT NULL,
    "ManagerStaffName" text,
    "EstablishmentDate" timestamp,
    "Status" int4 NOT NULL,
    "ITIN" text,
    "IRSName" text,
    "IRSManagerName" text,
    "IRSManagerContact" text,
    "TaxBureauName" text,
    "TaxBureauManagerName" text,
    "TaxBureauManagerContact" text,
    "StationNumber" int4 NOT NULL,
    "UpdateTime" timestamp NOT NULL,
    "StrategicAreaId" int4,
    "U8CCode" text,
    "StaffLDNoPrefix" text,
    "LegalStaffId" int4 NOT NULL,
    "CashierStaffId" int4 NOT NULL
);

CREATE TABLE "Departments" (
    "Id" serial PRIMARY KEY,
    "DepartmentName" text,
    "Code" text,
    "ParentId" int4 NOT NULL,
    "ParentCode" text,
    "Category" int4 NOT NULL,
    "ManagerStaffId" int4 NOT NULL
);

CREATE TABLE "Positions" (
    "Id" serial PRIMARY KEY,
    "PositionName" text,
    "Category" int4,
    "Grade" int4 NOT NULL,
    "CategoryId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Scope" int4 NOT NULL
);

CREATE TABLE "IndexTasks" (
    "Id" serial PRIMARY KEY,
    "CreatedTime" timestamp NOT NULL,
    "IsProcessed" bool NOT NULL,
    "ProcessedTime" timestamp,
    "ActionType" text,
    "ResumeId" int4,
    "Discriminator" text NOT NULL
);

CREATE TABLE "Logs" (
    "Id" serial PRIMARY KEY,
    "StaffId" int4,
    "CompanyId" int4,
    "CreatedTime" timestamp NOT NULL,
    "LogType" int4 NOT NULL,
    "ExitTime" timestamp,
    "IpAddress" text,
    "Area" text,
    "Country" text,
    "Status" int2,
    "Discriminator" text NOT NULL
);

CREATE TABLE "JobCandidates" (
    "Id" serial PRIMARY KEY,
    "JobId" int4 NOT NULL,
    "ResumeId" int4 NOT NULL,
    "CreatedTime" timestamp NOT NULL,
    "SourceType" text,
    "StaffId" int4,
    "ImportantStatus" int4 NOT NULL,
    "StepStatus" text,
    "LastStepTime" timestamp NOT NULL,
    "LastCommunicationTime" timestamp NOT NULL,
    "ContactName" text,
    "PhoneNumber" text,
    "Email" text,
    "CurrentJobTitle" text,
    "CurrentCompany" text,
    "CurrentSalary" int4 NOT NULL,
    "City" text,
    "Source" int2 NOT NULL,
    "OfferSalary" int4 NOT NULL,
    "OfferSalaryType" int2 NOT NULL,
    "Gender" text,
    "Birthdate" timestamp NOT NULL,
    "EducationLevel" text,
    "PreviousStepStatus" text,
    "PhoneAreaId" int4 NOT NULL,
    "PhoneAreaCode" text,
    "WarrantyTime" timestamp,
    "ContractWarrantyTime" timestamp NOT NULL,
    "Cycle" int4 NOT NULL,
    "IsCooperation" bool NOT NULL
);

CREATE TABLE "ResumeAccessLogs" (
    "Id" serial PRIMARY KEY,
    "CreatedTime" timestamp NOT NULL,
    "StaffId" int4 NOT NULL,
    "ResumeId" int4 NOT NULL,
    "LastUpdatedTime" timestamp
);

CREATE TABLE "Consultants" (
    "Id" serial PRIMARY KEY,
    "StaffId" int4 NOT NULL,
    "Name" text,
    "EnFirstname" text,
    "CompanyId" int4 NOT NULL,
    "CompanyName" text,
    "Hot" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Enabled" bool NOT NULL,
    "CreatedTime" timestamp NOT NULL
);

CREATE TABLE "ResumeEditLogs" (
    "Id" serial PRIMARY KEY,
    "StaffId" int4,
    "ResumeId" int4 NOT NULL,
    "Date" timestamp NOT NULL,
    "StaffName" text,
    "StaffMiddlePhotoUrl" text,
    "StaffSmallPhotoUrl" text,
    "StaffBigPhotoUrl" text,
    "StaffFullPhotoUrl" text,
    "IsAutoUpdate" int4
);

CREATE TABLE "Regions" (
    "Id" serial PRIMARY KEY,
    "RegionName" text,
    "ManagerStaffId" int4 NOT NULL,
    "HRManager" int4 NOT NULL,
    "TrainManager" int4 NOT NULL,
    "SecondManagerStaffId" int4 NOT NULL,
    "IsOpend" int4 NOT NULL,
    "StrategicAreaId" int4,
    "Type" int4
);

CREATE TABLE "ExpendApplications" (
    "Id" serial PRIMARY KEY,
    "CompanyId" int4 NOT NULL,
    "CreaterStaffId" int4 NOT NULL,
    "ApplicationStaffId" int4 NOT NULL,
    "Amount" numeric(18,4) NOT NULL,
    "Type" int2 NOT NULL,
    "Category" int2 NOT NULL,
    "Reason" text,
    "CreatedTime" timestamp NOT NULL,
    "Status" int2 NOT NULL,
    "NextAuditStaffId" int4,
    "NextAuditPositionId" int4,
    "NextAuditCompanyId" int4,
    "CollectingCompanyId" int4,
    "CreaterStaffName" text,
    "ApplicationStaffName" text,
    "CollectingCompanyFullName" text,
    "ApplicationTime" timestamp NOT NULL,
    "PaymentMethod" int4,
    "BankName" text,
    "BankAccount" text,
    "BankInfo" text,
    "MainCategory" int2 NOT NULL,
    "SubCategory" int2 NOT NULL,
    "FullAmount" numeric(18,4) NOT NULL,
    "IsAdvance" bool NOT NULL,
    "IsShare" int4 NOT NULL,
    "ShareType" int4 NOT NULL,
    "ShareCount" int4 NOT NULL,
    "ResumeName" text,
    "ResumeId" int4,
    "DepartmentId" int4,
    "DepartmentName" text,
    "ClientId" int4,
    "ApplicationType" int4 NOT NULL,
    "IsOffsetImprest" bool NOT NULL,
    "PaymentTime" timestamp,
    "IsAccrued" bool NOT NULL,
    "AccountingSubject" int4 NOT NULL,
    "RepaymentRefundAmount" numeric(18,4) NOT NULL,
    "ShouldAmount" numeric(18,4) NOT NULL,
    "GrantWithholdId" int4 NOT NULL,
    "IsOverMoney" int4,
    "OverMoneySummary" text,
    "IsDeleted" bool NOT NULL
);

CREATE TABLE "ResumeTagLogs" (
    "Id" serial PRIMARY KEY,
    "ResumeTagId" int4 NOT NULL,
    "StaffId" int4 NOT NULL,
    "StaffName" text,
    "Level" int4 NOT NULL,
    "CreatedTime" timestamp NOT NULL,
    "Display" bool NOT NULL,
    "Description" text,
    "ResumeId" int4 NOT NULL
);

CREATE TABLE "ResumeTagRelations" (
    "Id" serial PRIMARY KEY,
    "ResumeId" int4 NOT NULL,
    "ResumeTagId" int4 NOT NULL,
    "ResumeTagName" text,
    "AvgLevel" numeric(18,4) NOT NULL,
    "Count" int4 NOT NULL
);

CREATE TABLE "CompanyExpenseBudgets" (
    "Id" serial PRIMARY KEY,
    "BYear" int4 NOT NULL,
    "CategoryPNo" int4 NOT NULL,
    "BudgetAmount" numeric(18,4) NOT NULL,
    "CompanyId" int4 NOT NULL,
    "DepartmentId" int4,
    "DepartmentName" text
);

CREATE TABLE "ClientJobCandidateSummaries" (
    "ClientID" int4 PRIMARY KEY,
    "JobCount" int4 NOT NULL,
    "RuzhiCount" int4 NOT NULL,
    "YuYueMianShiCount" int4 NOT NULL,
    "MianShiCount" int4 NOT NULL,
    "AttachmentCount" int4 NOT NULL,
    "OfferCount" int4 NOT NULL,
    "ConversationCount" int4 NOT NULL,
    "EnclosureCount" int4 NOT NULL,
    "ContractCount" int4 NOT NULL,
    "TransferCount" int4 NOT NULL,
    "CreatedTime" timestamp NOT NULL,
    "UpdateTime" timestamp NOT NULL,
    "ClientViewTotal" int4 NOT NULL
);

CREATE TABLE "StaffRoles" (
    "Id" serial PRIMARY KEY,
    "StaffId" int4 NOT NULL,
    "RoleId" int4 NOT NULL,
    "CreatedTime" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL
);

CREATE TABLE "Workflows" (
    "Id" serial PRIMARY KEY,
    "BusinessTypeId" int4 NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "LastAuditDate" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "Status" int4 NOT NULL,
    "IsFinish" bool NOT NULL,
    "LevelCount" int4 NOT NULL,
    "ExpendApplicationId" int4 NOT NULL
);

CREATE TABLE "WorkflowDetails" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "HistoryVersion" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "WorkflowId" int4 NOT NULL,
    "BusinessTypeId" int4 NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Description" text,
    "IsAudit" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "AuditDate" timestamp NOT NULL,
    "CurrentAuditCompanyId" int4 NOT NULL,
    "CurrentAuditStaffId" int4 NOT NULL
);

CREATE TABLE "WorkflowDetailLogs" (
    "Id" serial PRIMARY KEY,
    "ExpendApplicationId" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "DetailId" int4 NOT NULL,
    "StepName" text,
    "StaffName" text,
    "StaffId" int4 NOT NULL,
    "CompanyId" int4 NOT NULL,
    "Description" text,
    "CreateDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowTemplates" (
    "Id" serial PRIMARY KEY,
    "Name" text,
    "BusinessTypeId" int4 NOT NULL,
    "RangeTypeId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "LevelCount" int4 NOT NULL,
    "Description" text,
    "MinMoney" numeric(18,4) NOT NULL,
    "MaxMoney" numeric(18,4) NOT NULL
);

CREATE TABLE "WorkflowTemplateDetailHistories" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "Name" text,
    "AuditTypeId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "Version" int4 NOT NULL
);

CREATE TABLE "ExpendApplicationCategories" (
    "Id" serial PRIMARY KEY,
    "No" int4 NOT NULL,
    "PNo" int4 NOT NULL,
    "Name" text,
    "IsBudget" bool NOT NULL,
    "Sort" int2 NOT NULL,
    "IsUse" bool NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "Version" int4 NOT NULL,
    "IsOffsetImprest" bool NOT NULL
);

CREATE TABLE "WorkflowIncomes" (
    "Id" serial PRIMARY KEY,
    "BusinessTypeId" int4 NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "LastAuditDate" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "Status" int4 NOT NULL,
    "IsFinish" bool NOT NULL,
    "LevelCount" int4 NOT NULL,
    "AccountId" int4 NOT NULL
);

CREATE TABLE "WorkflowIncomeDetails" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "HistoryVersion" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "WorkflowIncomeId" int4 NOT NULL,
    "BusinessTypeId" int4 NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "CurrentAuditCompanyId" int4 NOT NULL,
    "CurrentAuditStaffId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Description" text,
    "IsAudit" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "AuditDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowIncomeDetailLogs" (
    "Id" serial PRIMARY KEY,
    "AccountId" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "DetailId" int4 NOT NULL,
    "StepName" text,
    "StaffName" text,
    "StaffId" int4 NOT NULL,
    "CompanyId" int4 NOT NULL,
    "Description" text,
    "CreateDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowTrialOrders" (
    "Id" serial PRIMARY KEY,
    "BusinessTypeId" int4 NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "LastAuditDate" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "Status" int4 NOT NULL,
    "IsFinish" bool NOT NULL,
    "LevelCount" int4 NOT NULL,
    "TrialOrderId" int4 NOT NULL
);

CREATE TABLE "WorkflowTrialOrderDetails" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "HistoryVersion" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "WorkflowTrialOrderId" int4 NOT NULL,
    "BusinessTypeId" int4 NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "CurrentAuditCompanyId" int4 NOT NULL,
    "CurrentAuditStaffId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Description" text,
    "IsAudit" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "AuditDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowTrialOrderDetailLogs" (
    "Id" serial PRIMARY KEY,
    "TrialOrderId" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "DetailId" int4 NOT NULL,
    "StepName" text,
    "StaffName" text,
    "StaffId" int4 NOT NULL,
    "CompanyId" int4 NOT NULL,
    "Description" text,
    "CreateDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowFeeBargains" (
    "Id" serial PRIMARY KEY,
    "BusinessTypeId" int4 NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "LastAuditDate" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "Status" int4 NOT NULL,
    "IsFinish" bool NOT NULL,
    "LevelCount" int4 NOT NULL,
    "FeeBargainId" int4 NOT NULL
);

CREATE TABLE "WorkflowFeeBargainDetails" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "HistoryVersion" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "WorkflowFeeBargainId" int4 NOT NULL,
    "BusinessTypeId" int4 NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "CurrentAuditCompanyId" int4 NOT NULL,
    "CurrentAuditStaffId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Description" text,
    "IsAudit" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "AuditDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowFeeBargainDetailLogs" (
    "Id" serial PRIMARY KEY,
    "FeeBargainId" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "DetailId" int4 NOT NULL,
    "StepName" text,
    "StaffName" text,
    "StaffId" int4 NOT NULL,
    "CompanyId" int4 NOT NULL,
    "Description" text,
    "CreateDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowServiceFeeChecks" (
    "Id" serial PRIMARY KEY,
    "BusinessTypeId" int4 NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "LastAuditDate" timestamp NOT NULL,
    "CreatedStaffId" int4 NOT NULL,
    "CreatedDate" timestamp NOT NULL,
    "Status" int4 NOT NULL,
    "IsFinish" bool NOT NULL,
    "LevelCount" int4 NOT NULL,
    "ServiceFeeCheckId" int4 NOT NULL
);

CREATE TABLE "WorkflowServiceFeeCheckDetails" (
    "Id" serial PRIMARY KEY,
    "TemplateId" int4 NOT NULL,
    "HistoryVersion" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "WorkflowServiceFeeCheckId" int4 NOT NULL,
    "BusinessTypeId" int4 NOT NULL,
    "AuditTypeId" int4 NOT NULL,
    "AuditStaffId" int4 NOT NULL,
    "AuditRoleId" int4 NOT NULL,
    "AuditPositionId" int4 NOT NULL,
    "AuditCompanyId" int4 NOT NULL,
    "CurrentAuditCompanyId" int4 NOT NULL,
    "CurrentAuditStaffId" int4 NOT NULL,
    "Status" int4 NOT NULL,
    "Description" text,
    "IsAudit" bool NOT NULL,
    "CurrentLevel" int4 NOT NULL,
    "IsCountersign" bool NOT NULL,
    "AuditDate" timestamp NOT NULL
);

CREATE TABLE "WorkflowServiceFeeCheckDetailLogs" (
    "Id" serial PRIMARY KEY,
    "ServiceFeeCheckId" int4 NOT NULL,
    "HistoryId" int4 NOT NULL,
    "DetailId" int4 NOT NULL,
    "StepName" text,
    "StaffName" text,
    "StaffId" int4 NOT NULL,
    "CompanyId" int4 NOT NULL,
    "Description" text,
    "CreateDate" timestamp NOT NULL
);
-- The stored procedures behind HeadHunterEntities' function imports, as PostgreSQL functions.
-- The merged ids come as one comma-separated string. A function runs inside the caller's
-- statement, so it always commits or fails as a whole: IsTrans (whether to use a transaction)
-- changes nothing further here.

-- MergeResume2: keeps ResumeToKeep, moves the rows of the merged resumes to it, removes them.
CREATE FUNCTION "MergeResume2"("ResumeToKeep" int4, "ResumeToMerge" text, "IsTrans" bool) RETURNS void AS $$
DECLARE
    merged int4[] := array_remove(string_to_array(replace("ResumeToMerge", ' ', ''), ',')::int4[], "ResumeToKeep");
BEGIN
    UPDATE "ResumeExperiences" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ResumeEducations" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "JobCandidates" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ResumeAccessLogs" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ResumeEditLogs" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ResumeTagLogs" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ResumeTagRelations" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "IndexTasks" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    UPDATE "ExpendApplications" SET "ResumeId" = "ResumeToKeep" WHERE "ResumeId" = ANY(merged);
    DELETE FROM "Resumes" WHERE "ResumeId" = ANY(merged);
END
$$ LANGUAGE plpgsql;

-- MergeResume3: as MergeResume2, and records UpdateName as the editor of the kept resume.
CREATE FUNCTION "MergeResume3"("ResumeToKeep" int4, "ResumeToMerge" text, "IsTrans" bool, "UpdateName" text) RETURNS void AS $$
BEGIN
    PERFORM "MergeResume2"("ResumeToKeep", "ResumeToMerge", "IsTrans");
    UPDATE "Resumes" SET "LastUpdatedTime" = LOCALTIMESTAMP WHERE "ResumeId" = "ResumeToKeep";
    INSERT INTO "ResumeEditLogs" ("ResumeId", "Date", "StaffName") VALUES ("ResumeToKeep", LOCALTIMESTAMP, "UpdateName");
END
$$ LANGUAGE plpgsql;

-- MergeClient: keeps ClientToKeep, moves the rows of the clients in RemoveClientId to it, removes
-- them, adding their job-candidate summary counts into the kept client's summary (made if missing).
CREATE FUNCTION "MergeClient"("ClientToKeep" int4, "RemoveClientId" text) RETURNS void AS $$
DECLARE
    merged int4[] := array_remove(string_to_array(replace("RemoveClientId", ' ', ''), ',')::int4[], "ClientToKeep");
BEGIN
    UPDATE "Jobs" SET "ClientId" = "ClientToKeep" WHERE "ClientId" = ANY(merged);
    UPDATE "ExpendApplications" SET "ClientId" = "ClientToKeep" WHERE "ClientId" = ANY(merged);
    WITH gone AS (DELETE FROM "ClientJobCandidateSummaries" WHERE "ClientID" = ANY(merged || "ClientToKeep") RETURNING *)
    INSERT INTO "ClientJobCandidateSummaries" SELECT "ClientToKeep", sum("JobCount"), sum("RuzhiCount"), sum("YuYueMianShiCount"),
        sum("MianShiCount"), sum("AttachmentCount"), sum("OfferCount"), sum("ConversationCount"), sum("EnclosureCount"), sum("ContractCount"),
        sum("TransferCount"), coalesce(min("CreatedTime") FILTER (WHERE "ClientID" = "ClientToKeep"), LOCALTIMESTAMP), LOCALTIMESTAMP,
        sum("ClientViewTotal") FROM gone HAVING count(*) > 0;
    DELETE FROM "Clients" WHERE "ClientId" = ANY(merged);
END
$$ LANGUAGE plpgsql;
