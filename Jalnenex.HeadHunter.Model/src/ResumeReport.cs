/*
 * Holds a candidate recommendation report built from a Resume, together with its child sections
 * (work, project and education experience, languages, pictures, papers and additional info) and
 * getters that format names, salaries, age and photo URLs for display. FromResume fills a new
 * report by copying personal fields and renumbering child rows. ReferrerAscription then attaches
 * the referring staff member and copies that member's company details, which the RefStaff getters
 * read back. The Synchronization methods later refresh one section at a time from a Resume.
 * IsValidate checks required fields first and then each row, and returns the first message it
 * finds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Getters such as Age, CurrentSalary and the picture URLs have no setters and are recomputed
    /// on every read, so they always reflect the current field values and collection contents at
    /// that moment.
    /// </summary>
    public class ResumeReport
    {
        /// <summary>
        /// These arrays group change sets by section: delete lists hold ids (strings for
        /// languages), and add and update lists hold the nested DTO types. The constructor does not
        /// assign them, so each starts null until a caller sets it.
        /// </summary>
        public int[] DeleteExps;
        public ResumeExperienceDTO[] AddExps;
        public ResumeExperienceDTO[] UpdateExps;
        public int[] DeleteProExps;
        public ProjectExperienceDTO[] AddProExps;
        public ProjectExperienceDTO[] UpdateProExps;
        public int[] DeleteEdues;
        public ResumeEducationDTO[] AddEdues;
        public ResumeEducationDTO[] UpdateEdues;
        public string[] DeleteLanguages;
        public ResumeLanguageDTO[] AddLanguages;
        public ResumeLanguageDTO[] UpdateLanguages;
        /// <summary>
        /// Pictures have only an add list here, with no matching delete or update array.
        /// </summary>
        public PictureDTO[] AddPictures;

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ReferrerStaffId
        /// </summary>
        public int? ReferrerStaffId { get; set; }
        /// <summary>
        /// ReferrenceResumeId
        /// </summary>
        public int? ReferenceResumeId { get; set; }
        /// <summary>
        /// JobTitle
        /// </summary>
        public string JobTitle { get; set; }
        /// <summary>
        /// AnnualSalaryType
        /// </summary>
        public string AnnualSalaryType { get; set; }
        /// <summary>
        /// AnnualSalary
        /// </summary>
        public decimal AnnualSalary { get; set; }
        /// <summary>
        /// DesiredAnnualSalaryType
        /// </summary>
        public string DesiredAnnualSalaryType { get; set; }
        /// <summary>
        /// DesiredAnnualSalary
        /// </summary>
        public decimal DesiredAnnualSalary { get; set; }
        /// <summary>
        /// Comment
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// GenderId
        /// </summary>
        public string GenderId { get; set; }
        /// <summary>
        /// Birthdate
        /// </summary>
        public DateTime Birthdate { get; set; }
        /// <summary>
        /// MaritalStatus
        /// </summary>
        public string MaritalStatus { get; set; }
        /// <summary>
        /// LiveLocationId
        /// </summary>
        public string LiveLocationId { get; set; }
        /// <summary>
        /// NativeLocationId
        /// </summary>
        public string NativeLocationId { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        public string Photo { get; set; }
        /// <summary>
        /// PhotoAccessCode
        /// </summary>
        public string PhotoAccessCode { get; set; }
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// CompanyFullName
        /// </summary>
        public string CompanyFullName { get; set; }
        /// <summary>
        /// CompanyWebSiteUrl
        /// </summary>
        public string CompanyWebSiteUrl { get; set; }
        /// <summary>
        /// CompanyAddress
        /// </summary>
        public string CompanyAddress { get; set; }
        /// <summary>
        /// CompanyHunterCallNumber
        /// </summary>
        public string CompanyHunterCallNumber { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// CreateStaffId
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string GenderName
        {
            get
            {
                // Returns Name unchanged, or an empty string when Name is null or empty, so a view
                // can print it without its own null check.
                if (!String.IsNullOrEmpty(Name))
                {
                    return Name;
                }
                return "";
            }
        }

        /// <summary>
        /// 称呼
        /// </summary>
        public string FrmGender
        {
            get
            {
                // This is the form of address. GenderId "1" gives 先生 and any other non-empty value
                // gives 女士. A null or empty GenderId falls back to the neutral 人.
                if (!String.IsNullOrEmpty(GenderId))
                {
                    return GenderId.Equals("1") ? "先生" : "女士";
                }
                return "人";
            }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string GenderText
        {
            get
            {
                // There is no empty check here, unlike FrmGender. Only "1" maps to 男, and every
                // other non-null value, including "0", maps to 女.
                return GenderId.Equals("1") ? "男" : "女";
            }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public int Age
        {
            get
            {
                // An unset Birthdate, which defaults to MinValue, counts as unknown and gives 0.
                // Otherwise age is a plain difference of calendar years that ignores month and
                // day. Someone born late in year Y reads as 30 from the first day of year Y+30.
                if (Birthdate == DateTime.MinValue || Birthdate.Year == 0)
                {
                    return 0;
                }
                return (DateTime.Now.Year - Birthdate.Year);
            }
        }
        /// <summary>
        /// JobId
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// ReportType
        /// </summary>
        public int ReportType { get; set; }
        /// <summary>
        /// AttachmentUrl
        /// </summary>
        public string AttachmentUrl { get; set; }
        /// <summary>
        /// ReportTitle
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// 当前薪资
        /// </summary>
        public string CurrentSalary
        {
            get
            {
                // AnnualSalary is shown in units of ten thousand. Decimal division keeps the
                // fraction, so 350000 renders as 35万/年 and 123456 as 12.3456万/年. Type "2" selects
                // 税后, and any other value, including the "0" that FromResume sets, selects 税前.
                return AnnualSalary / 10000 + "万/年" + "(" + (AnnualSalaryType == "2" ? "税后" : "税前") + ")";
            }
        }
        /// <summary>
        /// 期望薪资
        /// </summary>
        public string DesiredSalary
        {
            get
            {
                // A desired salary of zero or less is shown as 面议 instead of a figure; FromResume
                // leaves it at zero. Positive values use the same ten-thousand scaling and tax
                // label rule as CurrentSalary.
                if (DesiredAnnualSalary > 0)
                {
                    return DesiredAnnualSalary / 10000 + "万/年" + "(" + (DesiredAnnualSalaryType == "2" ? "税后" : "税前") + ")";
                }
                return "面议";
            }
        }

        /// <summary>
        /// 推荐人姓名
        /// </summary>
        public string RefStaffName
        {
            get
            {
                // The RefStaff getters read the ReferrerStaff navigation, which ReferrerAscription
                // sets. Until it is set, each of them returns an empty string.
                if (ReferrerStaff != null)
                {
                    return ReferrerStaff.Name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 推荐人公司
        /// </summary>
        public string RefStaffCompany
        {
            get
            {
                // Both the staff member and its Company must be present. A report whose referrer
                // has no company yields an empty company name here even though ReferrerStaff is
                // set.
                if (ReferrerStaff != null && ReferrerStaff.Company != null)
                {
                    return ReferrerStaff.Company.FullName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 推荐人电话
        /// </summary>
        public string RefStaffMobileNumber
        {
            get
            {
                if (ReferrerStaff != null)
                {
                    return ReferrerStaff.MobileNumber;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 推荐人公司地址
        /// </summary>
        public string RefStaffCompanyAddress
        {
            get
            {
                if (ReferrerStaff != null && ReferrerStaff.Company != null)
                {
                    return ReferrerStaff.Company.Address;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// 顾问报告简历名称截取后
        /// </summary>
        public string SubstringJobTitleReportName { set; get; }

        /// <summary>
        /// 获取截取后的顾问推荐简历名称
        /// </summary>
        /// <param name="jobtitle_lenght"></param>
        /// <returns></returns>
        public string GetSubstringJobTitleReportName(int jobtitle_lenght)
        {
            // JobTitle is cut to jobtitle_lenght characters plus an ellipsis only when it is
            // longer than that. With a limit of 6, "Senior Engineer" becomes "Senior...", while a
            // title of exactly six characters stays as it is.
            string temp = JobTitle.Length > jobtitle_lenght ? JobTitle.Substring(0, jobtitle_lenght) + "..." : JobTitle;
            // Joins the title, the referrer name and the creation date (as yyyy.MM.dd) with
            // em-dash separators. ShowFullReportName builds the same string without truncation.
            // RefStaffName is empty when no referrer is attached, which leaves two separators next
            // to each other.
            return temp + " — " + RefStaffName + " — " + CreatedTime.ToString("yyyy.MM.dd");
        }

        /// <summary>
        /// 顾问推荐简历名称
        /// </summary>
        public string ShowFullReportName
        {
            get
            {
                return JobTitle + " — " + RefStaffName + " — " + CreatedTime.ToString("yyyy.MM.dd");
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns>返回null验证通过，不通过返回错误信息</returns>
        public string IsValidate()
        {
            // Checks run in a fixed order and the first failure wins, so the user sees one message
            // at a time. Reordering the checks changes which message appears when several fields
            // are missing.
            if (string.IsNullOrWhiteSpace(JobTitle))
            {
                return "请输入推荐职位";
            }
            if (string.IsNullOrWhiteSpace(Comment))
            {
                return "请选择综合评估";
            }
            // The "0" type that FromResume sets is not whitespace, so it passes this check. Only a
            // null, empty or blank type is rejected.
            if (string.IsNullOrWhiteSpace(AnnualSalaryType))
            {
                return "请选择目前年薪税前税后！";
            }
            // Only exactly zero is rejected here, so a negative salary passes. FromResume leaves
            // AnnualSalary at 0, so a freshly built report fails this check once its title and
            // comment are filled in.
            if (AnnualSalary == 0)
            {

                return "请填写目前年薪";
            }
            if (string.IsNullOrWhiteSpace(Name))
            {
                return "请选择姓名！";
            }
            if (string.IsNullOrWhiteSpace(GenderId))
            {
                return "请选择性别";
            }
            if (string.IsNullOrWhiteSpace(LiveLocationId))
            {
                return "请选择居住地址";
            }
            if (string.IsNullOrWhiteSpace(NativeLocationId))
            {
                return "请选择籍贯";
            }
            // At least one work row and one education row are required. Project experiences may be
            // empty, and languages are not checked at all.
            if (!Experiences.Any())
            {
                return "请填写至少一段职业经历";
            }
            if (!Educations.Any())
            {
                return "请填写至少一段教育经历";
            }
            // Row checks come after the section counts, in the order work, project, education.
            // Each helper returns an empty string on success, which IsNullOrEmpty treats the same
            // as null. The method itself returns null, not an empty string, when everything
            // passes.
            string message = "";
            message = CheckExp();
            if (!string.IsNullOrEmpty(message))
            {
                return message;
            }
            message = CheckProExp();
            if (!string.IsNullOrEmpty(message))
            {
                return message;
            }
            message = CheckEduExp();
            if (!string.IsNullOrEmpty(message))
            {
                return message;
            }
            return null;
        }

        /// <summary>
        /// 数据校验---工作经历
        /// </summary>
        /// <returns></returns>
        public string CheckExp()
        {
            // Iterates Experiences in collection order rather than by SortOrder. When several rows
            // are bad, the one reported is the first one found, not necessarily the lowest
            // numbered. The message puts the row's SortOrder in front of the row's own message,
            // for example 第2条工作经历 followed by it.
            foreach (var temp in Experiences)
            {
                var message1 = temp.Check();
                if (!string.IsNullOrEmpty(message1))
                {
                    return string.Format("第{0}条工作经历{1}", temp.SortOrder, message1);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 数据校验---项目经历
        /// </summary>
        /// <returns></returns>
        public string CheckProExp()
        {
            // Uses the same first-failure pattern as CheckExp, over project rows, with each row's
            // SortOrder placed in the message.
            foreach (var temp in ResumeReportProjectExperiences)
            {
                var message1 = temp.Check();
                if (!string.IsNullOrEmpty(message1))
                {
                    return string.Format("第{0}条项目经历{1}", temp.SortOrder, message1);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 数据校验---教育经历
        /// </summary>
        /// <returns></returns>
        public string CheckEduExp()
        {
            // Uses the same first-failure pattern over education rows.
            foreach (var temp in Educations)
            {
                var message1 = temp.Check();
                if (!string.IsNullOrEmpty(message1))
                {
                    return string.Format("第{0}条教育经历{1}", temp.SortOrder, message1);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// FromResume
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public static ResumeReport FromResume(Resume resume)
        {
            // Fields a recruiter fills in (title, salaries, comment and the company block) start
            // blank or zero. Personal details and child sections are copied from the resume.
            // ReferenceResume and ReferenceResumeId both point back to the source resume.
            ResumeReport resumeReport = new ResumeReport();
            resumeReport.ReferenceResume = resume;
            resumeReport.JobTitle = string.Empty;
            resumeReport.AnnualSalaryType = "0";
            resumeReport.AnnualSalary = 0;
            resumeReport.DesiredAnnualSalaryType = "0";
            resumeReport.DesiredAnnualSalary = 0;
            resumeReport.Comment = string.Empty;
            resumeReport.Name = resume.Name;
            resumeReport.GenderId = resume.GenderId;
            resumeReport.Birthdate = resume.Birthdate;
            // MaritalStatus is set to "0" no matter what the resume holds;
            // SynchronizationFromResumeBaseInfo does the same.
            resumeReport.MaritalStatus = "0";
            resumeReport.LiveLocationId = resume.LiveLocationId;
            resumeReport.NativeLocationId = resume.NativeLocationId;
            //简历的LiveLocationId和NativeLocationId是城市，推荐报告需省级.
            List<string> provinceListId = new List<string> { "01", "02", "09", "22" };
            if (!String.IsNullOrEmpty(resume.LiveLocationId) && resume.LiveLocationId.Length == 4)
            {
                string temp = resume.LiveLocationId.Substring(0, 2);
                if (provinceListId.Contains(temp))
                {
                    resumeReport.LiveLocationId = temp;
                }
            }
            if (!String.IsNullOrEmpty(resume.NativeLocationId) && resume.NativeLocationId.Length == 4)
            {
                string temp = resume.NativeLocationId.Substring(0, 2);
                if (provinceListId.Contains(temp))
                {
                    resumeReport.NativeLocationId = temp;
                }
            }
            // A null NativeLocationId becomes an empty string. LiveLocationId gets no such step
            // and can stay null.
            if (string.IsNullOrEmpty(resumeReport.NativeLocationId))
            {
                resumeReport.NativeLocationId = "";
            }
            resumeReport.CompanyFullName = string.Empty;
            resumeReport.CompanyAddress = string.Empty;
            resumeReport.CompanyWebSiteUrl = string.Empty;
            resumeReport.CompanyHunterCallNumber = string.Empty;
            resumeReport.Status = false;
            resumeReport.ReportTitle = "";
            // Status flags start at fixed defaults: job, home, salary, intention and project at 1,
            // and interview, entry, language, skill, certificate, works and enclosure at 0. Each
            // of the six matching text fields starts empty.
            resumeReport.JobStatus = 1;
            resumeReport.JobStatusText = "";
            resumeReport.HomeStatus = 1;
            resumeReport.HomeStatusText = "";
            resumeReport.SalaryStatus = 1;
            resumeReport.SalaryStatusText = "";
            resumeReport.IntentionStatus = 1;
            resumeReport.IntentionStatusText = "";
            resumeReport.InnerViewStatus = 0;
            resumeReport.InnerViewText = "";
            resumeReport.EntryStatus = 0;
            resumeReport.EntryStatusText = "";
            resumeReport.ProjectStatus = 1;
            resumeReport.LanguageStatus = 0;
            resumeReport.SkillStatus = 0;
            resumeReport.CertificateStatus = 0;
            resumeReport.WorksStatus = 0;
            resumeReport.EnclosureStatus = 0;
            resumeReport.UseNumber = 0;
            resumeReport.CoreAdvantage = "";
            resumeReport.JobHistory = "";
            resumeReport.ReferenceResumeId = resume.ResumeId;
            // InitTime records when this report was built. CreatedTime is not set here and keeps
            // its default value.
            resumeReport.InitTime = DateTime.Now;
            // Pictures are copied into new Picture objects carrying only category, size and URL,
            // so the report holds its own rows instead of the resume's instances.
            if (resume.Pictures.Any())
            {
                resume.Pictures.ToList().ForEach(s =>
                {
                    resumeReport.Pictures.Add(new Picture()
                    {
                        Category = s.Category,
                        Height = s.Height,
                        Width = s.Width,
                        Url = s.Url
                    });
                });
            }

            // Sort numbers come from the report's growing count, so rows get 1, 2, 3 and so on in
            // the order OrderedExperiences yields them. Convert.ToByte throws OverflowException
            // when the count reaches 255 and the next number would be 256.
            resume.OrderedExperiences.ForEach(re =>
            {
                ResumeReportExperience entity = ResumeReportExperience.FromResume(re, Convert.ToByte(resumeReport.Experiences.Count + 1));
                resumeReport.Experiences.Add(entity);
            });

            // Educations, and the languages below, use the same count-based numbering from 1
            // upward.
            resume.OrderedEducations.ForEach(re =>
            {
                ResumeReportEducation entity = ResumeReportEducation.FromResume(re, Convert.ToByte(resumeReport.Educations.Count + 1));
                resumeReport.Educations.Add(entity);
            });

            resume.OrderedLanguages.ToList().ForEach(re =>
            {
                ResumeReportLanguage entity = ResumeReportLanguage.FromResume(re, Convert.ToByte(resumeReport.Languages.Count + 1));
                resumeReport.Languages.Add(entity);
            });

            //填充项目经历
            resume.SortOrderProjectExperiences.ToList().ForEach(re =>
            {
                // Project rows are given no sort number here. Their display order comes from
                // SortOrderProjectExperiences, which sorts by dates.
                ResumeReportProjectExperience entity = ResumeReportProjectExperience.FromResume(re);
                resumeReport.ResumeReportProjectExperiences.Add(entity);
            });

            return resumeReport;
        }

        /// <summary>
        /// ReferrerAscription
        /// </summary>
        /// <param name="report"></param>
        /// <param name="staff"></param>
        /// <returns></returns>
        public static ResumeReport ReferrerAscription(ResumeReport report, Staff staff)
        {
            // Returns null rather than throwing when either argument is null. Otherwise it changes
            // and returns the same report instance that was passed in.
            if (report == null || staff == null)
            {
                return null;
            }

            report.ReferrerStaffId = staff.StaffId;
            report.ReferrerStaff = staff;
            // The company's name, address, hunter call number and website are copied into the
            // report's own string fields. staff.Company is read directly, so it must be set on the
            // staff passed in.
            report.CompanyFullName = staff != null ? staff.Company.FullName : null;
            report.CompanyAddress = staff != null ? staff.Company.Address : null;
            report.CompanyHunterCallNumber = staff != null ? staff.Company.HunterCallNumber : null;
            report.CompanyWebSiteUrl = staff != null ? staff.Company.WebSiteUrl : null;
            // The referrer also becomes the creating staff member, so both ids take the same
            // StaffId.
            report.CreateStaffId = staff.StaffId;
            return report;
        }

        /// <summary>
        /// 同步基本信息
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumeBaseInfo(Resume resume)
        {
            // Copies identity and location fields as they are, without the four-to-two character
            // location reduction that FromResume applies.
            Name = resume.Name;
            GenderId = resume.GenderId;
            Birthdate = resume.Birthdate;
            MaritalStatus = "0";
            LiveLocationId = resume.LiveLocationId;
            NativeLocationId = resume.NativeLocationId;

            // Existing pictures are replaced only when the resume has some, so a resume without
            // pictures leaves the report's current pictures untouched. Removal goes through a
            // ToList snapshot because removing from a collection while enumerating it throws.
            if (resume.Pictures.Any())
            {
                foreach (var picture in Pictures.ToList())
                {
                    Pictures.Remove(picture);
                }
                resume.Pictures.ToList().ForEach(s =>
                {
                    Pictures.Add(new Picture()
                    {
                        Category = s.Category,
                        Height = s.Height,
                        Width = s.Width,
                        Url = s.Url
                    });
                });
            }
        }

        /// <summary>
        /// 同步教育经历信息
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumeEducation(Resume resume)
        {
            // This is a full replace. Every current education row is removed through a snapshot,
            // for the same enumeration reason. The resume's rows are then added and numbered 1, 2,
            // 3 and so on, counting from the emptied collection.
            foreach (var educateion in Educations.ToList())
            {
                Educations.Remove(educateion);
            }
            resume.OrderedEducations.ForEach(re =>
            {
                ResumeReportEducation entity = ResumeReportEducation.FromResume(re, Convert.ToByte(Educations.Count + 1));
                Educations.Add(entity);
            });
        }

        /// <summary>
        /// 同步工作经历信息
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumeExperience(Resume resume)
        {
            // Uses the same replace-and-renumber pattern as the education sync, for work
            // experiences.
            foreach (var exp in Experiences.ToList())
            {
                Experiences.Remove(exp);
            }
            resume.OrderedExperiences.ForEach(re =>
            {
                ResumeReportExperience entity = ResumeReportExperience.FromResume(re, Convert.ToByte(Experiences.Count + 1));
                Experiences.Add(entity);
            });
        }

        /// <summary>
        /// 同步语言能力
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumeLanguage(Resume resume)
        {
            // Uses the same replace-and-renumber pattern for languages.
            foreach (var language in Languages.ToList())
            {
                Languages.Remove(language);
            }
            resume.OrderedLanguages.ToList().ForEach(re =>
            {
                ResumeReportLanguage entity = ResumeReportLanguage.FromResume(re, Convert.ToByte(Languages.Count + 1));
                Languages.Add(entity);
            });
        }


        /// <summary>
        /// 同步简历证件
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumePaper(Resume resume)
        {
            // Papers are merged rather than replaced. When report papers exist, only the first one
            // is updated, and only from the resume's first paper. A resume with no papers leaves
            // the report's papers unchanged.
            List<ResumeReportPaper> resumepapers = ResumeReportPapers.ToList();
            if ((resumepapers != null) && resumepapers.Any())// 和resume重新共用证件，则进行赋值操作
            {
                ResumePaper resumePaper = resume.ResumePapers.FirstOrDefault();
                if (resumePaper == null)
                {
                    return;
                }
                foreach (ResumeReportPaper resumereportpaper in resumepapers)
                {
                    resumereportpaper.PaperContent = resumePaper.PaperContent;//证件信息
                    return;
                }
            }
            else//新增证件
            {
                // When there are no report papers yet, one entity is created before the loop and
                // reused for every resume paper. Each pass sets its report id (0 on a report with
                // no Id yet) and content and adds it. Afterwards its content is the last paper's,
                // and the return only leaves the lambda.
                ResumeReportPaper entity = new ResumeReportPaper();
                resume.ResumePapers.ToList().ForEach(re =>
                {
                    entity.ResumeReportId = Id; //加到推荐报告上
                    entity.PaperContent = re.PaperContent;//证件信息
                    ResumeReportPapers.Add(entity);
                    return;
                });
            }
        }

        /// <summary>
        /// 同步简历附加信息
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromAdditionaInfo(Resume resume)
        {
            // Applies the same merge rule as the paper sync to additional info. It updates the
            // first existing row from the resume's first row, or else builds a single reused
            // entity from the resume's rows.
            List<ResumeReportAdditionaInfo> resumepapers = ResumeReportAdditionaInfoes.ToList();
            if ((resumepapers != null) && resumepapers.Any())// 和resume重新共用附加信息，则进行赋值操作
            {
                ResumeAdditionaInfo resumeAdditionainfo = resume.ResumeAdditionaInfoes.FirstOrDefault();
                if (resumeAdditionainfo == null)
                {
                    return;
                }
                foreach (ResumeReportAdditionaInfo resumereport in resumepapers)
                {
                    resumereport.AdditionaInfoContent = resumeAdditionainfo.AdditionaInfoContent;//附加信息
                    return;
                }
            }
            else//新增附加信息
            {
                ResumeReportAdditionaInfo entity = new ResumeReportAdditionaInfo();
                resume.ResumeAdditionaInfoes.ToList().ForEach(re =>
                {
                    entity.ResumeReportId = this.Id; //加到推荐报告上
                    entity.AdditionaInfoContent = re.AdditionaInfoContent;//附加信息
                    ResumeReportAdditionaInfoes.Add(entity);
                    return;
                });
            }
        }

        /// <summary>
        /// 同步项目经历
        /// </summary>
        /// <param name="resume"></param>
        public void SynchronizationFromResumeProject(Resume resume)
        {
            // Clearing first keeps a second sync from adding the same entries again.
            foreach (var pro in ResumeReportProjectExperiences.ToList())
            {
                ResumeReportProjectExperiences.Remove(pro);
            }
            // Resume project rows are added in the resume's SortOrderProjectExperiences order,
            // without an explicit sort number.
            resume.SortOrderProjectExperiences.ToList().ForEach(re =>
            {
                ResumeReportProjectExperience entity = ResumeReportProjectExperience.FromResume(re);
                ResumeReportProjectExperiences.Add(entity);
            });
        }

        /// <summary>
        /// 设置报告的使用次数
        /// </summary>
        public void SetRecommendNum()
        {
            // Counts how many times the report has been used; FromResume starts it at 0.
            UseNumber = UseNumber + 1;
        }

        /// <summary>
        /// 获取最终学历                     ＊＊＊＊＊   带有MBAStatus的方法   ＊＊＊＊＊
        /// </summary>
        /// <returns></returns>
        public EducationLevelInfo GetMaxEducationLevel2(GetMaxEducationLevelInfoDelegate getMethod)
        {
            // Returns an empty EducationLevelInfo when there are no education rows or every row
            // has level "0", so getMethod is only called with a non-empty array. Which entry
            // counts as the highest is decided entirely by getMethod.
            if (Educations.Count == 0)
            {
                return new EducationLevelInfo();
            }

            EducationLevelInfo[] temp =
                Educations.Where(edu => edu.EducationLevel.EducationLevel != "0")
                          .Select(edu => edu.EducationLevel)
                          .ToArray();

            if (temp.Length == 0)
            {
                return new EducationLevelInfo();
            }
            return getMethod(temp);
        }

        /// <summary>
        /// 获取学历                            ＊＊＊＊＊  没有MBAStatus的方法    ＊＊＊＊＊  主要用于在岗位匹配度进行匹配。
        /// </summary>
        /// <returns></returns>
        public string GetMaxEducationLevel(GetMaxEducationLevelDelegate getMethod)
        {
            if (Educations.Count == 0)
            {
                return string.Empty;
            }

            // Uses the same filtering as GetMaxEducationLevel2 but passes only the level strings,
            // so MBAStatus never reaches getMethod. An empty result gives an empty string instead
            // of calling getMethod.
            string[] temp =
                Educations.Where(edu => edu.EducationLevel.EducationLevel != "0")
                          .Select(edu => edu.EducationLevel.EducationLevel)
                          .ToArray();

            if (temp.Length == 0)
            {
                return string.Empty;
            }
            return getMethod(temp);
        }

        /// <summary>
        /// 职位经历
        /// </summary>
        public List<ResumeReportExperience> OrderedExperiences
        {
            get
            {
                // Each read builds a new list sorted ascending by SortOrder, so adding to or
                // removing from the returned list does not change Experiences. OrderedEducations
                // and OrderedLanguages below behave the same way.
                return Experiences.OrderBy(entity => entity.SortOrder).ToList();
            }
        }

        /// <summary>
        /// 教育经历
        /// </summary>
        public List<ResumeReportEducation> OrderedEducations
        {
            get
            {
                return Educations.OrderBy(entity => entity.SortOrder).ToList();
            }
        }

        /// <summary>
        /// 语言
        /// </summary>
        public List<ResumeReportLanguage> OrderedLanguages
        {
            get
            {
                return Languages.OrderBy(entity => entity.SortOrder).ToList();
            }
        }

        /// <summary>
        /// ReferenceResume
        /// </summary>
        public virtual Resume ReferenceResume { get; set; }
        /// <summary>
        /// ReferrerStaff
        /// </summary>
        public virtual Staff ReferrerStaff { get; set; }
        /// <summary>
        /// ResumeReportEducations
        /// </summary>
        public virtual ICollection<ResumeReportEducation> Educations { get; set; }
        /// <summary>
        /// ResumeReportExperiences
        /// </summary>
        public virtual ICollection<ResumeReportExperience> Experiences { get; set; }
        /// <summary>
        /// ResumeReportLanguages
        /// </summary>
        public virtual ICollection<ResumeReportLanguage> Languages { get; set; }
        /// <summary>
        /// JobCandidateResumeReports
        /// </summary>
        public virtual ICollection<JobCandidateResumeReport> JobCandidateResumeReports { get; set; }
        /// <summary>
        /// JobCandidates
        /// </summary>
        public virtual ICollection<JobCandidate> Candidates { get; set; }
        /// <summary>
        /// ResumeReportProjectExperiences
        /// </summary>
        public virtual ICollection<ResumeReportProjectExperience> ResumeReportProjectExperiences { get; set; }
        /// <summary>
        /// 获取项目经历
        /// </summary>
        public ResumeReportProjectExperience[] SortOrderProjectExperiences
        {
            get
            {
                // Most recent project first: latest DateTo, then latest DateFrom, then latest
                // RecordTime as tie-breakers. A new array is built on each read.
                return ResumeReportProjectExperiences
                .OrderByDescending(s => s.DateTo)
                .ThenByDescending(s => s.DateFrom)
                .ThenByDescending(s => s.RecordTime).ToArray();
            }
        }
        /// <summary>
        /// Add and delete pair each collection change with a ResetSordOrders call on the same
        /// collection, so every change is followed by the same ordering pass.
        /// </summary>
        public void AddProExp(ResumeReportProjectExperience pro)
        {
            ResumeReportProjectExperiences.Add(pro);
            ResumeReportProjectExperiences.ResetSordOrders();
        }
        public ResumeReportProjectExperience DeleteProExp(ResumeReportProjectExperience obj)
        {
            ResumeReportProjectExperiences.Remove(obj);
            ResumeReportProjectExperiences.ResetSordOrders();
            return obj;
        }
        public void UpdateProExp(ResumeReportProjectExperience pro)
        {

            // Update runs only the ordering pass on the collection; any change to the row itself
            // happens before this call.
            ResumeReportProjectExperiences.ResetSordOrders();
        }

        /// <summary>
        /// Pictures
        /// </summary>
        public virtual ICollection<Picture> Pictures { get; set; }
        /// <summary>
        /// Job
        /// </summary>
        public virtual Job Job { get; set; }
        /// <summary>
        /// JobCandidateSteps
        /// </summary>
        public virtual ICollection<JobCandidateStep> JobCandidateSteps { get; set; }

        /// <summary>
        /// ResumeReportCertificates
        /// </summary>
        public virtual ICollection<ResumeReportCertificate> ResumeReportCertificates { get; set; }

        /// <summary>
        /// ResumeReportAdditionaInfo
        /// </summary>
        public virtual ICollection<ResumeReportAdditionaInfo> ResumeReportAdditionaInfoes { get; set; }

        /// <summary>
        /// ResumeReportPapers
        /// </summary>
        public virtual ICollection<ResumeReportPaper> ResumeReportPapers { get; set; }

        /// <summary>
        /// FullPictureUrl
        /// </summary>
        public string FullPictureUrl
        {
            get
            {
                // With no pictures at all, a default placeholder path is returned. With pictures
                // but none in category "full", the result is an empty string rather than the
                // placeholder.
                if (!Pictures.Any())
                {
                    return "/static/images/defaultphoto_big.gif";
                }
                Picture picture = Pictures.FirstOrDefault(s => s.Category.Equals("full"));
                if (picture != null)
                {
                    return picture.Url;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// BigPictureUrl
        /// </summary>
        public string BigPictureUrl
        {
            get
            {
                // Follows the same rule for category "big", but the placeholder is an absolute URL
                // instead of a relative path.
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_big.gif";
                }
                Picture picture = Pictures.FirstOrDefault(s => s.Category.Equals("big"));
                if (picture != null)
                {
                    return picture.Url;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// BigPictureUrl
        /// </summary>
        public string Office3_BigPictureUrl
        {
            get
            {
                // Uses the same lookup and fallbacks as BigPictureUrl.
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_big.gif";
                }
                Picture picture = Pictures.FirstOrDefault(s => s.Category.Equals("big"));
                if (picture != null)
                {
                    return picture.Url;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// SmallPictureUrl
        /// </summary>
        public string SmallPictureUrl
        {
            get
            {
                // Follows the same rule for category "small", with a relative placeholder path.
                if (!Pictures.Any())
                {
                    return "/static/images/defaultphoto_small.gif";
                }
                Picture picture = Pictures.FirstOrDefault(s => s.Category.Equals("small"));
                if (picture != null)
                {
                    return picture.Url;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 得到中图片
        /// </summary>
        public string MiddlePictureUrl
        {
            get
            {
                // Follows the same rule for category "middle", with an absolute placeholder URL.
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_middle.gif";
                }
                Picture picture = Pictures.FirstOrDefault(s => s.Category.Equals("middle"));
                if (picture != null)
                {
                    return picture.Url;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// These sort values are plain stored numbers; nothing in this class derives them from the
        /// sections' SortOrder values.
        /// </summary>
        public int ExperienceSort { get; set; }

        public int ProjectExperienceSort { get; set; }

        public int EducationSort { get; set; }

        public int ExportTemplateId { get; set; }

        /// <summary>
        /// Job, home, salary, intention, interview and entry each have a status byte paired with a
        /// text field. FromResume gives all of them their starting values.
        /// </summary>
        public byte JobStatus { get; set; }

        public string JobStatusText { get; set; }

        public byte HomeStatus { get; set; }

        public string HomeStatusText { get; set; }

        public byte SalaryStatus { get; set; }

        public string SalaryStatusText { get; set; }

        public byte IntentionStatus { get; set; }

        public string IntentionStatusText { get; set; }

        public byte InnerViewStatus { get; set; }

        public string InnerViewText { get; set; }

        public byte EntryStatus { get; set; }

        public string EntryStatusText { get; set; }

        public byte ProjectStatus { get; set; }

        public byte LanguageStatus { get; set; }

        public byte SkillStatus { get; set; }

        public byte CertificateStatus { get; set; }

        public byte WorksStatus { get; set; }

        public byte EnclosureStatus { get; set; }

        /// <summary>
        /// Only SetRecommendNum changes this value within this class.
        /// </summary>
        public int UseNumber { get; set; }

        public string CoreAdvantage { get; set; }

        public string JobHistory { get; set; }

        public DateTime InitTime { get; set; }

        /// <summary>
        /// Education and experience helpers follow the same pattern as the project ones: add or
        /// remove, then ResetSordOrders. Updates run only the ordering pass.
        /// </summary>
        public void AddEdu(ResumeReportEducation education)
        {
            Educations.Add(education);
            Educations.ResetSordOrders();
        }

        public void UpdateEdu(ResumeReportEducation edu)
        {
            Educations.ResetSordOrders();
        }

        public ResumeReportEducation DeleteEdu(ResumeReportEducation education)
        {
            Educations.Remove(education);
            Educations.ResetSordOrders();
            return education;
        }

        public void AddExp(ResumeReportExperience experience)
        {
            Experiences.Add(experience);
            Experiences.ResetSordOrders();
        }
        public void UpdateExp(ResumeReportExperience experience)
        {
            Experiences.ResetSordOrders();
        }

        public ResumeReportExperience DeleteExp(ResumeReportExperience experience)
        {
            Experiences.Remove(experience);
            Experiences.ResetSordOrders();
            return experience;
        }

        public ResumeReport()
        {
            // Every collection starts empty, so FromResume, the sync methods and the getters that
            // call Any or Count work on a new instance without null checks. The array fields at
            // the top are not set here.
            Educations = new HashSet<ResumeReportEducation>();
            Experiences = new HashSet<ResumeReportExperience>();
            Languages = new HashSet<ResumeReportLanguage>();
            JobCandidateResumeReports = new HashSet<JobCandidateResumeReport>();
            Candidates = new HashSet<JobCandidate>();
            ResumeReportProjectExperiences = new HashSet<ResumeReportProjectExperience>();
            Pictures = new HashSet<Picture>();
            JobCandidateSteps = new HashSet<JobCandidateStep>();
            ResumeReportCertificates = new HashSet<ResumeReportCertificate>();
            ResumeReportAdditionaInfoes = new HashSet<ResumeReportAdditionaInfo>();
            ResumeReportPapers = new HashSet<ResumeReportPaper>();
        }


        /// <summary>
        /// ResumeReportExperienceDTO
        /// </summary>
        public sealed class ResumeExperienceDTO
        {
            /// <summary>
            /// ExperienceId
            /// </summary>
            public int ExperienceId { get; set; }
            /// <summary>
            /// DateFrom
            /// </summary>
            public DateTime DateFrom { get; set; }
            /// <summary>
            /// DateTo
            /// </summary>
            public DateTime DateTo { get; set; }
            /// <summary>
            /// IsCurrent
            /// </summary>
            public bool IsCurrent { get; set; }
            /// <summary>
            /// Company
            /// </summary>
            public string Company { get; set; }
            /// <summary>
            /// IndustryId
            /// </summary>
            public string IndustryId { get; set; }
            /// <summary>
            /// OccupationId
            /// </summary>
            public string OccupationId { get; set; }
            /// <summary>
            /// JobTitle
            /// </summary>
            public string JobTitle { get; set; }
            /// <summary>
            /// Description
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// SortOrder
            /// </summary>
            public byte SortOrder { get; set; }
            /// <summary>
            /// ReportingPerson
            /// </summary>
            public string ReportingPerson { get; set; }
            /// <summary>
            /// SubordinateNum
            /// </summary>
            public string SubordinateNum { get; set; }
            /// <summary>
            /// CompanyIntroduce
            /// </summary>
            public string CompanyIntroduce { get; set; }
            /// <summary>
            /// OperatingDuty
            /// </summary>
            public string OperatingDuty { get; set; }
            /// <summary>
            /// WorkPerformance
            /// </summary>
            public string WorkPerformance { get; set; }
            /// <summary>
            /// LivingReasons
            /// </summary>
            public string LivingReasons { get; set; }
            /// <summary>
            /// WorkCycle
            /// </summary>
            public string WorkCycle { get; set; }
            /// <summary>
            /// These two are plain integers here, while ResumeLanguageDTO declares its
            /// ResumeSourceId as a string.
            /// </summary>
            public int ResumeSourceId { get; set; }
            public int Index { get; set; }
        }

        /// <summary>
        /// ResumeReportProjectExperienceDTO
        /// </summary>
        public sealed class ProjectExperienceDTO
        {
            /// <summary>
            /// pExperience ID 
            /// </summary>
            public int Id;
            /// <summary>
            /// 工作经历的项目名称 
            /// </summary>
            public string ProjectName;
            /// <summary>
            /// 工作经历的项目开始时间 
            /// </summary>
            public DateTime DateFrom;
            /// <summary>
            /// 工作经历的项目结束时间 
            /// </summary>
            public DateTime DateTo;
            /// <summary>
            /// 是否在职 
            /// </summary>
            public bool IsCurrent;
            /// <summary>
            /// 工作经历 的项目中的职位 
            /// </summary>
            public string JobTitle;
            /// <summary>
            /// 工作经历的项目要求 
            /// </summary>
            public string Duty;
            /// <summary>
            /// 工作经历的项目业绩 
            /// </summary>
            public string Performance;
            /// <summary>
            /// Unlike the rest of this DTO, which uses public fields, these two members are
            /// properties.
            /// </summary>
            public int ResumeSourceId { get; set; }
            public int Index { get; set; }
        }

        /// <summary>
        /// ResumeReportEducationDTO
        /// </summary>
        public sealed class ResumeEducationDTO
        {
            /// <summary>
            /// 教育经历ID
            /// </summary>
            public int EducationId { get; set; }
            /// <summary>
            /// 简历ID
            /// </summary>
            public int ResumeId { get; set; }
            /// <summary>
            /// 是否至今
            /// </summary>
            public bool IsCurrent { get; set; }
            /// <summary>
            /// 教育机构
            /// </summary>
            public string Institution { get; set; }
            /// <summary>
            /// 排序
            /// </summary>
            public byte SortOrder { get; set; }
            /// <summary>
            /// 教育机构开始时间
            /// </summary>
            public DateTime DateFrom { get; set; }
            /// <summary>
            /// 教育机构结束时间
            /// </summary>
            public DateTime DateTo { get; set; }
            /// <summary>
            /// 专业
            /// </summary>
            public string StudyField { get; set; }
            /// <summary>
            /// EducationLevelInfo
            /// </summary>
            public EducationLevelInfoDTO EducationLevel { get; set; }
            /// <summary>
            /// 源
            /// </summary>
            public int ResumeSourceId { get; set; }
            /// <summary>
            /// 索引
            /// </summary>
            public int Index { get; set; }
        }

        /// <summary>
        /// EducationLevelInfoDTO
        /// </summary>
        public sealed class EducationLevelInfoDTO
        {
            /// <summary>
            /// 学历
            /// </summary>
            public string EducationLevel { get; set; }

            /// <summary>
            /// MBA类型
            /// </summary>
            public string MBAStatus { get; set; }
        }


        /// <summary>
        /// ResumeReportLanguageDTO
        /// </summary>
        public sealed class ResumeLanguageDTO
        {
            /// <summary>
            /// 语言类型
            /// </summary>
            public string LanguageId { get; set; }
            /// <summary>
            /// 水平
            /// </summary>
            public string ProficiencyId { get; set; }
            /// <summary>
            /// 排序
            /// </summary>
            public byte SortOrder { get; set; }
            /// <summary>
            /// 编号
            /// </summary>
            public string ResumeSourceId { get; set; }
            /// <summary>
            /// 索引
            /// </summary>
            public int Index { get; set; }
        }

        /// <summary>
        /// ResumeReportPictureDTO
        /// </summary>
        public sealed class PictureDTO
        {
            /// <summary>
            /// ID
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// Url
            /// </summary>
            public string Url { get; set; }
            /// <summary>
            /// 所属用户
            /// </summary>
            public int? ClientId { get; set; }
            /// <summary>
            /// 所属简历
            /// </summary>
            public int? ResumeId { get; set; }
            /// <summary>
            /// 种类
            /// </summary>
            public string Category { get; set; }
            /// <summary>
            /// 宽
            /// </summary>
            public int Width { get; set; }
            /// <summary>
            /// 高
            /// </summary>
            public int Height { get; set; }
        }


        /// <summary>
        /// 获取最终学历
        /// </summary>
        /// <param name="levels"></param>
        /// <returns></returns>
        public delegate string GetMaxEducationLevelDelegate(string[] levels);

        /// <summary>
        /// 获取最终学历
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public delegate EducationLevelInfo GetMaxEducationLevelInfoDelegate(EducationLevelInfo[] array);

    }
}
