/*
 * Extends the Resume entity with the domain rules applied before it is saved or shown: adding
 * emails, mobile numbers and relations without duplicates, aggregating staff tag ratings,
 * normalising career-goal statuses, and turning collections into 0/1 completion flags. The
 * Update*Completed methods write those flags, and IsFinish, the Is*Completed properties,
 * AllowJoinJob and CheckResumeForJoinJob read them back, so the flags are only current after
 * UpdateCompleted (or the specific Update method) has run. CheckResumeForJoinJob and
 * GetResumeEditLogSendEmailContent build HTML fragments from the same state for display and
 * notification emails. Several methods also keep the stored count fields equal to their collection
 * sizes.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    public partial class Resume : EntityBase
    {
        public bool isKeFu;

        /// <summary>
        /// Returns the addresses ordered by ascending Id, so the earliest-added email comes first;
        /// an empty collection yields an empty array rather than null.
        /// </summary>
        public string[] GetEmails()
        {
            if (!this.Emails.Any<ResumeEmail>())
            {
                return new string[0];
            }
            return this.Emails.OrderBy<ResumeEmail, int>(s => s.Id).Select<ResumeEmail, string>(s => s.Email).ToArray<string>();
        }

        /// <summary>
        /// True only when the first entry of OrderedEducations is a unified-admission study whose
        /// end lies up to now and no more than three months ago; an ongoing study counts as ending
        /// now. Example: DateTo three months and one day ago fails the window, two months ago
        /// passes. The setter discards assigned values.
        /// </summary>
        public bool IsFreshGraduation
        {
            get
            {
                bool flag = false;
                if (this.OrderedEducations.Any<ResumeEducation>())
                {
                    ResumeEducation education = this.OrderedEducations.FirstOrDefault<ResumeEducation>();
                    // An ongoing education uses the current time as its end, which always passes
                    // the "already ended" test below.
                    DateTime time = education.IsCurrent ? DateTime.Now : education.DateTo;
                    // A null UnifiedAdmission is treated as false. The one-second margin lets an
                    // end time of DateTime.Now, taken a moment earlier, still count as already
                    // reached.
                    if (((education.UnifiedAdmission.HasValue ? education.UnifiedAdmission.GetValueOrDefault() : default(bool)) && (time < DateTime.Now.AddSeconds(1.0))) && (time.AddMonths(3) > DateTime.Now))
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                return flag;
            }
            set
            {
            }
        }

        /// <summary>
        /// Lists the numbers whose UseState is 0, in collection order.
        /// </summary>
        public string[] VlidateMobileNums()
        {
            return (from w in this.MobileNumbers
                    where w.UseState == 0
                    select w into s
                    select s.MobileNumber).ToArray<string>();
        }

        /// <summary>
        /// Ignores empty emails and addresses already present (exact, case-sensitive match). A
        /// default address also becomes the resume's main Email and clears IsDefault on every
        /// existing entry, so at most one entry added this way is the default.
        /// </summary>
        private void AddEmail(string email, bool isDefault, int staffId = 0)
        {
            if (!string.IsNullOrEmpty(email) && !(this.Emails != null && this.Emails.Any<ResumeEmail>(a => a.Email == email)))
            {
                if (isDefault)
                {
                    this.Email = email;
                    // ToList snapshots the collection before the flags are cleared; the new entry
                    // is added afterwards and keeps its own default flag.
                    this.Emails.ToList<ResumeEmail>().ForEach(delegate (ResumeEmail m)
                    {
                        m.IsDefault = false;
                    });
                }
                this.Emails.Add(new ResumeEmail
                {
                    Email = email,
                    IsDefault = isDefault,
                    IsMember = this.IsMember(),
                    StaffId = staffId
                });
                // Keeps the stored EmailCount equal to the collection size after each successful
                // add.
                this.EmailCount = this.Emails.Count<ResumeEmail>();
            }
        }

        /// <summary>
        /// Adds a number fixed to area id 1 with code "86". The duplicate check only matches
        /// existing entries stored under area id 1 (a null area id is read as 0), so the same
        /// digits under another area are not a duplicate.
        /// </summary>
        private void AddMobile(string mobile, bool isDefault, bool isMember)
        {
            if (!string.IsNullOrEmpty(mobile) && !(this.MobileNumbers != null && this.MobileNumbers.Any<ResumeMobileNumber>(a => (a.MobileNumber == mobile) && (a.PhoneAreaId.GetValueOrDefault() == 1))))
            {
                if (isDefault)
                {
                    this.MobileNumber = mobile;
                    this.PhoneAreaId = 0x1;
                    this.PhoneAreaCode = "86";
                    // Only existing entries lose the default flag; the new entry is appended
                    // afterwards with the requested flag.
                    this.MobileNumbers.ToList<ResumeMobileNumber>().ForEach(delegate (ResumeMobileNumber m)
                    {
                        m.IsDefault = false;
                    });
                }
                this.MobileNumbers.Add(new ResumeMobileNumber
                {
                    MobileNumber = mobile,
                    PhoneAreaCode = "86",
                    PhoneAreaId = 1,
                    IsDefault = isDefault,
                    IsMember = isMember
                });
                this.MobileNumberCount = this.MobileNumbers.Count<ResumeMobileNumber>();
            }
        }

        /// <summary>
        /// Same flow as the overload above but stores the caller's area id and code. Its duplicate
        /// check still compares against area id 1 only, not the passed phoneAreaId.
        /// </summary>
        private void AddMobile(string mobile, bool isDefault, bool isMember, int phoneAreaId, string phoneAreaCode)
        {
            if (!string.IsNullOrEmpty(mobile) && !(this.MobileNumbers != null && this.MobileNumbers.Any<ResumeMobileNumber>(a => (a.MobileNumber == mobile) && (a.PhoneAreaId.GetValueOrDefault() == 1))))
            {
                if (isDefault)
                {
                    this.MobileNumber = mobile;
                    this.PhoneAreaId = phoneAreaId;
                    this.PhoneAreaCode = phoneAreaCode;
                    this.MobileNumbers.ToList<ResumeMobileNumber>().ForEach(delegate (ResumeMobileNumber m)
                    {
                        m.IsDefault = false;
                    });
                }
                this.MobileNumbers.Add(new ResumeMobileNumber
                {
                    MobileNumber = mobile,
                    PhoneAreaCode = phoneAreaCode,
                    PhoneAreaId = phoneAreaId,
                    IsDefault = isDefault,
                    IsMember = isMember
                });
                this.MobileNumberCount = this.MobileNumbers.Count<ResumeMobileNumber>();
            }
        }

        /// <summary>
        /// Records the staff rating as a new log, then refreshes or creates the relation for this
        /// tag with the average and count of its logs. The new log is added first so the average
        /// and count include it.
        /// </summary>
        public void AddTag(ResumeTag tag, Staff staff, string des, int level)
        {
            this.ResumeTagLogs.Add(new ResumeTagLog(staff, des, level, tag));
            ResumeTagRelation item = this.ResumeTagRelations.FirstOrDefault<ResumeTagRelation>(s => s.ResumeTagId == tag.Id);
            if (item == null)
            {
                item = new ResumeTagRelation
                {
                    ResumeTag = tag,
                    ResumeTagName = tag.TagName,
                    AvgLevel = this.GetTagAvgLevel(tag.Id),
                    Count = this.ResumeTagLogs.Count<ResumeTagLog>(s => s.ResumeTagId == tag.Id)
                };
            }
            else
            {
                item.AvgLevel = this.GetTagAvgLevel(tag.Id);
                item.Count = this.ResumeTagLogs.Count<ResumeTagLog>(s => s.ResumeTagId == tag.Id);
            }
            // The relation is passed to Add in both branches, including when it was found in the
            // collection.
            this.ResumeTagRelations.Add(item);
        }

        /// <summary>
        /// Averages Level over the displayed logs of the tag and converts to decimal, e.g. levels 3
        /// and 4 give 3.5. With no displayed logs for the tag, Average on an empty sequence throws
        /// InvalidOperationException.
        /// </summary>
        public decimal GetTagAvgLevel(int tagId)
        {
            return (decimal)this.ResumeTagLogs.Where<ResumeTagLog>(s => (s.ResumeTagId == tagId) && s.Display).Average<ResumeTagLog>(s => s.Level);
        }

        /// <summary>
        /// Recomputes the displayed-log average once and copies it onto every relation for the tag.
        /// </summary>
        public void ReInitTagAvg(int tagId)
        {
            decimal avgL = this.GetTagAvgLevel(tagId);
            this.ResumeTagRelations.Where<ResumeTagRelation>(s => s.ResumeTagId == tagId).ToList<ResumeTagRelation>().ForEach(delegate (ResumeTagRelation s)
            {
                s.AvgLevel = avgL;
            });
        }

        /// <summary>
        /// Rebuilds the tag summary after logs change: when no displayed logs remain, the relation
        /// is removed through the context, otherwise its average is recomputed from the remaining
        /// levels.
        /// </summary>
        public void ReInitTagLog(int tagId, HeadHunterEntities ctx)
        {
            int[] numArray = (from s in this.ResumeTagLogs.Where<ResumeTagLog>(s => (s.ResumeTagId == tagId) && s.Display)
                              select s.Level).ToArray<int>();
            ResumeTagRelation relation = this.ResumeTagRelations.Where<ResumeTagRelation>(s => s.ResumeTagId == tagId).FirstOrDefault<ResumeTagRelation>();
            if ((numArray == null) || !numArray.Any<int>())
            {
                // Removal goes through ctx rather than the navigation collection, so the relation
                // is deleted from the store and not just detached from this resume.
                ctx.ResumeTagRelations.Remove(relation);
            }
            else
            {
                relation.AvgLevel = (decimal)numArray.Average<int>(s => s);
            }
        }

        /// <summary>
        /// Variant with a nullable area id and a staff id. Duplicates are matched on number plus
        /// the exact passed area id. A null or non-positive area id is stored as 1 and a null code
        /// as an empty string. Unlike the other overloads, existing entries keep their IsDefault
        /// flags.
        /// </summary>
        private void AddMobile(string mobile, int? phoneAreaId, string phoneAreaCode, bool isDefault, bool isMember, int staffId)
        {
            if (!string.IsNullOrEmpty(mobile) && !(this.MobileNumbers != null && this.MobileNumbers.Any<ResumeMobileNumber>(a => (a.MobileNumber == mobile) && (a.PhoneAreaId == phoneAreaId))))
            {
                if (isDefault)
                {
                    this.MobileNumber = mobile;
                    // Example: phoneAreaId null, 0 or -5 gives 1; 44 stays 44.
                    this.PhoneAreaId = phoneAreaId.HasValue ? (phoneAreaId.Value > 0 ? phoneAreaId.Value : 1) : 1;
                    this.PhoneAreaCode = phoneAreaCode ?? string.Empty;
                }
                this.MobileNumbers.Add(new ResumeMobileNumber
                {
                    MobileNumber = mobile,
                    PhoneAreaId = phoneAreaId.HasValue ? (phoneAreaId.Value > 0 ? phoneAreaId : 1) : 1,
                    PhoneAreaCode = phoneAreaCode ?? string.Empty,
                    IsDefault = isDefault,
                    IsMember = isMember,
                    StaffId = staffId
                });
                this.MobileNumberCount = this.MobileNumbers.Count<ResumeMobileNumber>();
            }
        }

        /// <summary>
        /// Appends a relation for any non-empty code without checking for duplicates, then syncs
        /// RelationCount.
        /// </summary>
        private void AddRelation(string code, int type, bool isMember)
        {
            if (!string.IsNullOrEmpty(code))
            {
                this.Relations.Add(new ResumeRelation
                {
                    Code = code,
                    Type = type,
                    IsMember = isMember
                });
                this.RelationCount = this.Relations.Count<ResumeRelation>();
            }
        }

        /// <summary>
        /// The four size helpers differ only in the category passed to GetPictureUrl.
        /// </summary>
        public string MiddlePhotoUrl()
        {
            return this.GetPictureUrl("middle");
        }

        public string SmallPhotoUrl()
        {
            return this.GetPictureUrl("small");
        }

        public string BigPhotoUrl()
        {
            return this.GetPictureUrl("big");
        }

        public string FullPhotoUrl()
        {
            return this.GetPictureUrl("full");
        }

        /// <summary>
        /// Returns the URL of the first picture whose Category matches exactly, or an empty string
        /// when none matches, so callers never receive null from a missing picture.
        /// </summary>
        public string GetPictureUrl(string category)
        {
            Picture picture = this.Pictures.FirstOrDefault<Picture>(s => s.Category == category);
            if (picture != null)
            {
                return picture.Url;
            }
            return string.Empty;
        }

        /// <summary>
        /// Any salary bound above zero forces status 1. If the status, after that step, is in
        /// CareerGoalStatus.NoSpecific, both bounds are reset to 0, so bounds and a "no specific"
        /// status cannot coexist.
        /// </summary>
        public void InitDesiredSalaryStatus()
        {
            // This step runs first, so a resume that has bounds can no longer be cleared by the
            // check below unless status 1 itself is listed in NoSpecific.
            if ((this.DesiredSalaryTo > 0) || (this.DesiredSalaryFrom > 0))
            {
                this.DesiredSalaryStatus = 1;
            }
            if (CareerGoalStatus.NoSpecific.Contains<int>(this.DesiredSalaryStatus))
            {
                this.DesiredSalaryTo = 0;
                this.DesiredSalaryFrom = 0;
            }
        }

        /// <summary>
        /// Same rule for industries: having any entries sets status 1, and a "no specific" status
        /// empties the list.
        /// </summary>
        public void InitDesiredIndustryStatus()
        {
            if (this.DesiredIndustries.Any<ResumeDesiredIndustry>())
            {
                this.DesiredIndustryStatus = 1;
            }
            if (CareerGoalStatus.NoSpecific.Contains<int>(this.DesiredIndustryStatus))
            {
                this.DesiredIndustries.Clear();
            }
        }

        /// <summary>
        /// Same rule for desired locations.
        /// </summary>
        public void InitDesiredLocationStatus()
        {
            if (this.DesiredLocations.Any<ResumeDesiredLocation>())
            {
                this.DesiredLocationStatus = 1;
            }
            if (CareerGoalStatus.NoSpecific.Contains<int>(this.DesiredLocationStatus))
            {
                this.DesiredLocations.Clear();
            }
        }

        /// <summary>
        /// Same rule for desired occupations.
        /// </summary>
        public void InitDesiredOccupationStatus()
        {
            if (this.DesiredOccupations.Any<ResumeDesiredOccupation>())
            {
                this.DesiredOccupationStatus = 1;
            }
            if (CareerGoalStatus.NoSpecific.Contains<int>(this.DesiredOccupationStatus))
            {
                this.DesiredOccupations.Clear();
            }
        }

        /// <summary>
        /// Applies the four normalisations; each only touches its own status and data, so their
        /// order does not matter.
        /// </summary>
        public void InitCareerGoalStatus()
        {
            this.InitDesiredSalaryStatus();
            this.InitDesiredIndustryStatus();
            this.InitDesiredLocationStatus();
            this.InitDesiredOccupationStatus();
        }

        /// <summary>
        /// Shows the real name when present, otherwise the surname-placeholder character "某"
        /// followed by the gender form from FrmGender.
        /// </summary>
        public string GenderName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Name))
                {
                    return this.Name;
                }
                return ("某" + this.FrmGender);
            }
        }

        /// <summary>
        /// GenderId "1" gives the male form of address; any other non-empty value gives the female
        /// form; an empty id gives the neutral "人".
        /// </summary>
        public string FrmGender
        {
            get
            {
                if (!string.IsNullOrEmpty(this.GenderId))
                {
                    return (this.GenderId.Equals("1") ? "先生" : "女士");
                }
                return "人";
            }
        }

        /// <summary>
        /// Returns a new array of six fixed status codes on every call.
        /// </summary>
        public string[] NeedCheckComCandidateStatus
        {
            get
            {
                return new string[] { "2", "6", "10", "8", "11", "9" };
            }
        }

        /// <summary>
        /// Reading this property first recomputes all completion flags, so it changes state. It
        /// then requires base info, experience and education to be complete, and every experience
        /// to have a real industry (not empty or "00") and a description of at least 50 characters.
        /// </summary>
        public bool AllowJoinJob
        {
            get
            {
                this.UpdateCompleted();
                if (!this.IsFinish)
                {
                    return false;
                }
                if (this.Experiences.Any<ResumeExperience>(s => (string.IsNullOrEmpty(s.IndustryId) || (s.IndustryId == "00")) || (string.IsNullOrWhiteSpace(s.Description) || (s.Description.Length < 50))))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Builds an HTML list of missing fields, one message per failing check, each followed by
        /// "&lt;/br&gt;". Returns an empty string when everything passes; otherwise the whole
        /// result starts with a line break. Education and experience checks read the stored
        /// completion flags, so call UpdateCompleted first for current results.
        /// </summary>
        public string CheckResumeForJoinJob()
        {
            string checkResult = string.Empty;
            string line_feed = "</br>";
            // Contact details are missing only when there is neither an email nor a mobile entry.
            if (!this.Emails.Any<ResumeEmail>() && !this.MobileNumbers.Any<ResumeMobileNumber>())
            {
                checkResult = checkResult + "【手机号码】或【邮箱地址】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.EducationLevelId) || ((this.EducationLevelId == "0") || (this.EducationLevelId == "00")))
            {
                checkResult = checkResult + "【基本信息-最高学历】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.GenderId) || (this.GenderId == "0"))
            {
                checkResult = checkResult + "【基本信息-性别】未填写";
                checkResult = checkResult + line_feed;
            }
            if (this.Birthdate.Date == DateTime.MinValue)
            {
                checkResult = checkResult + "【基本信息-出生日期】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.NativeLocationId) || ((this.NativeLocationId == "00") || (this.NativeLocationId == "0")))
            {
                checkResult = checkResult + "【基本信息-户籍地址】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.LiveLocationId))
            {
                checkResult = checkResult + "【基本信息-居住地址】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.WorkStatusId) || (this.WorkStatusId == "0"))
            {
                checkResult = checkResult + "【基本信息-工作状态】未填写";
                checkResult = checkResult + line_feed;
            }
            if (string.IsNullOrEmpty(this.Statements))
            {
                checkResult = checkResult + "【基本信息-个人简介】未填写";
                checkResult = checkResult + line_feed;
            }
            // Statuses 0 and 1 both require at least one entry; other statuses skip the check. The
            // same pattern holds for occupations, locations and salary.
            if ((this.DesiredIndustryStatus == 1) || (this.DesiredIndustryStatus == 0))
            {
                if ((this.DesiredIndustries == null) || (this.DesiredIndustries.Count == 0))
                {
                    checkResult = checkResult + "【求职意向-期望从事行业】未填写";
                    checkResult = checkResult + line_feed;
                }
            }
            if ((this.DesiredOccupationStatus == 1) || (this.DesiredOccupationStatus == 0))
            {
                if ((this.DesiredOccupations == null) || (this.DesiredOccupations.Count == 0))
                {
                    checkResult = checkResult + "【求职意向-期望从事职位】未填写";
                    checkResult = checkResult + line_feed;
                }
            }
            if ((this.DesiredLocationStatus == 1) || (this.DesiredLocationStatus == 0))
            {
                if ((this.DesiredLocations == null) || (this.DesiredLocations.Count == 0))
                {
                    checkResult = checkResult + "【求职意向-期望工作地点】未填写";
                    checkResult = checkResult + line_feed;
                }
            }
            if ((this.DesiredSalaryStatus == 1) || (this.DesiredSalaryStatus == 0))
            {
                // Salary needs both bounds above zero; a range with only one bound still reports
                // the field as missing.
                if ((this.DesiredSalaryFrom <= 0) || (this.DesiredSalaryTo <= 0))
                {
                    checkResult = checkResult + "【求职意向-期望年薪】未填写";
                    checkResult = checkResult + line_feed;
                }
            }
            if (1 != this.EducationCompleted)
            {
                checkResult = checkResult + "【教育经历】未填写";
                checkResult = checkResult + line_feed;
            }
            if (1 != this.ExperienceCompleted)
            {
                checkResult = checkResult + "【工作经历】未填写";
                checkResult = checkResult + line_feed;
            }
            // Selects the same experiences that AllowJoinJob rejects, ordered by SortOrder so the
            // messages follow the resume's display order.
            List<ResumeExperience> experiences = (from s in this.Experiences
                                                  where string.IsNullOrEmpty(s.IndustryId) || (s.IndustryId == "00") || string.IsNullOrWhiteSpace(s.Description) || (s.Description.Length < 50)
                                                  select s into w
                                                  orderby w.SortOrder
                                                  select w).ToList<ResumeExperience>();
            if ((experiences != null) && (experiences.Count<ResumeExperience>() > 0))
            {
                checkResult = checkResult + line_feed;
                experiences.ForEach(delegate (ResumeExperience f) {
                    // Company names are HTML-encoded because they are inserted into markup. The
                    // industry remark is appended only when IndustryId is empty or "00".
                    checkResult = ((checkResult + "&nbsp;&nbsp;&nbsp;&nbsp;第（" + f.SortOrder.ToString() + "）段于[" + WebUtility.HtmlEncode(f.Company)) + "]就职的[工作经历]中") + ((string.IsNullOrEmpty(f.IndustryId) || (f.IndustryId == "00")) ? "，【所在行业】未填写" : string.Empty);
                    // A blank description reports "not filled"; a non-blank one under 50
                    // characters reports "less than 50 characters"; 50 or more adds nothing.
                    checkResult = checkResult + (string.IsNullOrWhiteSpace(f.Description) ? "，【职责业绩】未填写" : (((f.Description.Length >= 50) || string.IsNullOrWhiteSpace(f.Description)) ? string.Empty : "，【职责业绩】内容不满50字"));
                    checkResult = checkResult + line_feed;
                });
            }
            if (!string.IsNullOrEmpty(checkResult))
            {
                checkResult = line_feed + checkResult;
            }
            return checkResult;
        }

        /// <summary>
        /// Adds the education, passes the collection to SortOrderExtend.ResetSordOrders, and
        /// returns the entry's own Check message to the caller.
        /// </summary>
        public string AddEdu(ResumeEducation edu)
        {
            this.Educations.Add(edu);
            SortOrderExtend.ResetSordOrders(this.Educations);
            return edu.Check();
        }

        /// <summary>
        /// Removes the entry, passes the remaining collection to ResetSordOrders, and returns the
        /// removed entry to the caller.
        /// </summary>
        public ResumeEducation DeleEdu(ResumeEducation edu)
        {
            this.Educations.Remove(edu);
            SortOrderExtend.ResetSordOrders(this.Educations);
            return edu;
        }

        /// <summary>
        /// Matches on EducationId and copies the editable fields onto the tracked entity. An id not
        /// found in the collection is silently ignored.
        /// </summary>
        public void UpdateEdu(ResumeEducation edu)
        {
            ResumeEducation oedu = this.Educations.FirstOrDefault<ResumeEducation>(s => s.EducationId == edu.EducationId);
            if (oedu != null)
            {
                oedu.DateFrom = edu.DateFrom;
                oedu.DateTo = edu.DateTo;
                oedu.IsCurrent = edu.IsCurrent;
                oedu.Institution = edu.Institution;
                oedu.StudyField = edu.StudyField;
                oedu.EducationLevel = edu.EducationLevel;
                oedu.UnifiedAdmission = edu.UnifiedAdmission;
                SortOrderExtend.ResetSordOrders(this.Educations);
            }
        }

        /// <summary>
        /// Runs ExpCheck on the entry before Check produces the message, then adds it, reorders the
        /// experiences, and refreshes the recent-experience data via InitRecentExperience.
        /// </summary>
        public string AddExp(ResumeExperience exp)
        {
            exp.ExpCheck();
            string result = exp.Check();
            this.Experiences.Add(exp);
            SortOrderExtend.ResetSordOrders(this.Experiences);
            this.InitRecentExperience();
            return result;
        }

        /// <summary>
        /// Returns "--" for an unset birthdate. Otherwise it subtracts years and takes one off
        /// while the birth month is still ahead; within the birth month the day is ignored.
        /// Example: born 1990-08-20, on 2024-07-01 gives 33, and on 2024-08-01 gives 34.
        /// </summary>
        public string Age
        {
            get
            {
                if ((this.Birthdate == DateTime.MinValue) || (this.Birthdate.Year == 0))
                {
                    return "--";
                }
                int age = DateTime.Now.Year - this.Birthdate.Year;
                if (DateTime.Now.Month < this.Birthdate.Month)
                {
                    age--;
                }
                return age.ToString();
            }
        }

        /// <summary>
        /// Plain difference of calendar years, with no month adjustment, so it can be one higher
        /// than Age.
        /// </summary>
        public int GetAge()
        {
            return DateTime.Now.Year - this.Birthdate.Year;
        }

        public bool IsBaseInfoCompleted
        {
            get
            {
                return (1 == this.BaseInfoCompleted);
            }
        }

        public bool IsStatementsCompleted
        {
            get
            {
                return !string.IsNullOrEmpty(this.Statements);
            }
        }

        public bool IsExperienceCompleted
        {
            get
            {
                return (1 == this.ExperienceCompleted);
            }
        }

        public bool IsCareergoalCompleted
        {
            get
            {
                return (1 == this.CareergoalCompleted);
            }
        }

        public bool IsEducationCompleted
        {
            get
            {
                return (1 == this.EducationCompleted);
            }
        }

        public bool IsLanguageCompleted
        {
            get
            {
                return (1 == this.LanguageCompleted);
            }
        }

        public bool IsPhotoCompleted
        {
            get
            {
                return (1 == this.PhotoCompleted);
            }
        }

        public bool IsProjectExperienceCompleted
        {
            get
            {
                return (1 == this.ProjectExperienceCompleted);
            }
        }

        /// <summary>
        /// Builds an HTML notice only for changes that repeat history: the property code must have
        /// a display name in SalaryRange, and some other staff's earlier change to that property
        /// must have had the new value as its before or after value. Returns an empty string for a
        /// resume with id 0 or when nothing matches.
        /// </summary>
        public string GetResumeEditLogSendEmailContent(ResumeEditLog_Change[] changes, Staff editStaff, HeadHunterEntities ctx)
        {
            if (this.ResumeId == 0)
            {
                return string.Empty;
            }
            string content = string.Empty;
            // Loads every change for this resume made by other staff once, so the per-change
            // checks below run in memory.
            List<ResumeEditLog_Change> ohChanges = ctx.ResumeEditLog_Change.Where<ResumeEditLog_Change>(t => (t.ResumeId == this.ResumeId) && (t.ResumeEditLog.StaffId != editStaff.StaffId)).ToList<ResumeEditLog_Change>();
            foreach (ResumeEditLog_Change change in changes)
            {
                string displayName = SalaryRange.Any<KeyValuePair<int, string>>(k => (k.Key == change.PropertyCode)) ? SalaryRange.FirstOrDefault<KeyValuePair<int, string>>(k => (k.Key == change.PropertyCode)).Value : string.Empty;
                if ((displayName != string.Empty) && (ohChanges.Count<ResumeEditLog_Change>(t => ((t.PropertyCode == change.PropertyCode) && ((t.ValueBefore == change.ValueAfter) || (t.ValueAfter == change.ValueAfter)))) > 0))
                {
                    // Old and new values are HTML-encoded; the old value is shown struck through
                    // and grey, followed by the new one.
                    content = ((content + displayName) + ":<span style='text-decoration:line-through;color:#b8b8b8'>" + WebUtility.HtmlEncode(change.ValueBefore) + "</span>  至  " + WebUtility.HtmlEncode(change.ValueAfter)) + "<br/>";
                }
            }
            if (string.IsNullOrEmpty(content))
            {
                return string.Empty;
            }
            // Wraps the matched lines with the resume id, the editing staff name (encoded), the
            // current time and a closing note asking reviewers to check the edit history.
            return (((((("简历编号:" + this.ResumeId) + "<br/>修改人:" + WebUtility.HtmlEncode(editStaff.Name)) + "<br/>修改时间:" + DateTime.Now.ToString()) + "<br/>修改内容:" + content) + "<br/><br/><br/>以上修改内容和此简历历史修改记录重复，有恶意修改行为，请核查相关修改记录进行判定。"));
        }

        /// <summary>
        /// Recomputes all seven completion flags from the current collections and fields; the steps
        /// are independent of one another.
        /// </summary>
        public void UpdateCompleted()
        {
            this.UpdateBaseInfoCompleted();
            this.UpdateExperienceCompleted();
            this.UpdateCareergoalCompleted();
            this.UpdateEducationCompleted();
            this.UpdateLanguageCompleted();
            this.UpdatePhotoCompleted();
            this.UpdateProjectExperienceCompleted();
        }

        /// <summary>
        /// Queues an update ("U") index task only when the resume has no tasks at all and is not
        /// deleted, so repeated calls add at most one task.
        /// </summary>
        public void CreateResumeTask()
        {
            if (!this.ResumeIndexTasks.Any<ResumeIndexTask>() && !this.Deleted)
            {
                this.ResumeIndexTasks.Add(new ResumeIndexTask
                {
                    CreatedTime = DateTime.Now,
                    IsProcessed = false,
                    ActionType = "U"
                });
            }
        }

        /// <summary>
        /// Base info is complete only when gender, birthdate, live location and education level are
        /// set, there is an email or a mobile number, and years of experience, source and salary
        /// are non-negative.
        /// </summary>
        public void UpdateBaseInfoCompleted()
        {
            bool f = !string.IsNullOrEmpty(this.GenderId) && 
                (this.Birthdate.Date != DateTime.MinValue) && 
                (!string.IsNullOrEmpty(this.Email) || !string.IsNullOrEmpty(this.MobileNumber)) && 
                !string.IsNullOrEmpty(this.LiveLocationId) && 
                (this.YearsExperience >= 0) && 
                (this.Source >= 0) && 
                (this.AnnualSalary >= 0) && 
                !string.IsNullOrEmpty(this.EducationLevelId);
            this.BaseInfoCompleted = this.FrmCompleted(f);
        }

        /// <summary>
        /// Maps a boolean onto the 1/0 values stored in the completion fields.
        /// </summary>
        private int FrmCompleted(bool f)
        {
            return (f ? 1 : 0);
        }

        /// <summary>
        /// Complete only when all three statuses (industry, location, occupation) are in
        /// CareerGoalStatus.ChooseStatus; salary status is not considered here.
        /// </summary>
        public void UpdateCareergoalCompleted()
        {
            this.CareergoalCompleted = this.FrmCompleted(
                CareerGoalStatus.ChooseStatus.Contains<int>(this.DesiredIndustryStatus) && 
                CareerGoalStatus.ChooseStatus.Contains<int>(this.DesiredLocationStatus) && 
                CareerGoalStatus.ChooseStatus.Contains<int>(this.DesiredOccupationStatus));
        }

        /// <summary>
        /// Reads the stored flags without recomputing them.
        /// </summary>
        public bool IsFinish
        {
            get
            {
                return ((this.BaseInfoCompleted == 1) && (this.ExperienceCompleted == 1) && (this.EducationCompleted == 1));
            }
        }

        /// <summary>
        /// Complete when at least one education has an institution, a study field, an
        /// education-level name, a start date, and either is ongoing or has an end date. The
        /// comparisons are against string.Empty, so only empty strings fail them, not null.
        /// </summary>
        public void UpdateEducationCompleted()
        {
            bool f = (from w in this.Educations.Where<ResumeEducation>(w => ((w.Institution != string.Empty) && (w.StudyField != string.Empty)) && (w.EducationLevel.EducationLevel != string.Empty))
                      where (w.DateFrom != DateTime.MinValue) && (w.IsCurrent || (!w.IsCurrent && (w.DateTo != DateTime.MinValue)))
                      select w).Any<ResumeEducation>();
            this.EducationCompleted = this.FrmCompleted(f);
        }

        /// <summary>
        /// Complete when at least one project has a name, a start date, and is either current or
        /// has an end date.
        /// </summary>
        public void UpdateProjectExperienceCompleted()
        {
            bool f = (from w in this.ResumeProjectExperiences.Where<ResumeProjectExperience>(w => w.ProjectName != string.Empty)
                      where ((w.DateFrom != DateTime.MinValue) && (w.IsCurrent || (!w.IsCurrent && (w.DateTo != DateTime.MinValue))))
                      select w).Any<ResumeProjectExperience>();
            this.ProjectExperienceCompleted = this.FrmCompleted(f);
        }

        public void UpdateLanguageCompleted()
        {
            this.LanguageCompleted = this.FrmCompleted(this.Languages.Any<ResumeLanguage>());
        }

        /// <summary>
        /// Complete when at least one experience has company, description and job title plus valid
        /// dates; unlike AllowJoinJob, the description has no minimum length here.
        /// </summary>
        public void UpdateExperienceCompleted()
        {
            bool f = (from w in this.Experiences.Where<ResumeExperience>(w => ((w.Company != string.Empty) && (w.Description != string.Empty)) && (w.JobTitle != string.Empty))
                      where (w.DateFrom != DateTime.MinValue) && (w.IsCurrent || (!w.IsCurrent && (w.DateTo != DateTime.MinValue)))
                      select w).Any<ResumeExperience>();
            this.ExperienceCompleted = this.FrmCompleted(f);
        }

        public void UpdatePhotoCompleted()
        {
            this.PhotoCompleted = this.FrmCompleted(this.Pictures.Any<Picture>());
        }

        /// <summary>
        /// Checks the collection directly, so it can differ from IsPhotoCompleted until
        /// UpdatePhotoCompleted runs.
        /// </summary>
        public bool HasPictures
        {
            get
            {
                return this.Pictures.Any<Picture>();
            }
        }
    }
}
