/*
 * Holds a candidate record and the rules for building, editing and reviewing it. Three
 * constructors start a record: an empty one that gives the child collections hash sets, one that
 * copies a Resume and its child lists, and one that fills placeholder values for a blank entry
 * made by a staff member. The edit methods change scalar fields or child collections and stamp
 * LastUpdatedTime. The Check methods run Validator chains that return messages, and Check combines
 * the base-info and career-goal checks with a rule that at least one education and one work entry
 * exist. SetCheckStatus records a review and, for statuses 3 and 4, appends a TalentCheckLog.
 * GetCode and GetId convert between Id and its RC text code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    public class Talent : EntityBase
    {
        /// <summary>
        /// Gives every child collection an empty HashSet so that Add, Remove, Clear and Any in the
        /// methods below work on a new object; both other constructors chain here first.
        /// </summary>
        public Talent()
        {
            this.TalentDesiredOccupations = new HashSet<TalentDesiredOccupation>();
            this.TalentEducations = new HashSet<TalentEducation>();
            this.TalentExperiences = new HashSet<TalentExperience>();
            this.TalentFeatures = new HashSet<TalentFeature>();
            this.TalentLanguages = new HashSet<TalentLanguage>();
            this.TalentQualities = new HashSet<TalentQuality>();
            TalentProjectExperiences = new HashSet<TalentProjectExperience>();
            Memos = new HashSet<Memo>();
            TalentCheckLogs = new HashSet<TalentCheckLog>();
        }

        /// <summary>
        /// 人才编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 人才职务
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobileNumber { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string GenderId { get; set; }

        /// <summary>
        /// 出生年月
        /// </summary>
        public DateTime Birthdate { get; set; }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MaritalStatus { get; set; }

        /// <summary>
        /// 居住地代码
        /// </summary>
        public string LiveLocationId { get; set; }

        /// <summary>
        /// 籍贯代码
        /// </summary>
        public string NativeLocationId { get; set; }

        /// <summary>
        /// 最高学历
        /// </summary>
        public string EducationLevelId { get; set; }

        /// <summary>
        /// 求职状态：未定义(0)、寻找机会(1)、停止推荐(2)、已发offer(3)已入职(4)  TalentCareerStatus
        /// </summary>
        public int? TalentCareerStatus { get; set; }

        /// <summary>
        /// 当前（职）职位
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// 分配给谁关注
        /// </summary>
        public int? CandidateStaffId { get; set; }

        /// <summary>
        /// 分配给谁的姓名
        /// </summary>
        public string CandidateStaffName { get; set; }

        /// <summary>
        /// 当前年薪
        /// </summary>
        public int CurrentSalary { get; set; }

        /// <summary>
        /// 当前年薪类型 SalaryTypeEnum
        /// </summary>
        public int? CurrentSalaryType { get; set; }

        /// <summary>
        /// 期望年薪
        /// </summary>
        public int DesiredSalary { get; set; }

        /// <summary>
        /// 期望年薪类型 SalaryTypeEnum
        /// </summary>
        public int? DesiredSalaryType { get; set; }

        /// <summary>
        /// 期望从事行业
        /// </summary>
        public int? DesiredIndustryId { get; set; }

        /// <summary>
        /// 自我描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 简历编号
        /// </summary>
        public int? ResumeId { get; set; }

        /// <summary>
        /// 状态 新增未初审 = 0，初审请审核 = 1，初审通过 = 2，初审驳回 = 3，复审未通过 = 4
        /// </summary>
        public byte? Status { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreaterStaffId { get; set; }

        /// <summary>
        /// 创建人的姓名
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 期望行业文本
        /// </summary>
        public string DesiredIndustryText { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime LastUpdatedTime { get; set; }

        /// <summary>
        /// 姓名首字母缩写 新增字段
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 复审人ID
        /// </summary>
        public int? CheckStaffId { get; set; }

        /// <summary>
        /// 复审人姓名
        /// </summary>
        public string CheckStaffName { get; set; }

        /// <summary>
        /// 波灰原因
        /// </summary>
        public string BohuiReason { get; set; }

        /// <summary>
        /// 复审时间
        /// </summary>
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 推荐给客户状态（普通简历推荐）
        /// </summary>
        public int TuijianStatus { get; set; }

        /// <summary>
        /// 人才推荐时间
        /// </summary>
        public DateTime TuijianTime { get; set; }

        /// <summary>
        /// 是否波灰状态
        /// </summary>
        public int BohuiStatus { get; set; }

        /// <summary>
        /// Set to 0 by both staff-based constructors and not read by any method here.
        /// </summary>
        public int FenzhanTuijianStatus { get; set; }

        /// <summary>
        /// 现公司名
        /// </summary>
        public String CompanyName
        {
            // The value comes from the company of the creating staff member through
            // CreaterStaff.Company, not from any field of this record; an empty string is returned
            // when CreaterStaff is null.
            get 
            {
                if (this.CreaterStaff != null) {
                    return this.CreaterStaff.Company.CompanyName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Called by each add, remove and update method here; SetCheckStatus does not call it, so a
        /// review leaves LastUpdatedTime unchanged.
        /// </summary>
        public void InitLastUpdatedTime()
        {
            this.LastUpdatedTime = DateTime.Now;
        }

        /// <summary>
        /// 构造分站专属人才
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="resume"></param>
        public Talent(Staff staff, Resume resume)
            : this()
        {
            // The clock is read once, so CreatedTime and LastUpdatedTime are identical for a
            // record built from a resume.
            var now = DateTime.Now;
            this.ResumeId = resume.ResumeId;
            this.Name = resume.Name;
            this.CreaterStaff = staff;
            this.CreatedTime = now;
            this.CreaterStaffName = staff.Name;
            this.Title = string.Empty;
            this.Birthdate = resume.Birthdate;
            // Computed directly from the resume rather than through InitDispalyName, so it is
            // filled even when GenderId is empty or "0", cases in which InitDispalyName would
            // leave it empty.
            this.DisplayName = PinyinHelper.GetPinyinFirstLetterTitle(resume.Name, resume.GenderId == "2");
            this.CandidateStaffName = string.Empty;
            this.Description = string.Empty;
            this.GenderId = resume.GenderId;
            // MaritalStatus "0" and NativeLocationId "00" are placeholder values that
            // CheckBaseInfo rejects, so a talent built from a resume still fails those two checks
            // until UpdateBaseInfo sets them.
            this.MaritalStatus = "0";
            this.LiveLocationId = resume.LiveLocationId;
            this.NativeLocationId = "00";
            this.EducationLevelId = resume.EducationLevelId;
            this.TalentCareerStatus = 0;
            this.JobTitle = string.Empty;
            // Status starts at 1 in both staff constructors; SetCheckStatus later overwrites it.
            this.Status = 1;
            this.CandidateStaffId = staff.StaffId;  //分配给谁关注
            this.CandidateStaffName = staff.Name;
            this.DesiredIndustryText = string.Empty;
            this.CurrentSalary = resume.AnnualSalary;
            this.CurrentSalaryType = 0;
            this.DesiredSalary = resume.DesiredSalaryFrom;
            this.DesiredSalaryType = resume.DesiredSalaryStatus;
            this.LastUpdatedTime = now;
            this.CheckStaffName = string.Empty;
            this.BohuiReason = string.Empty;
            this.CheckTime = DateTime.MinValue;
            this.BohuiStatus = 0;
            this.FenzhanTuijianStatus = 0;
            this.TuijianStatus = 0;
            // Each resume child list is copied into new Talent child objects with the same dates,
            // flags and SortOrder; the education level and MBA status come from each entry's
            // EducationLevel object. Desired occupations, features and qualities are not copied
            // and stay empty, so CheckCareerGoals fails until UpdateCareerGoals fills them.
            resume.Educations.ToList().ForEach(s => this.TalentEducations.Add(new TalentEducation() { DateFrom = s.DateFrom, DateTo = s.DateTo, EducationLevelId = s.EducationLevel.EducationLevel, Institution = s.Institution, IsCurrent = s.IsCurrent, StudyField = s.StudyField, SortOrder = s.SortOrder, MBAStatus = s.EducationLevel.MBAStatus }));
            resume.Experiences.ToList().ForEach(s => this.TalentExperiences.Add(new TalentExperience() { DateFrom = s.DateFrom, DateTo = s.DateTo, IsCurrent = s.IsCurrent, Company = s.Company, IndustryId = s.IndustryId, OccupationId = s.OccupationId, JobTitle = s.JobTitle, Description = s.Description, SortOrder = s.SortOrder }));
            resume.Languages.ToList().ForEach(s => this.TalentLanguages.Add(new TalentLanguage() { LanguageId = s.LanguageId, ProficiencyId = s.ProficiencyId, SortOrder = s.SortOrder }));
            resume.ResumeProjectExperiences.ToList().ForEach(s => this.TalentProjectExperiences.Add(new TalentProjectExperience() { DateFrom = s.DateFrom, DateTo = s.DateTo, Duty = s.Duty, IsCurrent = s.IsCurrent, JobTitle = s.JobTitle, Performance = s.Performance, ProjectName = s.ProjectName, RecordTime = s.RecordTime, SortOrder = s.SortOrder }));
        }

        /// <summary>
        /// Returns the OccupationId of each desired occupation in the collection's enumeration
        /// order, not sorted by SortOrder; it returns an empty array when none are set.
        /// </summary>
        public int[] OccupationIds
        {
            get
            {
                return this.TalentDesiredOccupations.Select(s => s.OccupationId).ToArray();
            }
        }

        /// <summary>
        /// True only when the last SetCheckStatus call used status 4, because that is the only path
        /// here that sets BohuiStatus to 1.
        /// </summary>
        public bool IsShowBohui()
        {
            return this.BohuiStatus == 1;
        }


        /// <summary>
        /// 构造新进人才
        /// </summary>
        /// <param name="staff"></param>
        public Talent(Staff staff)
            : this()
        {
            // This constructor chains to this(), so its child collections start as empty sets.
            this.Name = string.Empty;
            // The placeholders below (empty Name, "0", "00", DateTime.MinValue) are exactly the
            // values CheckBaseInfo treats as unselected, so a new blank talent fails all seven of
            // its checks until UpdateBaseInfo supplies real values.
            this.CreaterStaff = staff;
            this.CreatedTime = DateTime.Now;
            this.CreaterStaffName = staff.Name;
            this.DisplayName = string.Empty;
            this.Title = string.Empty;
            this.Birthdate = DateTime.MinValue;
            this.CandidateStaffName = string.Empty;
            this.Description = string.Empty;
            this.GenderId = "0";
            this.MaritalStatus = "0";
            this.LiveLocationId = "00";
            this.NativeLocationId = "00";
            this.EducationLevelId = "00";
            this.TalentCareerStatus = 0;
            this.JobTitle = string.Empty;
            this.Status = 1;
            this.CandidateStaffName = string.Empty;
            this.DesiredIndustryText = string.Empty;
            this.CurrentSalary = 0;
            this.CurrentSalaryType = 0;
            this.DesiredSalary = 0;
            this.DesiredSalaryType = 0;
            this.CheckStaffName = string.Empty;
            this.BohuiReason = string.Empty;
            this.CheckTime = DateTime.MinValue;
            this.BohuiStatus = 0;
            this.FenzhanTuijianStatus = 0;
            this.TuijianStatus = 0;
        }

        #region 方法
        /// <summary>
        /// 校验联系信息
        /// </summary>
        /// <returns></returns>
        public List<string> CheckContractInfo()
        {
            // Each predicate states a failing condition. The first requires at least one of mobile
            // or email, and the two later ones check format only when that field is present, so an
            // empty email never produces a format message. The messages come back as a list rather
            // than as one string.
            return new Validator<Talent>(this).Validate(s => string.IsNullOrEmpty(s.MobileNumber) && string.IsNullOrEmpty(s.Email), "请输入手机邮箱任意一项！")
                .Validate(s => !string.IsNullOrEmpty(s.Email) && !RegexHelper.IsEmail(s.Email), "邮箱格式不正确！")
                .Validate(s => !string.IsNullOrEmpty(s.MobileNumber) && !RegexHelper.IsTelephone(s.MobileNumber), "手机格式不正确！")
                .ErrorMessages;
        }

        /// <summary>
        /// 检查基本信息填写情况
        /// </summary>
        /// <returns></returns>
        public string CheckBaseInfo()
        {
            // The empty-value and "0"/"00" checks match the defaults set by the Talent(Staff)
            // constructor. A 51-character name fails the first rule, and EducationLevelId is
            // rejected for "0" as well as "00".
            return new Validator<Talent>(this).Validate(s => string.IsNullOrEmpty(s.Name) || s.Name.Length < 1 || s.Name.Length > 50, "姓名请按照要求填写")
                .Validate(s => s.GenderId == "0", "请选择性别！")
                .Validate(s => s.Birthdate == DateTime.MinValue, "请选择出生年月！")
                .Validate(s => s.MaritalStatus == "0", "请选择婚姻状况！")
                .Validate(s => string.IsNullOrWhiteSpace(s.LiveLocationId) || s.LiveLocationId == "00","请选择居住地!")
                .Validate(s => string.IsNullOrEmpty(s.NativeLocationId) || s.NativeLocationId == "00", "请选择籍贯！")
                .Validate(s => string.IsNullOrEmpty(s.EducationLevelId) || s.EducationLevelId == "0" || s.EducationLevelId == "00", "请选择教育水平！")
                .ErrorMessageString;
        }

        /// <summary>
        /// 添加教育经历
        /// </summary>
        /// <param name="edu"></param>
        public void AddEduExp(TalentEducation edu)
        {
            // A null argument is ignored. A current entry gets DateTo = DateTime.MinValue, the
            // same rule TalentEducation.Update applies. ResetSordOrders then runs over the whole
            // collection and the update time is stamped.
            if (edu == null) return;
            edu.DateTo = edu.IsCurrent ? DateTime.MinValue : edu.DateTo;
            this.TalentEducations.Add(edu);
            this.TalentEducations.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 添加项目经历
        /// </summary>
        /// <param name="proExp"></param>
        public void AddProExp(TalentProjectExperience proExp)
        {
            // Same steps as AddEduExp, applied to the project list.
            if (proExp == null) return;
            proExp.DateTo = proExp.IsCurrent ? DateTime.MinValue : proExp.DateTo;
            this.TalentProjectExperiences.Add(proExp);
            this.TalentProjectExperiences.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 添加工作经历
        /// </summary>
        /// <param name="exp"></param>
        public void AddExp(TalentExperience exp)
        {
            // Same steps as AddEduExp, applied to the work-experience list.
            if (exp == null) return;
            exp.DateTo = exp.IsCurrent ? DateTime.MinValue : exp.DateTo;
            this.TalentExperiences.Add(exp);
            this.TalentExperiences.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 更新人才基本信息
        /// </summary>
        /// <param name="talent"></param>
        public void UpdateBaseInfo(Talent talent)
        {

            // Copies only the base-info fields and career status; contact fields and career goals
            // stay as they are. InitDispalyName must run after Name and GenderId are copied
            // because it reads them.
            this.Name = talent.Name;
            this.GenderId = talent.GenderId;
            this.Birthdate = talent.Birthdate;
            this.MaritalStatus = talent.MaritalStatus;
            this.LiveLocationId = talent.LiveLocationId;
            this.NativeLocationId = talent.NativeLocationId;
            this.EducationLevelId = talent.EducationLevelId;
            this.TalentCareerStatus = talent.TalentCareerStatus;
            this.InitLastUpdatedTime();
            this.InitDispalyName();

        }

        /// <summary>
        /// 更新求职意向
        /// </summary>
        /// <param name="talent"></param>
        /// <param name="occ"></param>
        /// <param name="tf"></param>
        /// <param name="qa"></param>
        /// <param name="industry"></param>
        public void UpdateCareerGoals(Talent talent, List<TalentDesiredOccupation> occ, List<TalentFeature> tf, List<TalentQuality> qa, Industry2 industry)
        {
            // A null talent returns before anything is cleared, so the existing lists survive.
            // Otherwise features, qualities and desired occupations are cleared first and rebuilt
            // only from non-empty lists, so passing null or an empty list leaves that collection
            // empty.
            if (talent == null) return;
            // 清除原有数据
            this.TalentFeatures.Clear();
            this.TalentQualities.Clear();
            this.TalentDesiredOccupations.Clear();

            JobTitle = talent.JobTitle;
            CandidateStaffId = talent.CandidateStaffId;
            CandidateStaffName = talent.CandidateStaffName;
            DesiredIndustryId = talent.DesiredIndustryId;
            // The text is taken from the industry argument, while the id is taken from talent.
            DesiredIndustryText = industry.Text;
            this.CurrentSalary = talent.CurrentSalary;
            this.CurrentSalaryType = talent.CurrentSalaryType;
            this.DesiredSalary = talent.DesiredSalary;
            this.DesiredSalaryType = talent.DesiredSalaryType;
            this.Title = talent.Title;
            this.Description = talent.Description;
            this.InitLastUpdatedTime();
            if (occ != null && occ.Any())
            {
                // SortOrder is numbered from 1 in list order; for example, three occupations get
                // 1, 2 and 3. In an unchecked context the byte counter wraps to 0 after 255. The
                // caller's objects themselves are modified and added, not copies.
                byte i = 1;
                occ.ForEach(s =>
                {
                    s.SortOrder = i++;
                    this.TalentDesiredOccupations.Add(s);
                });
            }
            if (tf != null && tf.Any())
            {
                // Same 1-based numbering, applied to features.
                byte i = 1;
                tf.ForEach(s =>
                {
                    s.SortOrder = i++;
                    this.TalentFeatures.Add(s);
                });
            }
            if (qa != null && qa.Any())
            {
                // Same 1-based numbering, applied to qualities.
                byte i = 1;
                qa.ForEach(s =>
                {
                    s.SortOrder = i++;
                    this.TalentQualities.Add(s);
                });
            }
        }

        public string CheckCareerGoals()
        {
            // Each field has an empty check and a separate length check guarded by !IsNullOrEmpty,
            // so an empty value gets one message, not two. For example, a 10-character Description
            // fails only the 20–2000 rule. Each salary type fails when its value prints as "0",
            // and at least one desired occupation is required.
            return new Validator<Talent>(this)
                .Validate(s => string.IsNullOrEmpty(s.Title),"职位不能为空！")
                 .Validate(s => !string.IsNullOrEmpty(s.Title) && (s.Title.Length > 200 || s.Title.Length < 2),"标题必须2-200字符")
                .Validate(s => !s.TalentDesiredOccupations.Any(), "请选择职务！")
                .Validate(s => string.IsNullOrEmpty(s.JobTitle),"请输入职位")
                .Validate(s => !string.IsNullOrEmpty(s.JobTitle) && (s.JobTitle.Length > 200 || s.JobTitle.Length < 2), "职位必须2-200字符")
                .Validate(s => string.IsNullOrEmpty(s.Description), "请输入人才简介")
                .Validate(s => !string.IsNullOrEmpty(s.Description) && (s.Description.Length < 20 || s.Description.Length > 2000), "人才简介必须20-2000字以内！")
                .Validate(s => s.CurrentSalary <= 0, "请输入当前年薪")
                .Validate(s => s.CurrentSalaryType.ToString() == "0", "请选择当前年薪类型！")
                .Validate(s => s.DesiredSalary <= 0, "请输入期望年薪！")
                .Validate(s => s.DesiredSalaryType.ToString().Equals("0"), "请选择期望年薪类型")
                .Validate(s => !s.DesiredIndustryId.HasValue || s.DesiredIndustryId == 0,"请选择行业")
                .ErrorMessageString;
        }

        /// <summary>
        /// 移除教育经历
        /// </summary>
        /// <param name="edu"></param>
        public void RemoveEduExp(TalentEducation edu)
        {
            // A null argument is ignored. Sort orders are reset and the time is stamped even when
            // the entry was not in the collection.
            if (edu == null) return;
            this.TalentEducations.Remove(edu);
            this.TalentEducations.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 移除工作经历
        /// </summary>
        /// <param name="exp"></param>
        public void RemoveWorkExp(TalentExperience exp)
        {
            // Same steps as RemoveEduExp, applied to the work-experience list.
            if (exp == null) return;
            this.TalentExperiences.Remove(exp);
            this.TalentExperiences.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 移除项目经历
        /// </summary>
        /// <param name="exp"></param>
        public void RemoveProExp(TalentProjectExperience exp)
        {
            // Same steps as RemoveEduExp, applied to the project list.
            if (exp == null) return;
            this.TalentProjectExperiences.Remove(exp);
            this.TalentProjectExperiences.ResetSordOrders();
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 添加语言
        /// </summary>
        /// <param name="entity"></param>
        public void addLanguage(TalentLanguage entity)
        {
            // Unlike the other add methods, this one runs no sort-order reset; TalentLanguage does
            // not implement ISortOrder.
            if (entity == null) return;
            this.TalentLanguages.Add(entity);
            this.InitLastUpdatedTime();
        }


        /// <summary>
        /// 检查简历信息
        /// </summary>
        /// <returns></returns>
        public string Check()
        {
            // CheckBaseInfo and CheckCareerGoals each add one summary message when their own
            // result string is non-empty, and at least one education and one work entry are
            // required. Language and project entries are not checked.
            return new Validator<Talent>(this)
               .Validate(s => !string.IsNullOrEmpty(s.CheckBaseInfo()), "基本信息不完整！")
               .Validate(s => !string.IsNullOrEmpty(s.CheckCareerGoals()), "求职意向不完整")
               .Validate(s => !s.TalentEducations.Any(), "教育经历最少一个！")
               .Validate(s => !s.TalentExperiences.Any(), "工作经历最少一个！")
               .ErrorMessageString;
        }

        public void RemoveLanguage(TalentLanguage tl)
        {
            // There is no sort-order reset, matching addLanguage, and the time is stamped even
            // when tl was not in the collection.
            this.TalentLanguages.Remove(tl);
            this.InitLastUpdatedTime();
        }

        /// <summary>
        /// 获取RC码
        /// </summary>
        /// <param name="talentId"></param>
        /// <returns></returns>
        public static string GetCode(int talentId)
        {
            // In a custom numeric format the letters R and C are copied as text and the nine zeros
            // pad the number, so 42 becomes "RC000000042". GetTalentCode uses the same format.
            return talentId.ToString("RC000000000");
        }

        /// <summary>
        /// Accepts RC or rc followed by exactly nine digits, which reverses GetCode's format.
        /// </summary>
        static readonly Regex CodeRegex = new Regex(@"^rc(\d{9})$", RegexOptions.IgnoreCase);
        /// <summary>
        /// 根据RC码获取人才
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static int GetId(string code)
        {
            // Returns 0 when the text does not match, as with "RC42" or a ten-digit code. Nine
            // digits always fit in an int, so "rc000000042" gives 42.
            var m = CodeRegex.Match(code);
            if (!m.Success) return 0;
            return Convert.ToInt32(m.Groups[1].Value);
        }
        public string GetTalentCode() {
            // Returns an empty string for Id 0 instead of "RC000000000".
            if (this.Id != 0) {
                return this.Id.ToString("RC000000000");
            }
            return string.Empty;
        }

        /// <summary>
        /// 姓名首字母缩写
        /// </summary>
        public void InitDispalyName()
        {
            // DisplayName is cleared when Name is empty or GenderId is empty or "0". Otherwise
            // PinyinHelper builds it, with its second argument true only for GenderId "2".
            if (string.IsNullOrEmpty(this.Name) || string.IsNullOrEmpty(GenderId) || GenderId == "0")
                this.DisplayName = string.Empty;
            else
            this.DisplayName = FrameWork.PinyinHelper.GetPinyinFirstLetterTitle(this.Name, this.GenderId == "2");
        }

        /// <summary>
        /// 复审操作
        /// </summary>
        /// <param name="status"></param>
        /// <param name="reason"></param>
        /// <param name="staff"></param>
        public void SetCheckStatus(byte status, string reason, Staff staff)
        {

            // Only status 4 keeps the reason and sets BohuiStatus to 1; any other status clears
            // both, so a later review removes an earlier status-4 marker. The same now value is
            // written to CheckTime and to the log entry.
            this.BohuiReason = status == 4 ? reason : string.Empty;
            this.BohuiStatus =  status == 4 ? 1 : 0;
            var now = DateTime.Now;
            this.Status = status;
            this.CheckStaffId = staff.StaffId;
            this.CheckStaffName = staff.Name;
            this.CheckTime = now;
            this.AddCheckLog(status, reason, staff, now);
        }


        public void AddCheckLog(byte status, string reason, Staff staff, DateTime time)
        {
            // Only statuses 3 and 4 produce a log row; status 2 or any other status records
            // nothing. The log points to this talent through its Talent navigation and is added to
            // TalentCheckLogs.
            if (status != 3 && status != 4) return;
            var log = new TalentCheckLog(staff, this, time) { Content = reason, Status = status };
            TalentCheckLogs.Add(log);
        }
        #endregion

        #region 外键
        /// <summary>
        /// 简历
        /// </summary>
        public virtual Resume Resume { get; set; }

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual Staff CreaterStaff { get; set; }

        /// <summary>
        /// 求职意向职位
        /// </summary>
        public virtual ICollection<TalentDesiredOccupation> TalentDesiredOccupations { get; set; }

        /// <summary>
        /// 教育经历
        /// </summary>
        public virtual ICollection<TalentEducation> TalentEducations { get; set; }

        /// <summary>
        /// 工作经历
        /// </summary>
        public virtual ICollection<TalentExperience> TalentExperiences { get; set; }

        /// <summary>
        /// 性格特点
        /// </summary>
        public virtual ICollection<TalentFeature> TalentFeatures { get; set; }

        /// <summary>
        /// 语言能力
        /// </summary>
        public virtual ICollection<TalentLanguage> TalentLanguages { get; set; }

        /// <summary>
        /// 优质项目
        /// </summary>
        public virtual ICollection<TalentQuality> TalentQualities { get; set; }

        /// <summary>
        /// 项目经历
        /// </summary>
        public virtual ICollection<TalentProjectExperience> TalentProjectExperiences { get; set; }

        /// <summary>
        /// 备忘
        /// </summary>
        public virtual ICollection<Memo> Memos { get; set; }

        /// <summary>
        /// Filled by AddCheckLog from SetCheckStatus.
        /// </summary>
        public virtual ICollection<TalentCheckLog> TalentCheckLogs { get; set; }
        #endregion
    }
}
