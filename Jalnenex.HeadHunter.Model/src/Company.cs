/*
 * Models a company record: profile, contact, bank and tax strings, numbering prefixes, responsible
 * staff ids, and a large set of navigation collections to related records, including references to
 * other companies. The parameterless constructor makes those collections empty sets. Company(int)
 * instead fills the editable strings with empty values and leaves the collections null. Check
 * applies required-field and 50-character rules and returns the validator's message string, and
 * Update copies editable fields from another instance. SetU8CCode derives a code from Id, so Id
 * must be assigned first, whereas GetU8CCode reads a code from the related business licenses
 * rather than from this.U8CCode.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Derives from EntityBase. Every property is a plain get/set with no checks in its setter, so
    /// the data rules live only in Check.
    /// </summary>
    public class Company : EntityBase
    {
        /// <summary>
        /// Used for ordinary creation. It only sets up collections, so all string properties start
        /// null here.
        /// </summary>
        public Company()
        {
            // Creating empty HashSets up front lets callers add related records or enumerate them
            // on a fresh instance, as IsUploadBudget and GetU8CCode do, without a null check.
            this.Sites = new HashSet<Site>();
            this.ClientContracts = new HashSet<ClientContract>();
            this.AssessmentStaffConfigs = new HashSet<AssessmentStaffConfig>();
            this.Assessments = new HashSet<Assessment>();
            this.BackgroundReports = new HashSet<BackgroundReport>();
            this.Profits = new HashSet<Profit>();
            this.CompanyCosts = new HashSet<CompanyCost>();
            this.Clients = new HashSet<Client>();
            this.PublicClients = new HashSet<PublicClient>();
            this.PublicClientApplications = new HashSet<PublicClientApplication>();
            this.PublicClientApplications1 = new HashSet<PublicClientApplication>();
            // SonCompanies and Company1 are both collections of Company, so the class refers to
            // itself twice. The single references ParentCompany and Company2 are not set by either
            // constructor.
            this.SonCompanies = new HashSet<Company>();
            this.Company1 = new HashSet<Company>();
            this.ServiceReports = new HashSet<ServiceReport>();
            this.ContactDocuments = new HashSet<ContactDocument>();
            this.CallEvaluations = new HashSet<CallEvaluation>();
            this.Performances = new HashSet<Performance>();
            this.Invoices = new HashSet<Invoice>();
            this.PaymentOrders = new HashSet<PaymentOrderBase>();
            this.Consultants = new HashSet<Consultant>();
            this.ExpendApplications = new HashSet<ExpendApplication>();
            this.ExpendApplications1 = new HashSet<ExpendApplication>();
            this.Stocks = new HashSet<Stock>();
            this.CompanyAttendanceSets = new HashSet<CompanyAttendanceSet>();
            this.WorkDays = new HashSet<WorkDay>();
            this.CompanyExpenseBudgets = new HashSet<CompanyExpenseBudget>();
            this.ClientVerifies = new HashSet<ClientVerify>();
            this.ClientVerifyApplications = new HashSet<ClientVerifyApplication>();
            this.LecturerAppointments = new HashSet<LecturerAppointment>();
            this.TalentMappingCompanies = new HashSet<TalentMappingCompany>();
            this.TalentMappingLists = new HashSet<TalentMappingList>();
            this.Lecturers = new HashSet<Lecturer>();
            this.PerformanceStatistics = new HashSet<PerformanceStatistic>();
            this.Salaries = new HashSet<Salary>();
            this.EmployerLeaveFeedbacks = new HashSet<EmployerLeaveFeedback>();
            this.CompanyIncomeCompareRecords = new HashSet<CompanyIncomeCompareRecord>();
            this.CompanyIncomeCompareRecords1 = new HashSet<CompanyIncomeCompareRecord>();
            this.FinanceShareDetails = new HashSet<FinanceShareDetail>();
            this.CompanyGoodIndustries = new HashSet<CompanyGoodIndustry>();
            this.CompanyGoodOccupations = new HashSet<CompanyGoodOccupation>();
            this.CompanyGoodLocations = new HashSet<CompanyGoodLocation>();
            this.ClientContractOtherApplies = new HashSet<ClientContractOtherApply>();
            this.ClientNameModifyApplies = new HashSet<ClientNameModifyApply>();
            this.CompanyBusinessLicenses = new HashSet<CompanyBusinessLicense>();
            this.ExpendApplicationShares = new HashSet<ExpendApplicationShare>();
            this.ExpendApplicationHousingFunds = new HashSet<ExpendApplicationHousingFund>();
            this.ExpendApplicationOtherAmounts = new HashSet<ExpendApplicationOtherAmount>();
            this.ExpendApplicationSalaries = new HashSet<ExpendApplicationSalary>();
            this.ExpendApplicationSocialSecurities = new HashSet<ExpendApplicationSocialSecurity>();
            this.ExpendApplicationWithholds = new HashSet<ExpendApplicationWithhold>();
            this.DeliveryCenterDistributionStatistics = new HashSet<DeliveryCenterDistributionStatistic>();
            this.DeliveryCenterJobStatistics = new HashSet<DeliveryCenterJobStatistic>();
            this.DeliveryCenterStatistics = new HashSet<DeliveryCenterStatistic>();

            this.DeliveryCenterRecordStatistics = new HashSet<DeliveryCenterRecordStatistic>();
            this.StaffTransferLogs = new HashSet<StaffTransferLog>();
            this.TeamDataSummaryStaticDatas = new HashSet<TeamDataSummaryStaticData>();
            this.StaffRelationCompanies = new HashSet<StaffRelationCompany>();
        }

        /// <summary>
        /// Key read by SetU8CCode and GetBrandName. It stays 0 until assigned.
        /// </summary>
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string HunterCallNumber { get; set; }
        public string ApplicantCallNumber { get; set; }
        public string Fax { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string Bus { get; set; }
        public string SubWay { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string WebSiteUrl { get; set; }
        public string Coordinates { get; set; }
        /// <summary>
        /// IsShiChang tests this against the static FirstTierCity list. Check requires it to be
        /// non-empty, and Update turns a null source value into an empty string.
        /// </summary>
        public string LocationCode { get; set; }
        public bool ShowInContact { get; set; }
        public string City { get; set; }
        public string EnCompanyName { get; set; }
        /// <summary>
        /// Nullable, so a company can exist without this link. Company(int) sets it explicitly to
        /// null.
        /// </summary>
        public Nullable<int> ParentCompanyId { get; set; }
        public string LicenseCompanyName { get; set; }
        public string ExplicitCallNumber { get; set; }
        public Nullable<int> ManageCompanyId { get; set; }
        public string ExtCode { get; set; }
        public string GroupId { get; set; }
        public Nullable<int> RegionId { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset manager reads as 0. Update copies it as it is, unlike the
        /// coalesced string fields.
        /// </summary>
        public int ManagerStaffId { get; set; }
        public string ManagerStaffName { get; set; }
        public string ManagerStaffMobileNumber { get; set; }
        /// <summary>
        /// Nullable date. Update copies it directly, so a null in the source clears the current
        /// value.
        /// </summary>
        public Nullable<System.DateTime> EstablishmentDate { get; set; }
        public int Status { get; set; }
        public string Quanpin { get; set; }
        public string Shoupin { get; set; }
        /// <summary>
        /// 纳税识别号
        /// </summary>
        public string ITIN { get; set; }
        /// <summary>
        /// 所辖国税所名称
        /// </summary>
        public string IRSName { get; set; }
        /// <summary>
        /// 国税专管员姓名
        /// </summary>
        public string IRSManagerName { get; set; }
        /// <summary>
        /// 国税专管员联系方式
        /// </summary>
        public string IRSManagerContact { get; set; }
        /// <summary>
        /// 所辖地税所名称
        /// </summary>
        public string TaxBureauName { get; set; }
        /// <summary>
        /// 地税专管员姓名
        /// </summary>
        public string TaxBureauManagerName { get; set; }
        /// <summary>
        /// 地税专管员联系方式
        /// </summary>
        public string TaxBureauManagerContact { get; set; }
        /// <summary>
        /// 站次
        /// </summary>
        public int StationNumber { get; set; }
        /// <summary>
        /// 邮件代码
        /// </summary>
        public string MailCode { get; set; }
        /// <summary>
        /// 缤纷签客户Ids
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 缤纷签交易号
        /// </summary>
        public string TransactionNo { get; set; }
        /// <summary>
        /// 法大大链接地址
        /// </summary>
        public string FDDUrl { get; set; }
        /// <summary>
        /// 法大大认证状态
        /// </summary>
        public Nullable<int> FDDStatus { get; set; }

        /// <summary>
        /// 公司UUID
        /// </summary>
        public string CompanyUUID { get; set; }
        /// <summary>
        /// 负责人性别
        /// </summary>
        public string ManagerStaffGender { get; set; }
        /// <summary>
        /// 公司特色
        /// </summary>
        public string CooperationAdvantage { get; set; }
        /// <summary>
        /// 发票号说明
        /// </summary>
        public string IncomeNoPrefix { get; set; }
        /// <summary>
        /// 合同号说明
        /// </summary>
        public string ClientContractNoPrefix { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public System.DateTime UpdateTime { get; set; }

        /// <summary>
        /// 开票类型
        /// </summary>
        public int InvoiceTaxRateType { get; set; }

        /// <summary>
        /// 战区
        /// </summary>
        public Nullable<int> StrategicAreaId { get; set; }

        /// <summary>
        /// 账套代码
        /// </summary>
        public string GroupCode { get; set; }

        /// <summary>
        /// u8c 编码
        /// </summary>
        public string U8CCode { get; set; }
        /// <summary>
        /// 财务主管
        /// </summary>
        public Nullable<int> FinanceStaffId { get; set; }
        /// <summary>
        /// 劳动合同号初始
        /// </summary>
        public string StaffLDNoPrefix { get; set; }
        public string StaffSXNoPrefix { get; set; }
        public string StaffJZNoPrefix { get; set; }
        /// <summary>
        /// 法务专员
        /// </summary>
        public int LegalStaffId { get; set; }
        /// <summary>
        /// 出纳专员
        /// </summary>
        public int CashierStaffId { get; set; }
        /// <summary>
        /// 群发自动发送邮箱名称编组唯一标识
        /// </summary>
        public string EmailGroupID { get; set; }
        /// <summary>
        /// 工资发放专员
        /// </summary>
        public Nullable<int> TellerStaffId { get; set; }

        /// <summary>
        /// 避开日期起
        /// </summary>
        public int AvoidDateFrom { get; set; }

        /// <summary>
        /// 避开日期至
        /// </summary>
        public int AvoidDateTo { get; set; }

        /// <summary>
        /// 禁止修改避开日期
        /// </summary>
        public bool ProhibitUpdateAvoidDate { get; set; }
        /// <summary>
        /// Each collection below is virtual and typed as ICollection. The parameterless constructor
        /// assigns HashSet instances, but the setters accept any ICollection implementation.
        /// </summary>
        public virtual ICollection<Site> Sites { get; set; }
        public virtual ICollection<ClientContract> ClientContracts { get; set; }
        public virtual ICollection<AssessmentStaffConfig> AssessmentStaffConfigs { get; set; }
        public virtual ICollection<Assessment> Assessments { get; set; }
        public virtual ICollection<BackgroundReport> BackgroundReports { get; set; }
        public virtual ICollection<Profit> Profits { get; set; }
        public virtual ICollection<CompanyCost> CompanyCosts { get; set; }
        public virtual ICollection<Client> Clients { get; set; }
        public virtual ICollection<PublicClient> PublicClients { get; set; }
        public virtual ICollection<PublicClientApplication> PublicClientApplications { get; set; }
        public virtual ICollection<PublicClientApplication> PublicClientApplications1 { get; set; }
        public virtual ICollection<Company> SonCompanies { get; set; }
        /// <summary>
        /// ParentCompany, Company2 and Region are single references that neither constructor
        /// assigns. They stay null unless they are set or loaded.
        /// </summary>
        public virtual Company ParentCompany { get; set; }
        public virtual ICollection<Company> Company1 { get; set; }
        public virtual Company Company2 { get; set; }
        public virtual ICollection<ServiceReport> ServiceReports { get; set; }
        public virtual ICollection<ContactDocument> ContactDocuments { get; set; }
        public virtual ICollection<CallEvaluation> CallEvaluations { get; set; }
        public virtual ICollection<Performance> Performances { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<PaymentOrderBase> PaymentOrders { get; set; }
        public virtual ICollection<Consultant> Consultants { get; set; }
        public virtual Region Region { get; set; }
        public virtual ICollection<ExpendApplication> ExpendApplications { get; set; }
        public virtual ICollection<ExpendApplication> ExpendApplications1 { get; set; }
        public virtual ICollection<Stock> Stocks { get; set; }
        public virtual ICollection<CompanyAttendanceSet> CompanyAttendanceSets { get; set; }
        public virtual ICollection<WorkDay> WorkDays { get; set; }
        public virtual ICollection<CompanyExpenseBudget> CompanyExpenseBudgets { get; set; }
        public virtual ICollection<ClientVerify> ClientVerifies { get; set; }
        public virtual ICollection<ClientVerifyApplication> ClientVerifyApplications { get; set; }
        public virtual ICollection<LecturerAppointment> LecturerAppointments { get; set; }
        public virtual ICollection<TalentMappingCompany> TalentMappingCompanies { get; set; }
        public virtual ICollection<TalentMappingList> TalentMappingLists { get; set; }
        public virtual ICollection<Lecturer> Lecturers { get; set; }
        public virtual ICollection<PerformanceStatistic> PerformanceStatistics { get; set; }
        public virtual ICollection<Salary> Salaries { get; set; }
        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks { get; set; }
        public virtual ICollection<CompanyIncomeCompareRecord> CompanyIncomeCompareRecords { get; set; }
        public virtual ICollection<CompanyIncomeCompareRecord> CompanyIncomeCompareRecords1 { get; set; }
        public virtual ICollection<FinanceShareDetail> FinanceShareDetails { get; set; }
        public virtual ICollection<CompanyGoodIndustry> CompanyGoodIndustries { get; set; }
        public virtual ICollection<CompanyGoodOccupation> CompanyGoodOccupations { get; set; }
        public virtual ICollection<CompanyGoodLocation> CompanyGoodLocations { get; set; }
        public virtual ICollection<ClientContractOtherApply> ClientContractOtherApplies { get; set; }
        public virtual ICollection<ClientNameModifyApply> ClientNameModifyApplies { get; set; }
        public virtual ICollection<CompanyBusinessLicense> CompanyBusinessLicenses { get; set; }
        public virtual ICollection<ExpendApplicationShare> ExpendApplicationShares { get; set; }
        public virtual ICollection<ExpendApplicationHousingFund> ExpendApplicationHousingFunds { get; set; }
        public virtual ICollection<ExpendApplicationOtherAmount> ExpendApplicationOtherAmounts { get; set; }
        public virtual ICollection<ExpendApplicationSalary> ExpendApplicationSalaries { get; set; }
        public virtual ICollection<ExpendApplicationSocialSecurity> ExpendApplicationSocialSecurities { get; set; }
        public virtual ICollection<ExpendApplicationWithhold> ExpendApplicationWithholds { get; set; }
        public virtual ICollection<DeliveryCenterDistributionStatistic> DeliveryCenterDistributionStatistics { get; set; }
        public virtual ICollection<DeliveryCenterJobStatistic> DeliveryCenterJobStatistics { get; set; }
        public virtual ICollection<DeliveryCenterStatistic> DeliveryCenterStatistics { get; set; }
        public virtual ICollection<DeliveryCenterRecordStatistic> DeliveryCenterRecordStatistics { get; set; }
        public virtual ICollection<StaffTransferLog> StaffTransferLogs { get; set; }
        public virtual ICollection<TeamDataSummaryStaticData> TeamDataSummaryStaticDatas { get; set; }
        public virtual ICollection<StaffRelationCompany> StaffRelationCompanies { get; set; }

        /// <summary>
        /// 一级城市编码
        /// </summary>
        public static string[] FirstTierCity = new[] { "01" };
        /// <summary>
        /// 是否是一级城市
        /// </summary>
        public bool IsShiChang => FirstTierCity.Contains(this.LocationCode);

        /// <summary>
        /// 查询公司所在战区负责人信息
        /// </summary>
        /// <returns></returns>
        public Staff GetRegionStaff()
        {
            // Reading Region once into a local means its getter runs only once for both the null
            // test and the access.
            var region = this.Region;
            // With no region it returns a new, empty Staff instead of null, so callers can read
            // its members directly. With a region it returns region.Staff as it is, and this
            // method does not check that value for null.
            return region != null ? region.Staff : new Staff();
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        public string Check()
        {
            // The validator receives this instance. Each Validate call pairs a predicate that is
            // true for invalid data with the message for that case, and the method returns
            // ErrorMessageString.
            var validator = new Validator<Company>(this);
            // The two rules on one field exclude each other. An empty FullName fails only the
            // first, because the length rule needs a non-empty value. A 51-character FullName
            // passes the first and fails the second, while exactly 50 passes both. Length counts
            // UTF-16 code units, so common CJK characters count as one each.
            validator.Validate(s => string.IsNullOrEmpty(this.FullName), "请输入公司全称！").Validate(s => !string.IsNullOrEmpty(this.FullName) && this.FullName.Length > 50, "公司全称请保持在50字符以内！");
            validator.Validate(s => string.IsNullOrEmpty(this.CompanyName), "请输入公司简称！").Validate(s => !string.IsNullOrEmpty(this.CompanyName) && this.CompanyName.Length > 50, "公司简称请保持在50字符以内！");
            // LocationCode is the only required field besides the two names. The rules after it
            // are length limits that accept null or empty values.
            validator.Validate(s => string.IsNullOrEmpty(s.LocationCode), "请输入公司所在城市！");
            // Each optional field is checked only when it is non-empty, and it fails once it
            // exceeds 50 characters.
            validator.Validate(s => !string.IsNullOrEmpty(this.LicenseCompanyName) && this.LicenseCompanyName.Length > 50, "执照全称保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.Address) && this.Address.Length > 50, "地址保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.ZipCode) && this.ZipCode.Length > 50, "公司邮编保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.Bus) && this.Bus.Length > 50, "公交线路保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.SubWay) && this.SubWay.Length > 50, "地铁保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.ApplicantCallNumber) && this.ApplicantCallNumber.Length > 50, "企业招聘保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.HunterCallNumber) && this.HunterCallNumber.Length > 50, "个人求职保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.Fax) && this.Fax.Length > 50, "公司传真保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.Email) && this.Email.Length > 50, "负责人邮箱保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.BankName) && this.BankName.Length > 50, "开户银行保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.BankAccount) && this.BankAccount.Length > 50, "开户账户保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.Coordinates) && this.Coordinates.Length > 50, "地图坐标保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.City) && this.City.Length > 50, "地图坐标保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.ITIN) && this.ITIN.Length > 50, "纳税识别号保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.IRSName) && this.IRSName.Length > 50, "所辖国税所名称保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.IRSManagerName) && this.IRSManagerName.Length > 50, "国税专管员姓名保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.IRSManagerContact) && this.IRSManagerContact.Length > 50, "国税专管员联系方式保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.TaxBureauName) && this.TaxBureauName.Length > 50, "所辖地税所名称保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.TaxBureauManagerName) && this.TaxBureauManagerName.Length > 50, "地税专管员姓名保持在50字符以内！");
            validator.Validate(s => !string.IsNullOrEmpty(this.TaxBureauManagerContact) && this.TaxBureauManagerContact.Length > 50, "地税专管员联系方式保持在50字符以内！");
            return validator.ErrorMessageString;
        }

        /// <summary>
        /// Builds a blank company with editable strings pre-filled. It does not chain to the
        /// parameterless constructor, so the navigation collections stay null on instances made
        /// here.
        /// </summary>
        public Company(int i)
        {
            // Strings are set to empty rather than left null, so string operations on the new
            // instance do not meet null. Fields not assigned below, such as HunterCallNumber, stay
            // null.
            this.CompanyName = string.Empty;
            this.FullName = string.Empty;
            this.Address = string.Empty;
            this.ApplicantCallNumber = string.Empty;
            this.Fax = string.Empty;
            this.ZipCode = string.Empty;
            this.Email = string.Empty;
            this.Bus = string.Empty;
            this.SubWay = string.Empty;
            this.BankName = string.Empty;
            this.BankAccount = string.Empty;
            // WebSiteUrl gets a fixed default address instead of an empty string.
            this.WebSiteUrl = "www.company.example";
            this.Coordinates = string.Empty;
            this.LocationCode = string.Empty;
            // ShowInContact defaults to true here, whereas the parameterless constructor leaves it
            // false.
            this.ShowInContact = true;
            this.City = string.Empty;
            this.EnCompanyName = string.Empty;
            this.ParentCompanyId = null;
            this.LicenseCompanyName = string.Empty;
            this.ExplicitCallNumber = string.Empty;
            this.GroupId = string.Empty;
            // The tax fields are set with "", which is the same value as string.Empty.
            this.ITIN = "";
            this.IRSName = "";
            this.IRSManagerName = "";
            this.IRSManagerContact = "";
            this.TaxBureauName = "";
            this.TaxBureauManagerName = "";
            this.TaxBureauManagerContact = "";
        }

        public bool IsUploadBudget(int year)
        {
            // A null collection, as after Company(int), counts as no budget uploaded instead of
            // throwing.
            if (this.CompanyExpenseBudgets == null)
            {
                return false;
            }

            // Returns true when at least one budget has BYear equal to year. For example, budgets
            // with BYear 7 and 8 and year 8 give true, and an empty set gives false.
            return this.CompanyExpenseBudgets.Any(a => a.BYear == year);
        }

        /// <summary>
        /// 填充属性
        /// </summary>
        /// <param name="company"></param>
        public void Update(Company company)
        {
            // Copies only the editable profile fields from company. Id, Status, the prefixes, the
            // navigation collections and the other properties keep their current values. Most
            // strings are coalesced, so a null source becomes an empty string here.
            this.CompanyName = company.CompanyName ?? string.Empty;
            this.FullName = company.FullName ?? string.Empty;
            this.Address = company.Address ?? string.Empty;
            this.HunterCallNumber = company.HunterCallNumber ?? string.Empty;
            this.ApplicantCallNumber = company.ApplicantCallNumber ?? string.Empty;
            this.Fax = company.Fax ?? string.Empty;
            this.ZipCode = company.ZipCode ?? string.Empty;
            this.Email = company.Email ?? string.Empty;
            this.Bus = company.Bus ?? string.Empty;
            this.SubWay = company.SubWay ?? string.Empty;
            this.BankName = company.BankName ?? string.Empty;
            this.BankAccount = company.BankAccount ?? string.Empty;
            this.Coordinates = company.Coordinates ?? string.Empty;
            this.LocationCode = company.LocationCode ?? string.Empty;
            this.City = company.City ?? string.Empty;
            this.LicenseCompanyName = company.LicenseCompanyName ?? string.Empty;
            // EstablishmentDate and ManagerStaffId are copied as they are, so a null date or a 0
            // id in the source overwrites the current value.
            this.EstablishmentDate = company.EstablishmentDate;
            this.ManagerStaffId = company.ManagerStaffId;
            this.ManagerStaffName = company.ManagerStaffName ?? string.Empty;
            // The tax fields are copied without the empty-string fallback, so a null in company
            // leaves null here. Check still accepts that, because its length rules skip null.
            this.ITIN = company.ITIN;
            this.IRSName = company.IRSName;
            this.IRSManagerName = company.IRSManagerName;
            this.IRSManagerContact = company.IRSManagerContact;
            this.TaxBureauName = company.TaxBureauName;
            this.TaxBureauManagerName = company.TaxBureauManagerName;
            this.TaxBureauManagerContact = company.TaxBureauManagerContact;
            // StationNumber is an int copied directly, so 0 in the source replaces the current
            // value.
            this.StationNumber = company.StationNumber;
        }

        public string SetU8CCode()
        {
            // Pads Id to at least seven digits and then adds the prefix "00". Id 42 gives
            // "0000042" and then "000000042". An eight-digit Id is not cut short, so the code
            // grows to ten characters. Call this only after Id is assigned, since 0 yields
            // "000000000".
            this.U8CCode = "00" + string.Format("{0:d7}", Id);
            return this.U8CCode;
        }
        public string GetU8CCode()
        {
            // Reads from CompanyBusinessLicenses, not from this.U8CCode. It returns the first
            // license whose U8CCode is non-empty, or null when none has one. No ordering is
            // applied, so when several licenses have codes, the one returned follows the
            // collection's enumeration order.
            return this.CompanyBusinessLicenses.FirstOrDefault(x => !string.IsNullOrEmpty(x.U8CCode))?.U8CCode;
        }

        public string GetBrandName()
        {
            // The brand string depends on Id alone. One fixed Id maps to the first literal, and
            // every other company, including an unsaved one with Id 0, gets the second.
            if (this.Id == 85)
            {
                return "示例人才";
            }
            return "示例猎头";
        }
    }
}
