/*
 * Extends Resume with validation of its main fields and sub-entry lists, bulk add and in-place
 * update of work, project, education, language, certificate, paper and additional-info entries,
 * and edit-log and contribution records for work, project and education changes. Validation and
 * the bulk add and update methods for work, project and education entries return message strings,
 * concatenating per-entry results. Update methods match incoming entries to stored ones by an id
 * key and copy fields onto the stored objects, ignoring incoming entries with no stored match. The
 * field-comparing contribution methods read the stored values, so they see differences only before
 * the matching update method has overwritten those entries.
 */
using System;
using System.Linq;
using System.Text;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Resume : EntityBase
    {
        /// <summary>
        /// Each Validate call pairs a condition that is true when the field is invalid with the
        /// message for that case, and the chain's ErrorMessageString is returned. Either a mobile
        /// number or an email satisfies the contact rule. A mobile number is checked through
        /// RegexHelper.IsTelephone, and an email only for containing "@".
        /// </summary>
        public string IsValidate()
        {
            return
                new Validator<Resume>(this)
                .Validate(a => string.IsNullOrEmpty(Name), "请输入姓名！")
                .Validate(a => !string.IsNullOrEmpty(Name) && Name.Length > 50, "姓名必须50字符以内！")
                .Validate(a => string.IsNullOrEmpty(a.MobileNumber) && string.IsNullOrEmpty(a.Email), "手机号码、邮箱必须输入一项并设置默认值")
                .Validate(a => !string.IsNullOrEmpty(a.MobileNumber) && !RegexHelper.IsTelephone(a.MobileNumber), "请输入有效手机号！")
                .Validate(a => !string.IsNullOrEmpty(a.Email) && !a.Email.Contains("@"), "请输入有效邮箱！")
                .ErrorMessageString;
        }

        /// <summary>
        /// Stricter than IsValidate: a mobile number is required on its own rather than as an
        /// alternative to email, and live location, education level, gender, years of experience
        /// and birthdate are also required.
        /// </summary>
        public string PersonnelValidate()
        {
            return
                new Validator<Resume>(this)
                .Validate(a => string.IsNullOrEmpty(Name), "缺少姓名")
                .Validate(a => !string.IsNullOrEmpty(Name) && Name.Length > 50, "姓名必须50字符以内")
                .Validate(a => string.IsNullOrEmpty(LiveLocationText), "缺少居住地址")
                .Validate(a => string.IsNullOrEmpty(a.MobileNumber), "缺少手机号码并制定默认号码")
                .Validate(a => !string.IsNullOrEmpty(a.MobileNumber) && !RegexHelper.IsTelephone(a.MobileNumber), "缺少有效手机号")
                .Validate(a => !string.IsNullOrEmpty(a.Email) && !a.Email.Contains("@"), "缺少有效邮箱")
                .Validate(a => string.IsNullOrEmpty(EducationLevelId) || EducationLevelId == "0", "缺少学历")
                .Validate(a => string.IsNullOrEmpty(a.GenderId) || GenderId == "0", "缺少性别")
                .Validate(a => YearsExperience < 0, "缺少工作年限")
                .Validate(a => Birthdate == DateTime.MinValue, "缺少出生日期")
                .ErrorMessageString;
        }

        /// <summary>
        /// At least one work experience is required. Otherwise the method returns the first failing
        /// entry's Check message, prefixed with that entry's 1-based position. For example, if the
        /// first entry passes and the second returns message m, the result is the work-experience
        /// prefix with 2, followed by m. The result is empty when every entry passes.
        /// </summary>
        public string CheckExp()
        {
            if (!Experiences.Any())
            {
                return "缺少工作经历";
            }

            var index = 1;
            foreach (ResumeExperience item in Experiences)
            {
                string message = item.Check();
                if (!string.IsNullOrEmpty(message))
                {
                    return string.Format("工作经历第{0}条{1}", index, message);
                }

                index++;
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same scan as CheckExp for project entries, but an empty list yields an empty
        /// string, so project experience is optional.
        /// </summary>
        public string CheckProExp()
        {
            if (!ResumeProjectExperiences.Any())
            {
                return string.Empty;
            }
            int index = 1;
            foreach (ResumeProjectExperience item in ResumeProjectExperiences)
            {
                string message = item.Check();
                if (!string.IsNullOrEmpty(message))
                {
                    return string.Format("项目经历第{0}条{1}", index, message);
                }

                index++;
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same scan as CheckExp for education entries, and at least one is required.
        /// </summary>
        public string CheckEduExp()
        {
            if (!Educations.Any())
            {
                return "缺少教育经历";
            }

            var index = 1;
            foreach (ResumeEducation item in Educations)
            {
                string message = item.Check();
                if (!string.IsNullOrEmpty(message))
                {
                    return string.Format("教育经历第{0}条{1}", index, message);
                }

                index++;
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds each entry through AddExp in array order and concatenates whatever each call
        /// returns. The result is empty only if every call returned empty. ToList throws on a null
        /// array.
        /// </summary>
        public string AddExps(ResumeExperience[] resumeExperience)
        {
            var result = new StringBuilder();
            resumeExperience.ToList().ForEach(s =>
            {
                result.Append(AddExp(s));
            });
            return result.ToString();
        }

        /// <summary>
        /// Matches stored Experiences to incoming entries by ExperienceId and copies the editable
        /// fields, including the company-type flags, onto the stored objects. Stored entries absent
        /// from the input keep their values. The Check message of each updated entry is appended to
        /// the result.
        /// </summary>
        public string UpdateExps(ResumeExperience[] resumeExperiences)
        {
            var result = new StringBuilder();
            // ToList snapshots the matching stored entries, so ForEach runs over a fixed list
            // while their fields are being changed.
            Experiences.Where(s => resumeExperiences.Any(a => a.ExperienceId == s.ExperienceId)).ToList().ForEach(s =>
            {
                // If the input repeats an ExperienceId, the first occurrence is the one copied.
                var exp = resumeExperiences.FirstOrDefault(i => i.ExperienceId == s.ExperienceId);
                exp.ExpCheck();
                if (exp != null)
                {
                    s.DateFrom = exp.DateFrom;
                    s.DateTo = exp.DateTo;
                    s.IsCurrent = exp.IsCurrent;
                    s.Company = exp.Company;
                    s.IndustryId = exp.IndustryId;
                    s.OccupationId = exp.OccupationId;
                    s.NewOccupationId = exp.NewOccupationId;
                    s.JobTitle = exp.JobTitle;
                    s.Description = exp.Description;
                    s.IsInternshipExperience = exp.IsInternshipExperience;
                    s.Is500Qiang = exp.Is500Qiang;
                    s.IsHighTech = exp.IsHighTech;
                    s.IsListed = exp.IsListed;
                    s.IsLittleGiant = exp.IsLittleGiant;
                    s.IsSOE = exp.IsSOE;
                    // The check runs on the stored entry after copying, so its message reflects
                    // the new values.
                    result.Append(s.Check());
                }
            });

            // Runs once, after every matched entry has been updated.
            ResetUpdateExp();

            return result.ToString();
        }

        /// <summary>
        /// Adds each project entry through AddProExp and concatenates the returned messages, as
        /// AddExps does.
        /// </summary>
        public string AddProExps(ResumeProjectExperience[] p)
        {
            var result = new StringBuilder();
            p.ToList().ForEach(s =>
            {
                result.Append(AddProExp(s));
            });
            return result.ToString();
        }

        /// <summary>
        /// Project entries match by Id. Only name, dates, current flag, job title, duty and
        /// performance are copied, and each updated entry's Check message is appended.
        /// </summary>
        public string UpdateProExps(ResumeProjectExperience[] projectExperience)
        {
            var result = new StringBuilder();
            ResumeProjectExperiences.Where(s => projectExperience.Any(a => a.Id == s.Id)).ToList().ForEach(s =>
            {
                var exp = projectExperience.FirstOrDefault(a => a.Id == s.Id);
                if (exp != null)
                {
                    s.ProjectName = exp.ProjectName;
                    s.DateFrom = exp.DateFrom;
                    s.DateTo = exp.DateTo;
                    s.IsCurrent = exp.IsCurrent;
                    s.JobTitle = exp.JobTitle;
                    s.Duty = exp.Duty;
                    s.Performance = exp.Performance;
                    result.Append(s.Check());
                }
            });
            // Runs after all matched project entries hold their new values.
            ResumeProjectExperiences.ResetSordOrders();
            return result.ToString();
        }

        /// <summary>
        /// Adds each education entry through AddEdu and concatenates the returned messages.
        /// </summary>
        public string AddEdues(ResumeEducation[] data)
        {
            var result = new StringBuilder();
            data.ToList().ForEach(s =>
            {
                result.Append(AddEdu(s));
            });
            return result.ToString();
        }

        /// <summary>
        /// Unlike the other update methods, a null or empty input returns early. In that case
        /// ResetSordOrders is not run either.
        /// </summary>
        public string UpdateEdues(ResumeEducation[] resumeEducation)
        {
            var result = new StringBuilder();
            if (resumeEducation == null || !resumeEducation.Any())
            {
                return string.Empty;
            }
            Educations.Where(s => resumeEducation.Any(a => a.Id == s.Id)).ToList().ForEach(s =>
            {
                var edu = resumeEducation.FirstOrDefault(n => n.Id == s.Id);
                if (edu != null)
                {
                    s.DateFrom = edu.DateFrom;
                    s.DateTo = edu.DateTo;
                    s.IsCurrent = edu.IsCurrent;
                    // A null institution or study field from the input is stored as an empty
                    // string.
                    s.Institution = edu.Institution ?? "";
                    s.StudyField = edu.StudyField ?? "";
                    s.UnifiedAdmission = edu.UnifiedAdmission;
                    // When the input has no EducationLevel, the stored one is kept. Otherwise a
                    // new EducationLevelInfo replaces it, with null parts turned into empty
                    // strings.
                    if (edu.EducationLevel != null)
                    {
                        s.EducationLevel = new EducationLevelInfo()
                        {
                            EducationLevel = edu.EducationLevel.EducationLevel ?? "",
                            MBAStatus = edu.EducationLevel.MBAStatus ?? ""
                        };
                    }
                    s.CountryType = edu.CountryType;
                    s.Is211 = edu.Is211;
                    s.Is985 = edu.Is985;
                    s.IsDouble = edu.IsDouble;
                    s.QS500 = edu.QS500;
                    s.QS200 = edu.QS200;
                    s.QS100 = edu.QS100;
                    s.IsMinBan = edu.IsMinBan;
                    s.IsDuLiYuanXiao = edu.IsDuLiYuanXiao;
                    s.IsYiBen = edu.IsYiBen;
                    s.IsErBen = edu.IsErBen;
                    s.IsBaDaMeiYuan = edu.IsBaDaMeiYuan;
                    result.Append(s.Check());
                }
            });
            // Runs after all matched education entries have been updated.
            Educations.ResetSordOrders();
            return result.ToString();
        }

        /// <summary>
        /// Adds each language through AddLang; nothing is collected or returned.
        /// </summary>
        public void AddLanguages(ResumeLanguage[] resumeLanguage)
        {
            resumeLanguage.ToList().ForEach(AddLang);
        }

        public void UpdateLanguages(ResumeLanguage[] resumeLanguage)
        {
            // Matches on LanguageId together with ResumeId, so an entry carrying another ResumeId
            // is ignored. Because LanguageId is part of the key, ProficiencyId is the only value
            // that actually changes.
            Languages.Where(s => resumeLanguage.Any(a => a.LanguageId == s.LanguageId && a.ResumeId == s.ResumeId)).ToList().ForEach(s =>
            {
                var lan = resumeLanguage.FirstOrDefault(n => n.LanguageId == s.LanguageId && n.ResumeId == s.ResumeId);
                if (lan != null)
                {
                    s.LanguageId = lan.LanguageId;
                    s.ProficiencyId = lan.ProficiencyId;
                }
            });
        }

        public void AddCertificates(ResumeCertificate[] resumeCertificates)
        {
            // Adds each certificate through AddCertificate.
            resumeCertificates.ToList().ForEach(AddCertificate);
        }

        public void UpdateCertificates(ResumeCertificate[] resumeCertificates)
        {
            // Matches on Id and ResumeId, then copies date, name, level and description. Id is
            // part of the key, so assigning it leaves it unchanged.
            ResumeCertificates.Where(s => resumeCertificates.Any(a => a.Id == s.Id && a.ResumeId == s.ResumeId)).ToList().ForEach(s =>
            {
                var certificate = resumeCertificates.FirstOrDefault(n => n.Id == s.Id && n.ResumeId == s.ResumeId);
                if (certificate != null)
                {
                    s.Id = certificate.Id;
                    s.CertificateDate = certificate.CertificateDate;
                    s.CertificateName = certificate.CertificateName;
                    s.CertificateLevel = certificate.CertificateLevel;
                    s.CertificateDescribe = certificate.CertificateDescribe;
                }
            });
        }

        public void AddPapers(ResumePaper[] resumePapers)
        {
            // Adds each paper through AddPaper.
            resumePapers.ToList().ForEach(AddPaper);
        }

        public void UpdatePapers(ResumePaper[] resumePapers)
        {
            // Matches on Id and ResumeId; PaperContent is the only field that changes.
            ResumePapers.Where(s => resumePapers.Any(a => a.Id == s.Id && a.ResumeId == s.ResumeId)).ToList().ForEach(s =>
            {
                var paper = resumePapers.FirstOrDefault(n => n.Id == s.Id && n.ResumeId == s.ResumeId);
                if (paper != null)
                {
                    s.Id = paper.Id;
                    s.PaperContent = paper.PaperContent;
                }
            });
        }

        public void AddAdditionaInfos(ResumeAdditionaInfo[] resumeAdditionaInfos)
        {
            // Adds each additional-info entry through AddAdditionaInfo.
            resumeAdditionaInfos.ToList().ForEach(AddAdditionaInfo);
        }

        public void UpdateAdditionaInfos(ResumeAdditionaInfo[] resumeAdditionaInfos)
        {
            // Matches on Id and ResumeId; AdditionaInfoContent is the only field that changes.
            ResumeAdditionaInfoes.Where(s => resumeAdditionaInfos.Any(a => a.Id == s.Id && a.ResumeId == s.ResumeId)).ToList().ForEach(s =>
            {
                var additionaInfo = resumeAdditionaInfos.FirstOrDefault(n => n.Id == s.Id && n.ResumeId == s.ResumeId);
                if (additionaInfo != null)
                {
                    s.Id = additionaInfo.Id;
                    s.AdditionaInfoContent = additionaInfo.AdditionaInfoContent;
                }
            });
        }

        //工作经历贡献
        public void ChangeOfUpdateContribution(ResumeExperience[] resumeExperience, ResumeEditLog log, int staffId)
        {
            // Matches stored Experiences to incoming entries by Id, not by ExperienceId as
            // UpdateExps does. It calls UpdateResumeContributionV1 once per differing field,
            // passing 2, the incoming entry and a fresh list of Experiences. Start and end dates
            // count separately: if both DateFrom and the FrmDateTo value differ, two
            // WorkExperience_Date calls are made for that entry.
            Experiences.ToList().ForEach(s =>
            {
                var exp = resumeExperience.FirstOrDefault(a => a.Id == s.Id);
                if (exp != null)
                {
                    if (exp.DateFrom != s.DateFrom)
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Date, 2, exp, Experiences.ToList());
                    }
                    // End dates are compared through FrmDateTo rather than through DateTo
                    // directly.
                    if (!exp.FrmDateTo().Equals(s.FrmDateTo()))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Date, 2, exp, Experiences.ToList());
                    }
                    // string Equals is ordinal and case-sensitive, so a change in letter case
                    // alone counts as a change.
                    if (!exp.Company.Equals(s.Company))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Company, 2, exp, Experiences.ToList());
                    }
                    if (!exp.Description.Equals(s.Description))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Description, 2, exp, Experiences.ToList());
                    }
                    if (!exp.JobTitle.Equals(s.JobTitle))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_JobTitle, 2, exp, Experiences.ToList());
                    }
                }
            });
        }
        //工作经历贡献
        public void AddOfUpdateContribution(ResumeExperience[] resumeExperience, ResumeEditLog log, int staffId)
        {
            // For every new entry, all four work-experience contribution types are recorded with
            // 1, whichever fields are filled.
            resumeExperience.ToList().ForEach(s =>
            {
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Date, 1, s, Experiences.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Company, 1, s, Experiences.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_Description, 1, s, Experiences.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.WorkExperience_JobTitle, 1, s, Experiences.ToList());
            });
        }

        public void CreateAddExpLogs(ResumeExperience[] resumeExperience, ResumeEditLog log, bool allowScore = true)
        {
            // Each new entry creates its own add log, given the shared log and allowScore.
            resumeExperience.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        //工作经历贡献
        public void CreateUpdateExpLogs(ResumeExperience[] resumeExperience, ResumeEditLog log, bool allowScore = true)
        {
            // Matches by Id. The stored entry creates the update log and receives the incoming
            // entry as the argument.
            Experiences.ToList().ForEach(s =>
            {
                var exp = resumeExperience.FirstOrDefault(a => a.Id == s.Id);
                if (exp != null)
                {
                    s.CreateChangeOfUpdate(log, exp, allowScore);
                }
            });
        }

        /// <summary>
        /// 工作经历更新贡献
        /// </summary>
        public bool IsChangeOfUpdate(ResumeExperience[] resumeExperience, ResumeEditLog log, bool allowScore = true)
        {
            // Stops asking once any entry reports a change, so later matched entries are never
            // evaluated. For example, with three matched entries where the first returns true, the
            // other two are not called. The result is true if any evaluated entry reported a
            // change.
            bool IsUpdate = false;
            Experiences.ToList().ForEach(s =>
            {
                var exp = resumeExperience.FirstOrDefault(a => a.Id == s.Id);
                if (exp != null && !IsUpdate)
                {
                    IsUpdate = s.IsChangeOfUpdate(log, exp, allowScore);
                }
            });
            return IsUpdate;
        }

        //工作经历贡献
        public void CreateDeleteExpLogs(ResumeExperience[] resumeExperience, ResumeEditLog log, bool allowScore = true)
        {
            // Each entry creates its own delete log.
            resumeExperience.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }

        public void CreateAddProExpLogs(ResumeProjectExperience[] proExps, ResumeEditLog log, bool allowScore = true)
        {
            // Each new project entry creates its own add log.
            proExps.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        //项目经验贡献
        public void CreateUpdateProExpLogs(ResumeProjectExperience[] proExps, ResumeEditLog log, bool allowScore = true)
        {
            // Matches by Id. Here the incoming project entry creates the log and receives the
            // stored one as the argument, the reverse of CreateUpdateExpLogs.
            ResumeProjectExperiences.ToList().ForEach(s =>
            {
                var exp = proExps.FirstOrDefault(a => a.Id == s.Id);
                if (exp != null)
                {
                    exp.CreateChangeOfUpdate(log, s, allowScore);
                }
            });
        }

        //项目经验贡献
        public void CreateDeleteProExpLogs(ResumeProjectExperience[] resumeExperience, ResumeEditLog log, bool allowScore = true)
        {
            // Each project entry creates its own delete log.
            resumeExperience.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }
        //教育经历贡献
        public void ChangeOfUpdateContribution(ResumeEducation[] edu, ResumeEditLog log, int staffId)
        {
            // Education entries match by EducationId here, whereas UpdateEdues matches by Id.
            // Otherwise this follows the same per-field pattern as the work-experience version,
            // passing 2.
            Educations.ToList().ForEach(s =>
            {
                var e = edu.FirstOrDefault(a => a.EducationId == s.EducationId);
                if (e != null)
                {
                    if (e.DateFrom != s.DateFrom)
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_Date, 2, e, Educations.ToList());
                    }
                    if (!e.FrmDateTo().Equals(s.FrmDateTo()))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_Date, 2, e, Educations.ToList());
                    }
                    // Null and empty are treated alike, so null versus "" is not reported as a
                    // change.
                    if (!string.Equals(e.Institution ?? "", s.Institution ?? ""))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_Institution, 2, e, Educations.ToList());
                    }
                    if (!string.Equals(e.StudyField ?? "", s.StudyField ?? ""))
                    {
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_StudyField, 2, e, Educations.ToList());
                    }
                    // This compares EducationLevel only when the incoming entry supplies one.
                    if (e.EducationLevel != null && (s.EducationLevel == null || e.EducationLevel.EducationLevel != s.EducationLevel.EducationLevel))
                    {
                        // A stored entry with no EducationLevel counts as changed whenever the
                        // input has one. Only the EducationLevel text is compared, not MBAStatus.
                        UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduLevel, 2, e, Educations.ToList());
                    }
                }
            });
        }
        //教育经历贡献
        public void AddOfUpdateContribution(ResumeEducation[] edu, ResumeEditLog log, int staffId)
        {
            // For every new education entry, all four education contribution types are recorded
            // with 1.
            edu.ToList().ForEach(s =>
            {
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_Date, 1, s, Educations.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_Institution, 1, s, Educations.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduExperience_StudyField, 1, s, Educations.ToList());
                UpdateResumeContributionV1(log, null, staffId, ResumeContributionType.EduLevel, 1, s, Educations.ToList());
            });
        }

        public void CreateAddEduLogs(ResumeEducation[] edu, ResumeEditLog log, bool allowScore = true)
        {
            // Each new education entry creates its own add log.
            edu.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        //教育经历的贡献
        public void CreateUpdateEduLogs(ResumeEducation[] edu, ResumeEditLog log, bool allowScore = true)
        {
            // Matches by EducationId. The stored entry creates the log, given the incoming one.
            Educations.ToList().ForEach(s =>
            {
                var e = edu.FirstOrDefault(a => a.EducationId == s.EducationId);
                if (e != null)
                {
                    s.CreateChangeOfUpdate(log, e, allowScore);
                }
            });
        }


        /// <summary>
        /// 教育经历更新贡献
        /// </summary>
        public bool IsUpdateEduLogs(ResumeEducation[] edu, ResumeEditLog log, bool allowScore = true)
        {
            // Uses the same early stop as IsChangeOfUpdate: after the first matched education
            // entry that reports a change, the remaining entries are skipped.
            bool IsUpdate = false;
            Educations.ToList().ForEach(s =>
            {
                var e = edu.FirstOrDefault(a => a.EducationId == s.EducationId);
                if (e != null && !IsUpdate)
                {
                    IsUpdate = s.IsChangeOfUpdate(log, e, allowScore);
                }
            });
            return IsUpdate;
        }
    }
}
