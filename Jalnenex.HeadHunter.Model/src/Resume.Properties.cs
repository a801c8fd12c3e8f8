/*
 * Defines the resume entity: scalar profile, status and completion fields, plus navigation
 * collections for everything attached to a resume. The constructor seeds every string, date and
 * collection member it touches with a non-null default, so a fresh instance can be filled in or
 * have children added without null checks. Code-like fields such as gender, location, industry and
 * occupation are strings whose defaults are "0" or "00" rather than empty. Two private static
 * members sit at the end: a keyed list of field labels and a compiled phone-number pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Resume : EntityBase
    {
        /// <summary>
        /// A public field rather than a property, created empty for each instance so callers can
        /// append change records straight away. Nothing in this class reads or fills it.
        /// </summary>
        public List<ResumeEditLog_Change> UpdateOfLogs = new List<ResumeEditLog_Change>();

        /// <summary>
        /// Seeds defaults member by member. Members not listed keep the language defaults:
        /// ResumeId, Deleted, the counts, Level, Channel and similar ints start at 0 or false, the
        /// nullable ids stay null, and strings such as PhoneAreaCode and NativeLocationId stay
        /// null.
        /// </summary>
        public Resume()
        {
            this.Name = "";
            // Location, industry and occupation codes default to the two-character "00", while
            // gender, education level, work status, source type and candidate status default to
            // the one-character "0".
            this.LiveLocationId = "00";
            this.GenderId = "0";
            this.EducationLevelId = "0";
            // new DateTime() is DateTime.MinValue, so an unset date compares earlier than any real
            // one rather than being null.
            this.Birthdate = new DateTime();
            this.YearsExperience = 0;
            this.MobileNumber = "";
            this.Email = "";
            this.AnnualSalary = 0;
            this.WorkStatusId = "0";
            this.Statements = "";
            this.CreatedTime = new DateTime();
            this.DesiredSalaryFrom = 0;
            this.DesiredSalaryTo = 0;
            // LastUpdatedTime is nullable but starts as DateTime.MinValue, so a new resume reads
            // as having a value, not as missing.
            this.LastUpdatedTime = new DateTime();
            this.PhotoAccessCode = "";
            this.SourceType = "0";
            this.IsCompleted = false;
            // Also nullable, and also starts at DateTime.MinValue rather than null.
            this.LastCommunicationTime = new DateTime();
            this.Source = 0;

            this.RecentCompany = "";
            this.RecentIndustry = "00";
            this.RecentOccupation = "00";
            this.RecentJobTitle = "";
            this.CandidateLastCommunicationTime = new DateTime();
            this.CandidateStatus = "0";
            // The per-section completion markers all start at 0 and are set independently of
            // IsCompleted.
            this.BaseInfoCompleted = 0;
            this.CareergoalCompleted = 0;
            this.ExperienceCompleted = 0;
            this.EducationCompleted = 0;
            this.ProjectExperienceCompleted = 0;
            this.LanguageCompleted = 0;
            this.PhotoCompleted = 0;
            this.ResumeSourceCode = "";
            this.DesiredIndustryStatus = 0;
            this.DesiredLocationStatus = 0;
            this.DesiredOccupationStatus = 0;
            this.DesiredSalaryStatus = 0;

            // Each navigation collection starts as an empty HashSet, so adding the same child
            // reference twice keeps one copy. Because the properties are typed as ICollection, any
            // other collection can be assigned later.
            DesiredIndustries = new HashSet<ResumeDesiredIndustry>();
            DesiredLocations = new HashSet<ResumeDesiredLocation>();
            DesiredOccupations = new HashSet<ResumeDesiredOccupation>();
            Educations = new HashSet<ResumeEducation>();
            Experiences = new HashSet<ResumeExperience>();
            Languages = new HashSet<ResumeLanguage>();
            Attachments2 = new HashSet<Attachment2>();
            Memos = new HashSet<Memo>();
            Reports = new HashSet<ResumeReport>();
            JobCandidates = new HashSet<JobCandidate>();
            ResumeAccessLogs = new HashSet<ResumeAccessLog>();
            ResumeProjectExperiences = new HashSet<ResumeProjectExperience>();
            ResumeIndexTasks = new HashSet<ResumeIndexTask>();
            BackgroundReports = new HashSet<BackgroundReport>();
            JobApplications = new HashSet<JobApplication>();
            ResumeErrors = new HashSet<ResumeError>();
            Talents = new HashSet<Talent>();
            Relations = new HashSet<ResumeRelation>();
            MobileNumbers = new HashSet<ResumeMobileNumber>();
            Emails = new HashSet<ResumeEmail>();
            Pictures = new HashSet<Picture>();
            ResumeTagRelations = new HashSet<ResumeTagRelation>();
            ResumeTagLogs = new HashSet<ResumeTagLog>();
            JobResumeReads = new HashSet<JobResumeRead>();
            ResumeEvaluates = new HashSet<ResumeEvaluate>();
            ResumeContributionLogs = new HashSet<ResumeContributionLog>();
            StaffResumeContributions = new HashSet<StaffResumeContribution>();
            IndustryCircles = new HashSet<IndustryCircle>();
            FavouriteResumes = new HashSet<FavouriteResume>();
            ResumeSkills = new HashSet<ResumeSkill>();
            IncomeDetails = new HashSet<IncomeDetail>();
            ResumeCertificates = new HashSet<ResumeCertificate>();
            ResumeAdditionaInfoes = new HashSet<ResumeAdditionaInfo>();
            ResumePapers = new HashSet<ResumePaper>();
            EntryCandidates = new HashSet<EntryCandidate>();
            ResumeAsteriskLogs = new HashSet<ResumeAsteriskLog>();
        }

        #region main

        /// <summary>
        /// Left at 0 by the constructor until a value is assigned.
        /// </summary>
        public int ResumeId { get; set; }

        public string Name { get; set; }

        public string LiveLocationId { get; set; }

        public string GenderId { get; set; }

        public string EducationLevelId { get; set; }

        public System.DateTime Birthdate { get; set; }

        public short YearsExperience { get; set; }

        public string MobileNumber { get; set; }

        public string Email { get; set; }

        public int AnnualSalary { get; set; }

        public string WorkStatusId { get; set; }

        public string Statements { get; set; }

        public System.DateTime CreatedTime { get; set; }

        public int DesiredSalaryFrom { get; set; }

        public int DesiredSalaryTo { get; set; }

        /// <summary>
        /// Nullable id paired with the Member navigation property. The two are separate members and
        /// nothing here keeps them in step.
        /// </summary>
        public Nullable<int> MemberId { get; set; }

        /// <summary>
        /// Nullable id paired with the Staff navigation property, with the same lack of syncing.
        /// </summary>
        public Nullable<int> StaffId { get; set; }

        public Nullable<System.DateTime> LastUpdatedTime { get; set; }

        public string PhotoAccessCode { get; set; }

        public string SourceType { get; set; }

        public Nullable<int> ResumeDocumentId { get; set; }

        public Nullable<int> ChinahrAId { get; set; }

        public Nullable<int> WuyaoJobAId { get; set; }

        public bool IsCompleted { get; set; }

        public Nullable<System.DateTime> LastCommunicationTime { get; set; }

        /// <summary>
        /// A byte, so values run 0 to 255. It is separate from the string SourceType and from
        /// ResumeSourceCode.
        /// </summary>
        public byte Source { get; set; }

        public string RecentCompany { get; set; }

        public string RecentIndustry { get; set; }

        public string RecentOccupation { get; set; }

        public string RecentJobTitle { get; set; }

        /// <summary>
        /// Unlike LastCommunicationTime this is not nullable, so MinValue is its only "unset"
        /// marker.
        /// </summary>
        public System.DateTime CandidateLastCommunicationTime { get; set; }

        public string CandidateStatus { get; set; }

        public int BaseInfoCompleted { get; set; }

        public int CareergoalCompleted { get; set; }

        public int ExperienceCompleted { get; set; }

        public int EducationCompleted { get; set; }

        public int ProjectExperienceCompleted { get; set; }

        public int LanguageCompleted { get; set; }

        public int PhotoCompleted { get; set; }

        public string ResumeSourceCode { get; set; }

        public int DesiredIndustryStatus { get; set; }

        public int DesiredLocationStatus { get; set; }

        public int DesiredOccupationStatus { get; set; }

        public int DesiredSalaryStatus { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// Stored counts kept apart from the MobileNumbers and Emails collections, and likewise
        /// RelationCount for Relations. Nothing in this class recomputes them when the collections
        /// change.
        /// </summary>
        public int MobileNumberCount { get; set; }

        public int EmailCount { get; set; }

        public int RelationCount { get; set; }

        public int PhoneAreaId { get; set; }

        public string PhoneAreaCode { get; set; }

        public string NativeLocationId { get; set; }

        public int KeyUniversity { get; set; }

        public DateTime? DelEsTime { get; set; }
        /// <summary>
        /// 系统简历Id目的I系统简历人库
        /// </summary>
        public int? SystemResumeId { get; set; }
        /// <summary>
        /// 是否是新数据
        /// </summary>
        public bool? IsNew { get; set; }
        /// <summary>
        /// 简历是否已查看
        /// </summary>
        public bool? IsView { get; set; }
        /// <summary>
        /// 籍贯居住地
        /// </summary>
        public string NativeLocationText { get; set; }
        /// <summary>
        /// 居住地
        /// </summary>
        public string LiveLocationText { get; set; }
        /// <summary>
        /// 保密简历(1表示保密简历,0表示非保密简历)
        /// </summary>
        public int IsConceal { get; set; }

        /// <summary>
        /// 等级(1-4,2表示已审核简历，1表示审核不通过简历，3表示未审核简历4表示已沉淀简历)
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 简历贡献来源顾问
        /// </summary>
        public int ContributeStaffId
        {
            // A plain int with no matching navigation property, unlike StaffId, so it defaults to
            // 0 rather than null.
            get;
            set;
        }

        /// <summary>
        /// 简历认证状态，1：已通过认证，2：还没有通过认证，3、待审核]
        /// </summary>
        public int AuthenticatedState { get; set; }

        /// <summary>
        /// 简历数据类型(1:微信      2:猎聘)
        /// </summary>
        public int Channel { get; set; }

        /// <summary>
        /// 内部简历简历(1外部简历,2内部简历)
        /// </summary>
        public int InnerResume { get; set; }

        /// <summary>
        /// 更新简历日期
        /// </summary>
        public Nullable<System.DateTime> ActiveTime { get; set; }

        #endregion main

        #region nav

        /// <summary>
        /// Navigation region. Every collection below is initialised in the constructor, and the
        /// single references Member, Staff and ResumeDocument start null.
        /// </summary>
        public virtual ICollection<ResumeDesiredIndustry> DesiredIndustries { get; set; }

        public virtual ICollection<ResumeDesiredLocation> DesiredLocations { get; set; }

        public virtual ICollection<ResumeDesiredOccupation> DesiredOccupations { get; set; }

        public virtual ICollection<ResumeEducation> Educations { get; set; }

        public virtual ICollection<ResumeExperience> Experiences { get; set; }

        public virtual ICollection<ResumeLanguage> Languages { get; set; }

        /// <summary>
        /// Starts null even when MemberId is set, unless something assigns it.
        /// </summary>
        public virtual Member Member { get; set; }

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// Paired with ResumeDocumentId. It starts null, and the constructor does not set
        /// ResumeDocumentId either.
        /// </summary>
        public virtual ResumeDocument ResumeDocument { get; set; }

        public virtual ICollection<Attachment2> Attachments2 { get; set; }

        public virtual ICollection<Memo> Memos { get; set; }

        /// <summary>
        /// 简历举报
        /// </summary>
        public virtual ICollection<ResumeReport> Reports { get; set; }

        public virtual ICollection<JobCandidate> JobCandidates { get; set; }

        /// <summary>
        /// 查看简历记录
        /// </summary>
        public virtual ICollection<ResumeAccessLog> ResumeAccessLogs { get; set; }

        /// <summary>
        /// 简历项目经验
        /// </summary>
        public virtual ICollection<ResumeProjectExperience> ResumeProjectExperiences { get; set; }

        public virtual ICollection<ResumeIndexTask> ResumeIndexTasks { get; set; }

        /// <summary>
        /// 简历背景调查报告
        /// </summary>
        public virtual ICollection<BackgroundReport> BackgroundReports { get; set; }

        /// <summary>
        /// 职位申请
        /// </summary>
        public virtual ICollection<JobApplication> JobApplications { get; set; }

        /// <summary>
        /// The same ResumeError rows that ResumeErrorExtend filters by ResumeId and IsRedundant.
        /// </summary>
        public virtual ICollection<ResumeError> ResumeErrors { get; set; }

        public virtual ICollection<Talent> Talents { get; set; }

        /// <summary>
        /// Relations, MobileNumbers and Emails hold the detail rows, while RelationCount,
        /// MobileNumberCount and EmailCount are separate numbers.
        /// </summary>
        public virtual ICollection<ResumeRelation> Relations { get; set; }

        public virtual ICollection<ResumeMobileNumber> MobileNumbers { get; set; }

        public virtual ICollection<ResumeEmail> Emails { get; set; }

        public virtual ICollection<Picture> Pictures { get; set; }

        public virtual ICollection<ResumeTagRelation> ResumeTagRelations { get; set; }

        /// <summary>
        /// 简历标签操作日志
        /// </summary>
        public virtual ICollection<ResumeTagLog> ResumeTagLogs { get; set; }

        public virtual ICollection<JobResumeRead> JobResumeReads { get; set; }

        public virtual ICollection<ResumeEvaluate> ResumeEvaluates { get; set; }

        public virtual ICollection<ResumeContributionLog> ResumeContributionLogs { get; set; }

        public virtual ICollection<StaffResumeContribution> StaffResumeContributions { get; set; }

        //猎头分享领域Model
        public virtual ICollection<IndustryCircle> IndustryCircles { get; set; }

        //简历收藏
        public virtual ICollection<FavouriteResume> FavouriteResumes { get; set; }

        //简历技能
        public virtual ICollection<ResumeSkill> ResumeSkills { get; set; }

        //简历薪资日志
        public virtual ICollection<IncomeDetail> IncomeDetails { get; set; }

        //简历证书
        public virtual ICollection<ResumeCertificate> ResumeCertificates { get; set; }

        //简历附加信息
        public virtual ICollection<ResumeAdditionaInfo> ResumeAdditionaInfoes { get; set; }

        //简历论文
        public virtual ICollection<ResumePaper> ResumePapers { get; set; }

        //简历入职登记
        public virtual ICollection<EntryCandidate> EntryCandidates { get; set; }
        /// <summary>
        /// 简历星标记录
        /// </summary>
        public virtual ICollection<ResumeAsteriskLog> ResumeAsteriskLogs { get; set; }
        #endregion nav

        #region Custom Method

        //可修改字段
        private static readonly List<KeyValuePair<int, string>> SalaryRange = new List<KeyValuePair<int, string>>()
        {
            new KeyValuePair<int, string>(1, "姓名"),
            new KeyValuePair<int, string>(3, "性别"),
            new KeyValuePair<int, string>(4, "最高学历"),
            new KeyValuePair<int, string>(5, "出生日期"),


            new KeyValuePair<int, string>(21, "结束时间"),
            new KeyValuePair<int, string>(22, "所在公司"),
            new KeyValuePair<int, string>(24, "职位类别"),
            new KeyValuePair<int, string>(25, "职位名称"),
            new KeyValuePair<int, string>(26, "职责业绩"),

            new KeyValuePair<int, string>(35, "开始时间"),
            new KeyValuePair<int, string>(36, "结束时间"),
            new KeyValuePair<int, string>(37, "学校机构"),
            new KeyValuePair<int, string>(38, "专业课程"),
            new KeyValuePair<int, string>(39, "学历证书"),

            new KeyValuePair<int, string>(20, "开始时间"),
        };
        /// <summary>
        /// Unanchored and greedy: it finds any run of 8 to 11 digits anywhere in the input. For
        /// example, "tel 13800138000" matches "13800138000" and "1234567" does not match. A
        /// 12-digit run still matches, taking its first 11 digits. RegexOptions.Compiled trades a
        /// slower first use for faster repeated matching.
        /// </summary>
        private static Regex MobileNumberRegex = new Regex(@"\d{8,11}", RegexOptions.Compiled);

        #endregion Custom Method
    }
}
