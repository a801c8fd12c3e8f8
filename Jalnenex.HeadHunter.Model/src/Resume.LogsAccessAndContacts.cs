/*
 * Records change-log entries for résumé sub-items, controls viewing and editing, and manages
 * contact and source data on a résumé. The Create*Logs methods pass each item to its own
 * CreateChangeOf* method along with a shared ResumeEditLog. The Update variants instead walk the
 * résumé's current collection and pair each entry with an incoming one before logging the
 * difference. AddResumeViewLog and the IsCanView/IsCanEdit checks all count from midnight local
 * time of DateTime.Now. The contact helpers reject empty or duplicate values, delegate to
 * AddEmail/AddMobile/AddRelation overloads, and some of them then refresh a cached count field.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Jalnenex.HeadHunter.Model.Common;
using Jalnenex.HeadHunter.FrameWork;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Resume : EntityBase
    {
        /// <summary>
        /// 创建删除教育经历的日志记录
        /// </summary>
        /// <param name="edu"></param>
        /// <param name="log"></param>
        public void CreateDeleteEduLogs(ResumeEducation[] edu, ResumeEditLog log, bool allowScore = true)
        {
            // Each element logs its own deletion into the shared log, so one log gathers all
            // removals in one call. ToList throws on a null array, and an empty array adds
            // nothing.
            edu.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }

        /// <summary>
        /// 创建新增语言能力的日志记录
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="log"></param>
        public void CreateAddLangLogs(ResumeLanguage[] lang, ResumeEditLog log, bool allowScore = true)
        {
            lang.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        /// <summary>
        /// 创建修改语言能力的日志记录
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="log"></param>
        public void CreateUpdateLangLogs(ResumeLanguage[] lang, ResumeEditLog log, bool allowScore = true)
        {
            // Iterates the résumé's current languages, not the incoming array, so an incoming
            // language with no existing match produces no entry. An existing language with no
            // incoming match is skipped too.
            Languages.ToList().ForEach(s =>
            {
                // Pairs items by the composite key ResumeId plus LanguageId because languages are
                // matched by which language they are. The incoming item then logs its differences
                // against the stored item s.
                ResumeLanguage source = lang.FirstOrDefault(a => a.ResumeId == s.ResumeId && a.LanguageId == s.LanguageId);
                if (source != null)
                {
                    source.CreateChangeOfUpdate(log, s, allowScore);
                }
            });
        }

        /// <summary>
        /// 创建删除语言能力的日志记录
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="log"></param>
        public void CreateDeleteLangLogs(ResumeLanguage[] lang, ResumeEditLog log, bool allowScore = true)
        {
            lang.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }

        /// <summary>
        /// 创建新增证书的日志记录
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="log"></param>
        public void CreateAddCertificateLogs(ResumeCertificate[] certificate, ResumeEditLog log, bool allowScore = true)
        {
            certificate.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        /// <summary>
        /// 创建修改证书的日志记录
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="log"></param>
        public void CreateUpdateCertificateLogs(ResumeCertificate[] certificate, ResumeEditLog log, bool allowScore = true)
        {
            ResumeCertificates.ToList().ForEach(s =>
            {
                // Certificates are paired by ResumeId plus their own Id, unlike languages, which
                // pair on LanguageId.
                ResumeCertificate source = certificate.FirstOrDefault(a => a.ResumeId == s.ResumeId && a.Id == s.Id);
                if (source != null)
                {
                    source.CreateChangeOfUpdate(log, s, allowScore);
                }
            });
        }

        /// <summary>
        /// 创建删除证书的日志记录
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="log"></param>
        public void CreateDeleteCertificateLogs(ResumeCertificate[] certificate, ResumeEditLog log, bool allowScore = true)
        {
            certificate.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }


        /// <summary>
        /// 创建新增论文的日志记录
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="log"></param>
        public void CreateAddPaperLogs(ResumePaper[] certificate, ResumeEditLog log, bool allowScore = true)
        {
            certificate.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        /// <summary>
        /// 创建修改论文的日志记录
        /// </summary>
        /// <param name="paper"></param>
        /// <param name="log"></param>
        public void CreateUpdatePaperLogs(ResumePaper[] paper, ResumeEditLog log, bool allowScore = true)
        {
            ResumePapers.ToList().ForEach(s =>
            {
                // Same pairing as certificates: the incoming paper with the same ResumeId and Id
                // compares itself against the stored paper s.
                ResumePaper source = paper.FirstOrDefault(a => a.ResumeId == s.ResumeId && a.Id == s.Id);
                if (source != null)
                {
                    source.CreateChangeOfUpdate(log, s, allowScore);
                }
            });
        }

        /// <summary>
        /// 创建删除论文的日志记录
        /// </summary>
        /// <param name="paper"></param>
        /// <param name="log"></param>
        public void CreateDeletePaperLogs(ResumePaper[] paper, ResumeEditLog log, bool allowScore = true)
        {
            paper.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }

        /// <summary>
        /// 创建新增附加信息的日志记录
        /// </summary>
        /// <param name="additionaInfo"></param>
        /// <param name="log"></param>
        public void CreateAddAdditionaInfoLogs(ResumeAdditionaInfo[] additionaInfo, ResumeEditLog log, bool allowScore = true)
        {
            additionaInfo.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, allowScore);
            });
        }

        /// <summary>
        /// 创建修改附加信息的日志记录
        /// </summary>
        /// <param name="additionaInfo"></param>
        /// <param name="log"></param>
        public void CreateUpdateAdditionaInfoLogs(ResumeAdditionaInfo[] additionaInfo, ResumeEditLog log, bool allowScore = true)
        {
            ResumeAdditionaInfoes.ToList().ForEach(s =>
            {
                // Additional-info entries also pair on ResumeId plus Id, and the incoming entry
                // calls the update logger with the stored entry as argument.
                ResumeAdditionaInfo source = additionaInfo.FirstOrDefault(a => a.ResumeId == s.ResumeId && a.Id == s.Id);
                if (source != null)
                {
                    source.CreateChangeOfUpdate(log, s, allowScore);
                }
            });
        }

        /// <summary>
        /// 创建删除附加信息的日志记录
        /// </summary>
        /// <param name="additionaInfo"></param>
        /// <param name="log"></param>
        public void CreateDeleteAdditionaInfoLogs(ResumeAdditionaInfo[] additionaInfo, ResumeEditLog log, bool allowScore = true)
        {
            additionaInfo.ToList().ForEach(s =>
            {
                s.CreateChangeOfDelete(log, allowScore);
            });
        }

        /// <summary>
        /// 创建新增头像的日志记录
        /// </summary>
        public void CreateAddPicLogs(Picture[] pics, ResumeEditLog log)
        {
            // Picture's add logger takes the log and the picture itself as a second argument, and
            // it has no allowScore flag.
            pics.ToList().ForEach(s =>
            {
                s.CreateChangeOfAdd(log, s);
            });
        }

        /// <summary>
        /// 创建更改头像的日志记录
        /// </summary>
        public void CreateUpdatePicLogs(Picture[] pics, ResumeEditLog log)
        {
            Pictures.ToList().ForEach(s =>
            {
                // Pictures are paired only by Category, so at most one incoming picture per
                // category is used. If two share a category, FirstOrDefault picks the earlier one.
                var source = pics.FirstOrDefault(a => a.Category == s.Category);
                if (source != null)
                {
                    // The direction is reversed from the other Update methods: the stored picture
                    // s calls the logger and receives the incoming picture source.
                    s.CreateChangeOfUpdate(log, source);
                }
            });
        }

        /// <summary>
        /// 创建简历查看日志记录(同一天再次访问相同简历只保留首次记录)
        /// </summary>
        /// <param name="staffId"></param>
        public void AddResumeViewLog(int staffId)
        {
            // Date strips the time, so today is local midnight, and every log created since then
            // counts as today.
            DateTime today = DateTime.Now.Date;
            // Returns as soon as this staff member already has an access log on this résumé dated
            // today, so each staff member gets at most one entry per résumé per day.
            if (ResumeAccessLogs.Any(s => s.CreatedTime.Date >= today && s.StaffId == staffId))
            {
                return;
            }
            // The résumé's own staff member is never logged as a viewer; this check runs after the
            // same-day check, so it only matters when this staff member has no log yet today.
            if (StaffId == staffId)
            {
                return;
            }
            else
            {
                // The full current timestamp is stored. The same-day check above compares only its
                // Date part.
                ResumeAccessLogs.Add(new ResumeAccessLog() { CreatedTime = DateTime.Now, StaffId = staffId });
            }
        }

        /// <summary>
        /// 是否允许编辑
        /// </summary>
        /// <param name="globalResumeAccessLimitByDay">每日能够查看简历的次数</param>
        /// <param name="globalResumeEditAccessLimitByDay">每日每个人编辑简历次数</param>
        /// <param name="staffId"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool IsCanEdit(int globalResumeAccessLimitByDay, int globalResumeEditAccessLimitByDay, int staffId, IQueryable<ResumeEditLog> query)
        {

            // Both limits below count from local midnight. Records created before it do not count
            // toward today's totals.
            DateTime today = DateTime.Now.Date;
            // Opens a separate context for this view count, disposed right after, so the count
            // reflects stored access logs across all résumés for this staff member. Unsaved
            // additions in another context are not counted.
            using (HeadHunterEntities ctx = new HeadHunterEntities())
            {
                //每日能够查看简历的次数
                if (ctx.ResumeAccessLogs.Count(s => s.CreatedTime >= today && s.StaffId == staffId) > globalResumeAccessLimitByDay)
                {
                    return false;
                }
            }

            // Filters the supplied edit logs to this staff member today, then groups them by
            // résumé. FirstOrDefault takes the count of one such group, not a total across
            // résumés.
            var grouper = query.Where(s => s.Date >= today && s.StaffId == staffId)
                .GroupBy(s => new { s.StaffId, s.ResumeId })
                .Select(s => new { s.Key.StaffId, Count = s.Count() })
                .FirstOrDefault(s => s.StaffId == staffId);

            if (grouper != null)
            {
                // With a limit of 3, a group count of 3 returns true and 4 returns false. When no
                // edit logs exist today, the method falls through to true.
                return grouper.Count <= globalResumeEditAccessLimitByDay;
            }
            return true;
        }

        /// <summary>
        /// 是否允许编辑 不会插入日志
        /// </summary>
        /// <param name="globalResumeEditAccessLimitByDay"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public bool IsCanEdit(int globalResumeEditAccessLimitByDay, int staffId, IQueryable<ResumeEditLog> query)
        {

            DateTime today = DateTime.Now.Date;

            // Same edit-count rule as the overload above, but without the view-limit query, so it
            // opens no context of its own.
            var grouper = query.Where(s => s.Date >= today && s.StaffId == staffId)
                .GroupBy(s => new { s.StaffId, s.ResumeId })
                .Select(s => new { s.Key.StaffId, Count = s.Count() })
                .FirstOrDefault(s => s.StaffId == staffId);

            if (grouper != null)
            {
                return grouper.Count <= globalResumeEditAccessLimitByDay;
            }
            return true;
        }

        /// <summary>
        /// 每日每个人能够查看简历的上限
        /// </summary>
        /// <param name="globalResumeAccessLimitByDay"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public bool IsCanView(int globalResumeAccessLimitByDay, int staffId, HeadHunterEntities ctx)
        {
            // Uses the caller's context, so the caller owns its lifetime, and the count reflects
            // what that context's query returns.
            DateTime today = DateTime.Now.Date;
            //每日能够查看简历的次数
            if (ctx.ResumeAccessLogs.Count(s => s.CreatedTime >= today && s.StaffId == staffId) > globalResumeAccessLimitByDay)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  是否可以被解析
        /// </summary>
        /// <returns></returns>
        public bool IsAnalysisValidate()
        {
            // A single non-empty field or collection is enough to return true. Only a résumé with
            // no name, mobile, email, projects, experiences, educations or languages is rejected.
            return !string.IsNullOrEmpty(Name)
                || !string.IsNullOrEmpty(MobileNumber)
                || !string.IsNullOrEmpty(Email) || ResumeProjectExperiences.Any()
                || Experiences.Any()
                || Educations.Any()
                || Languages.Any();
        }

        /// <summary>
        /// 是否是会员的简历
        /// </summary>
        /// <returns></returns>
        public bool IsMember()
        {
            return MemberId.HasValue;
        }

        /// <summary>
        /// 添加联系信息
        /// </summary> 
        public bool AddEmail(string email)
        {
            // Adds as a non-default email. Empty and already-present addresses are turned away by
            // AddEmail2 below.
            return AddEmail2(email, false);
        }

        public bool AddEmail2(string email, bool isDefault)
        {
            // Returns false rather than throwing, so callers can ignore empty input cheaply.
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }
            //避免重复的数据
            if (Emails != null && Emails.Any(a => a.Email == email))
            {
                // Duplicates are detected with ordinal string equality, so addresses differing
                // only in letter case are treated as different.
                return false;
            }
            // The staff id is passed as 0 here. The three-argument overload performs the actual
            // insertion.
            AddEmail(email, isDefault, 0);
            return true;
        }

        /// <summary>
        /// 添加联系信息
        /// </summary> 
        public bool AddMobileNumble(string mobile)
        {
            // Adds as neither default nor member-owned, after the same empty and duplicate checks
            // as below.
            return AddMobileNumble(mobile, false, false);
        }

        public bool AddMobileNumble(string mobile, bool isDefault, bool isMemeber)
        {
            if (string.IsNullOrEmpty(mobile))
            {
                return false;
            }
            //避免重复的数据
            if (MobileNumbers != null && MobileNumbers.Any(a => a.MobileNumber == mobile))
            {
                return false;
            }
            // The duplicate check compares the raw number only, so the same digits with a
            // different area code are still rejected.
            AddMobile(mobile, isDefault, isMemeber);
            return true;
        }

        public bool AddMobileNumble(string mobile, bool isDefault, bool isMemeber, int phoneAreaId, string phoneAreaCode)
        {
            if (string.IsNullOrEmpty(mobile))
            {
                return false;
            }
            //避免重复的数据
            if (MobileNumbers != null && MobileNumbers.Any(a => a.MobileNumber == mobile))
            {
                return false;
            }
            // Same checks as the overload above, with the area id and code passed along to the
            // five-argument AddMobile.
            AddMobile(mobile, isDefault, isMemeber, phoneAreaId, phoneAreaCode);
            return true;
        }

        public void AddPic(string url, int resumeId, string category, int height, int width)
        {
            // The résumé id comes from the argument rather than from this résumé, so the caller
            // decides which résumé the picture row carries.
            this.Pictures.Add(new Picture()
            {
                ResumeId = resumeId,
                Url = url,
                Category = category,
                Height = height,
                Width = width
            });
        }


        /// <summary>
        /// 添加来源
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool AddRelation(string code, int type)
        {
            // A type of 0 is rejected together with an empty code, so only positive or negative
            // non-zero source types get through.
            if (string.IsNullOrEmpty(code) || type == 0)
            {
                return false;
            }
            // A relation counts as a duplicate only when both Type and Code match, so the same
            // code may exist under different types.
            if (Relations != null && Relations.Any(s => s.Type == type && s.Code == code))
            {
                return false;
            }
            AddRelation(code, type, false);
            // Returns true after adding, so callers can tell a successful add from a rejected one.
            return true;
        }

        public void AddEmails(ResumeEmail[] resumeEmail)
        {
            if (resumeEmail != null && resumeEmail.Any())
            {
                resumeEmail.ToList().ForEach(s =>
                {
                    // Each email goes straight to the three-argument AddEmail with its own default
                    // flag and staff id, bypassing the empty and duplicate checks in AddEmail2.
                    AddEmail(s.Email, s.IsDefault, s.StaffId);
                });

                //重置字段
                EmailCount = Emails.Count;
            }
        }

        public void InitContact()
        {
            // Takes the résumé's scalar Email and MobileNumber and stores them as default entries
            // in the contact collections. Membership is passed on for the mobile number only.
            AddEmail(Email, true, 0);
            AddMobile(MobileNumber, true, IsMember());
        }
        public void InitRelation()
        {
            // Only a non-empty source code with a positive Source is recorded, and the relation is
            // flagged with the résumé's membership.
            if (!string.IsNullOrEmpty(ResumeSourceCode) && Source > 0)
            {
                AddRelation(ResumeSourceCode, Source, IsMember());
            }
        }

        public void AddMobileNumbers(ResumeMobileNumber[] data)
        {
            if (data != null && data.Any())
            {
                data.ToList().ForEach(s =>
                {
                    // Like AddEmails, the numbers go straight to the overload without the empty
                    // and duplicate checks. MobileNumberCount is recalculated afterwards, once per
                    // non-empty batch.
                    AddMobile(s.MobileNumber, s.PhoneAreaId, s.PhoneAreaCode, s.IsDefault, IsMember(), s.StaffId);
                });

                //重置字段
                MobileNumberCount = MobileNumbers.Count;
            }
        }

        public void AddRelations(ResumeRelation[] data)
        {
            if (data != null && data.Any())
            {
                data.ToList().ForEach(s =>
                {
                    // Every relation receives the current résumé's membership flag rather than any
                    // flag from the incoming item. RelationCount is then refreshed from the
                    // collection.
                    AddRelation(s.Code, s.Type, IsMember());
                });

                //重置字段
                RelationCount = Relations.Count;
            }
        }

        public void UpdateEmails(ResumeEmail[] resumeEmail)
        {
            if (resumeEmail == null || !resumeEmail.Any())
            {
                return;
            }

            // Collects incoming ids so only stored emails whose Id appears in the input are
            // touched. Unknown ids are ignored.
            int[] ids = resumeEmail.Select(s => s.Id).ToArray();

            Emails.Where(s => ids.Contains(s.Id)).ToList()
                .ForEach(s =>
                {
                    var source = resumeEmail.FirstOrDefault(a => a.Id == s.Id);
                    if (source != null)
                    {
                        // Only the default flag is copied, and the email text of stored entries
                        // stays unchanged.
                        s.IsDefault = source.IsDefault;
                    }
                });
        }

        public void UpdateMobileNumbles(ResumeMobileNumber[] data)
        {
            if (data == null || !data.Any())
            {
                return;
            }

            int[] ids = data.Select(s => s.Id).ToArray();

            // Stored numbers are matched to incoming ones by Id. The default flag and the number
            // text are copied, and Untruth is cleared for each matched entry.
            MobileNumbers.Where(s => ids.Contains(s.Id)).ToList()
                .ForEach(s =>
                {
                    var source = data.FirstOrDefault(a => a.Id == s.Id);
                    if (source != null)
                    {
                        s.IsDefault = source.IsDefault;
                    }
                    s.MobileNumber = source.MobileNumber;
                    s.Untruth = false; //更新手机号码的时候变更此字段
                });
        }

        public string[] GetMobileNumble()
        {
            if (!this.MobileNumbers.Any())
            {
                // An empty array is returned instead of null, so callers can enumerate the result
                // directly.
                return new string[0];
            }
            else
            {
                return this.MobileNumbers.Select(s => s.MobileNumber).ToArray();
            }
        }

        public void RefreshDefaultContact()
        {
            // Clears the cached scalar number when no stored number is marked default. It never
            // fills the field in when a default does exist.
            if (!MobileNumbers.Any(a => a.IsDefault))
            {
                this.MobileNumber = string.Empty;
            }
            // Same rule for email: no default entry means the scalar Email becomes an empty
            // string.
            if (!Emails.Any(s => s.IsDefault))
            {
                Email = string.Empty;
            }
        }

        public void AddDesiredLocation(string[] v)
        {
            if (v == null || !v.Any())
            {
                return;
            }
            // Any repeated id throws before anything is added. For example, ["a","b","a"] has 2
            // distinct values against 3 total.
            if (v.Distinct().Count() < v.Count())
            {
                throw new ArgumentException("期望行业重复");
            }
            //处理排序
            byte order = 1;
            // order++ runs as ToList enumerates, so the input ["x","y","z"] gets SortOrder values
            // 1, 2 and 3 in array order. The entries are appended after any existing
            // DesiredLocations.
            v.Select(s => new ResumeDesiredLocation()
            {
                LocationId = s,
                SortOrder = order++,
                LocationText = ""
            }).ToList().ForEach(s =>
                {
                    this.DesiredLocations.Add(s);
                });

        }

    }
}
