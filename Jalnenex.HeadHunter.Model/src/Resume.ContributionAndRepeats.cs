/*
 * Computes and maintains the per-staff contribution scores stored on a resume, and checks whether
 * the resume duplicates others. Contribution rows (StaffResumeContributions) hold a Contribution
 * and a ContributionV1 score per staff member, and ResumeContributionLogs hold per-edit entries.
 * The ranking methods read the rows, while UpdateStaffContribution rebuilds row scores from sums
 * of non-lapsed logs. Each UpdateResumeContribution variant returns at once when isKeFu is set,
 * otherwise runs ContributionsCleanData, skips repeated calls by looking for a matching log, may
 * zero earlier edit logs for the same item, and appends new logs. The duplicate checks build
 * IQueryable filters from this resume's fields and experiences and intersect the matching resume
 * ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Messaging;
using Jalnenex.HeadHunter.Model.ExtendModel;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Resume : EntityBase
    {
        /// <summary>
        /// 获取贡献度最高的alive的顾问。
        /// 如果简历没有贡献表，
        /// 如果有，找到贡献度最高的alive顾问。
        /// 如果没有，返回简历归属顾问，如果也没有，返回新对象。
        /// </summary>
        /// <returns></returns>
        public Staff GetTopAliveStaffV1()
        {
            // With no contribution rows the owning Staff is returned as is, which may be null.
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0) 
            {
                return this.Staff;
            }

            Staff returnStaff = new Staff();
            // ContributionV1 takes priority: once any row has a positive V1 score, ranking uses V1
            // only and the Contribution field is ignored.
            if (StaffResumeContributions.Any(t => t.ContributionV1 > 0))
            {
                // Highest V1 first, keeping only rows whose Staff has Status "0"; the first
                // survivor wins. For example, rows with V1 = 40 (Status "1"), 30 (Status "0") and
                // 10 (Status "0") return the 30 row's staff. Rows with a V1 of zero are not
                // excluded here, so a Status "0" staff with zero can still be chosen when every
                // higher one is filtered out.
                returnStaff = StaffResumeContributions.OrderByDescending(t => t.ContributionV1).Where(t => t.Staff?.Status == "0").Take(5).Select(t => t.Staff).FirstOrDefault();
            }
            else
            {
                // Reached only when no row has a positive V1, so the filter in effect keeps rows
                // with a positive Contribution and ranks them by it; if none qualify the result is
                // null.
                returnStaff = StaffResumeContributions.Where(x => x.ContributionV1 > 0 || x.Contribution > 0).OrderByDescending(t => t.Contribution).Where(t => t.Staff?.Status == "0").Take(5).Select(t => t.Staff).FirstOrDefault();
            }

            // Falls back to the owning Staff when no row passed the status filter.
            if (returnStaff == null)
            {
                return this.Staff;
            }

            return returnStaff;
        }

        /// <summary>
        /// 根据index取出对应index的顾问信息
        /// </summary>
        public List<MaxConStaff> GetStaffsByIndex(int index)
        {
            // index is the maximum number of staff to return; zero or a negative value yields an
            // empty list.
            if(index <= 0)
            {
                return new List<MaxConStaff>();
            }
            List<MaxConStaff> result = new List<MaxConStaff>();
            // Without contribution rows, the result is the owning staff alone, with no
            // Contribution value set, or empty when the resume has no owner.
            if (StaffResumeContributions == null || StaffResumeContributions.Count == 0)
            {
                if (Staff != null)
                {
                    // CompanyName reads Staff.Company only when CompanyId is set, so Company must
                    // be loaded in that case.
                    result.Add(new MaxConStaff { Name = Staff.Name, EnFirstname = Staff.EnFirstname, StaffId = Staff.StaffId 
                        , CompanyId = Staff.CompanyId, CompanyName = Staff.CompanyId == null ? String.Empty : Staff.Company.CompanyName});
                    return result;
                }
                else
                {
                    return new List<MaxConStaff>();
                }
            }
            // As in GetTopAliveStaffV1, V1 scores take priority over Contribution whenever any is
            // positive. Unlike that method, no Status filter is applied here.
            if (StaffResumeContributions.Any(t => t.ContributionV1 > 0))
            {
                // Takes the top index rows by V1 that have V1 > 0. For example, index 2 over V1
                // scores 30, 0 and 50 yields the 50 row, then the 30 row. Each row's Staff must be
                // non-null here.
                foreach (var staffResumeContribution in StaffResumeContributions.OrderByDescending(t => t.ContributionV1).Where(t => t.ContributionV1 > 0).Take(index).ToList())
                {
                    result.Add(new MaxConStaff { Name = staffResumeContribution.Staff.Name, EnFirstname = staffResumeContribution.Staff.EnFirstname, StaffId = staffResumeContribution.Staff.StaffId 
                        , CompanyId = staffResumeContribution.Staff.CompanyId, CompanyName = staffResumeContribution.Staff.CompanyId == null ? String.Empty : staffResumeContribution.Staff.Company.CompanyName
                        , Contribution = staffResumeContribution.ContributionV1 });
                }
            }
            else
            {
                // Same selection on the Contribution field, whose value is copied into
                // MaxConStaff.Contribution.
                foreach (var staffResumeContribution in StaffResumeContributions.OrderByDescending(t => t.Contribution).Where(t=>t.Contribution>0).Take(index).ToList())
                {
                    result.Add(new MaxConStaff { Name = staffResumeContribution.Staff.Name, EnFirstname = staffResumeContribution.Staff.EnFirstname, StaffId = staffResumeContribution.Staff.StaffId 
                        , CompanyId = staffResumeContribution.Staff.CompanyId, CompanyName = staffResumeContribution.Staff.CompanyId == null ? String.Empty : staffResumeContribution.Staff.Company.CompanyName
                        , Contribution = staffResumeContribution.Contribution });
                }
                
            }
            // When rows exist but none scored above zero, the owning staff becomes the single
            // entry.
            if (result.Count <= 0 && Staff != null)
            {
                result.Add(new MaxConStaff { Name = Staff.Name, EnFirstname = Staff.EnFirstname, StaffId = Staff.StaffId 
                    , CompanyId = Staff.CompanyId, CompanyName = Staff.CompanyId == null ? String.Empty : Staff.Company.CompanyName });
            }
            return result;
        }

        /// <summary>
        /// 更新对应顾问的贡献度
        /// </summary>
        /// <param name="staffId"></param>
        public void UpdateStaffContribution(int staffId)
        {
            // Sum of ContributionV1 over this staff's logs with IsLapse 0, so lapsed logs do not
            // count; an empty match sums to 0.
            var maxContribution = ResumeContributionLogs.Where(s => s.EditStaffId == staffId && s.IsLapse == 0)?.Sum(s => s.ContributionV1);
            var query = StaffResumeContributions.FirstOrDefault(s => s.StaffId == staffId);

            // Only an existing row is updated; no row is created for a staff member without one.
            if (query != null)
            {
                // Both score fields get the same sum, so the target staff's row is overwritten
                // even when the sum is 0.
                query.Contribution = (int)maxContribution;
                query.ContributionV1 = (int)maxContribution;
            }

            // Every other row is resynchronised from its own log sum as well.
            foreach (var row in StaffResumeContributions)
            {
                if (row.StaffId != staffId)
                {
                    // Other staff are only updated when their sum is positive; a zero sum leaves
                    // their previous scores in place, unlike the target staff above.
                    if (ResumeContributionLogs.Where(s => s.EditStaffId == row.StaffId && s.IsLapse == 0).Sum(s => s.ContributionV1) > 0)
                    {
                        row.Contribution = ResumeContributionLogs.Where(s => s.EditStaffId == row.StaffId && s.IsLapse == 0).Sum(s => s.ContributionV1);
                        row.ContributionV1 = ResumeContributionLogs.Where(s => s.EditStaffId == row.StaffId && s.IsLapse == 0).Sum(s => s.ContributionV1);
                    }
                }
            }
        }


        /// <summary>
        /// 每次统计工作年限之前，先清理顾问贡献度数据
        /// 如果是已经生效的老贡献度，则不清理
        /// </summary>
        public void ContributionsCleanData()
        {
            //处理掉0的重复数据
            if (StaffResumeContributions.Count(t => t.ContributionV1 == 0 && t.Contribution == 0) > 0)
            {
                // Any exception raised in this block is caught and ignored.
                try
                {
                    // Visits the rows where both scores are 0, together with their non-lapsed logs
                    // whose scores are also both 0, and assigns 0 to each of those fields.
                    var staffResumeContributions = StaffResumeContributions.Where(t => t.ContributionV1 == 0 && t.Contribution == 0).ToList();
                    if (staffResumeContributions.Any())
                    {
                        foreach (var item in staffResumeContributions)
                        {
                            item.ContributionV1 = 0;
                            item.Contribution = 0;

                            foreach (var itemLog in ResumeContributionLogs.Where(t => t.EditStaffId == item.StaffId && t.IsLapse == 0 && t.ContributionV1 == 0 && t.Contribution == 0).ToList())
                            {
                                itemLog.ContributionV1 = 0;
                                itemLog.Contribution = 0;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Whenever such an all-zero row exists, the method stops here, so the compensation
                // step below runs only when every row has some score.
                return;
            }
            //从edc过来的首次建简历的贡献度分如下三种情况
            //1 还没有public，有评论数据的：绑定对应顾问 且 贡献度置0  (没有贡献表记录)
            //2 已public且首次建简历，1绑定表里顾问的贡献度置0  (有贡献表记录，无日志)
            //3 无public,2还有数据，1无数据，以及 1,2都无数据  ：绑定R表里顾问,或到1判断 没人绑定，则保存修改首次贡献取简历宽度数据（有贡献表记录，有日志）
            if (ResumeEvaluates.Count(x => x.EdcInvestId != 0) > 0)
            {
                // Resumes with any evaluation carrying a non-zero EdcInvestId are left untouched.
                return;
            }

            #region 处理脏数据及补偿数据(有public过但无贡献度的简历，来自reuse接口)

            //1 目的更新归属顾问的贡献度
            //2 不更新顾问
            Staff topAliveStaff = GetTopAliveStaff();
            // GetTopAliveStaff picks the staff member to credit; a null result maps to id 0 and
            // ends the method.
            int staffId = topAliveStaff == null ? 0 : topAliveStaff.StaffId;

            //如果找不到顾问，则不处理
            if (staffId == 0)
            {
                return;
            }

            //找到贡献度最高的顾问,但不是alive的顾问，也不处理
            if (topAliveStaff.Status != "0")
            {
                // The chosen staff member must also have Status "0"; otherwise nothing is
                // credited.
                return;
            }

            StaffResumeContribution staffResumeContribution = StaffResumeContributions.FirstOrDefault(x => x.StaffId == staffId);

            // The credited score is the resume's completeness value from GetResumeCompletenessV2.
            int completeness = GetResumeCompletenessV2();
            //如果有贡献表记录，则更新 如果没有，则添加
            if (staffResumeContribution != null)
            {
                // An existing row gets only its V1 score replaced, while a new row below is seeded
                // with the completeness value in both fields.
                staffResumeContribution.ContributionV1 = completeness;
            }
            else
            {
                StaffResumeContributions.Add(new StaffResumeContribution
                {
                    Contribution = completeness,
                    ContributionV1 = completeness,
                    CreatedTime = DateTime.Now,
                    LastUpdatedTime = DateTime.Now,
                    ResumeId = ResumeId,
                    StaffId = staffId
                });
            }

            // A contribution log for the credited staff member is added after the row change, on
            // both the update and the insert path.
            AddResumeContributionLog(staffId);
            #endregion
        }

        /// <summary>
        /// 更新贡献度
        /// </summary>
        /// <param name="log"></param>
        /// <param name="editLog_Change"></param>
        /// <param name="editStaffId"></param>
        /// <param name="contributionType"></param>
        /// <param name="editType">0-新增 1-修改</param>
        /// <param name="needDeduct">修改时需要扣除 贡献度 true-扣除 false-不扣除</param>
        public void UpdateResumeContribution(ResumeEditLog log, ResumeEditLog_Change editLog_Change, int editStaffId, int contributionType, int editType, bool needDeduct)
        {
            // Nothing is recorded while isKeFu is set, not even the data cleanup.
            if (isKeFu)
            {
                return;
            }            
            // Cleanup runs before the repeat test, so the test sees any compensation log it added.
            ContributionsCleanData();

            //由于企信会多次调用简历回库，导致贡献度会被更新多次，所以需要过滤掉以下情况
            //更新贡献度的变更日志在去重后列表中重复出现(当前更新内容已产生贡献度的情况下)
            if (ResumeContributionLogs.Any(t => t.EditStaffId == editStaffId && t.IsLapse == 0 && t.ContributionType == contributionType && t.ContributionV1 > 0))
            {
                // A positive, non-lapsed log of this type from the same editor makes the call a
                // no-op, so repeated calls credit an editor once per type.
                return;
            }

            // The change entry is queued in UpdateOfLogs only after the repeat test passes.
            UpdateOfLogs.Add(editLog_Change);

            // For types other than 1 on calls whose editType is not 1, earlier edit logs of this
            // type with ContributionTypeId 0 lose their V1 score, whichever editor wrote them.
            if (contributionType != 1 && editType != 1)
            {
                UpdateResumeStaffIdContribution(contributionType, 0);
            }

            // The new log gets zero for every numeric argument and no item id; this method sets no
            // score on it itself.
            ResumeContributionLog contributionLog = new ResumeContributionLog(editStaffId, this, log, editLog_Change, contributionType, editType, 0, 0, 0, 0, 0);
            ResumeContributionLogs.Add(contributionLog);
        }

        /// <summary>
        /// 工作年限计算贡献度方法
        /// </summary>
        /// <param name="log"></param>
        /// <param name="editLog_Change"></param>
        /// <param name="editStaffId"></param>
        /// <param name="contributionType"></param>
        /// <param name="editType"></param>
        public void UpdateResumeContributionV1(ResumeEditLog log, ResumeEditLog_Change editLog_Change, int editStaffId, int contributionType, int editType, ResumeExperience resumeExperience, List<ResumeExperience> resumeExperiences)
        {
            // Same isKeFu guard and cleanup order as UpdateResumeContribution.
            if (isKeFu)
            {
                return;
            }
            ContributionsCleanData();

            // monthTotal sums the work months of qualifying experiences; month keeps the value of
            // the last one computed and is stored on the log.
            int monthTotal = 0;
            int month = 0;
            var workExperiences = new List<int>() { 23, 24, 26, 25 };
            resumeExperiences.ForEach(s => 
            {
                // An experience counts only with a non-blank JobTitle and Company and an ExpDegree
                // in the listed set.
                if (s.JobTitle != null && s.Company != null && s.JobTitle.Trim() != "" && s.Company.Trim() != "" && workExperiences.Contains(s.ExpDegree))
                {
                    // Whole months from DateFrom to the current month, or to DateTo for a finished
                    // job, with days ignored. For example, March of one year to January four years
                    // later gives 4*12 + (1-3) = 46.
                    var end = s.IsCurrent == true ? DateTime.Now : s.DateTo;
                    month = (end.Year - s.DateFrom.Year) * 12 + (end.Month - s.DateFrom.Month);
                    if (s.IsCurrent != true)
                    {
                        monthTotal += month;
                    }
                    else
                    {
                        monthTotal += month;
                    }
                }
            });

            // A call is treated as a repeat when this editor already has a non-lapsed log of this
            // type with the same monthTotal and the same list size, counting every experience
            // passed in, qualifying or not. For example, saving again with the same three jobs and
            // a total of 46 records nothing, while adding a job or changing a date passes.
            if (ResumeContributionLogs.Any(t => t.EditStaffId == editStaffId && t.IsLapse == 0 && t.ContributionType == contributionType && t.MonthTotal == monthTotal&&t.JobTitleCount==resumeExperiences.Count))
            {
                return;
            }
           
            UpdateOfLogs.Add(editLog_Change);
            // Earlier edit logs for this experience id, or for id 0 when none is given, lose their
            // V1 score before the new log is added.
            UpdateResumeStaffIdContribution(contributionType, resumeExperience?.Id ?? 0);
            // The summary log stores the total, the last month value and the list size, which the
            // repeat test above compares on the next call.
            ResumeContributionLog contributionLog = new ResumeContributionLog(editStaffId, this, log, editLog_Change, contributionType, editType, 0, resumeExperience?.Id ?? 0, monthTotal, month, resumeExperiences.Count);
            ResumeContributionLogs.Add(contributionLog);
            if (resumeExperience!=null)
            {
                // Taken after the summary log is added, so it includes that log; every entry has
                // ContributionTypeId equal to the edited experience's id.
                var rContributionLogs = ResumeContributionLogs.Where(s => s.EditStaffId == editStaffId && s.IsLapse == 0 && s.ContributionType == contributionType && s.ContributionTypeId == resumeExperience.Id).ToList();
                resumeExperiences.ForEach(s =>
                {
                    // This pass filters only on a non-blank JobTitle and Company, without the
                    // ExpDegree set, so more experiences can get a log here than were counted
                    // above.
                    if (s.JobTitle != null && s.Company != null && s.JobTitle.Trim() != "" && s.Company.Trim() != "")
                    {
                        var end = s.IsCurrent == true ? DateTime.Now : s.DateTo;
                        month = (end.Year-s.DateFrom.Year)*12+(end.Month-s.DateFrom.Month);
                        // monthTotal keeps accumulating from the first pass, so each log here
                        // receives a running total; for example, after a first-pass total of 66,
                        // experiences of 46 and 20 months are logged with 112 and 132.
                        if (s.IsCurrent != true)
                        {
                            monthTotal += month;
                        }
                        else
                        {
                            monthTotal += month;
                        }
                        // Because rContributionLogs only holds logs for the edited experience's
                        // id, a match happens only for that experience; every other qualifying
                        // experience gets a fresh log.
                        ResumeContributionLog currentLog = rContributionLogs.Where(t => t.ContributionTypeId == s.Id).FirstOrDefault();
                        if (currentLog == null)
                        {
                            ResumeContributionLog newContributionLog = new ResumeContributionLog(editStaffId, this, log, editLog_Change, contributionType, editType, 0, s.Id, monthTotal, month, resumeExperiences.Count);
                            // The per-item log is kept only when it carries no V1 score, meaning
                            // null or 0.
                            if (newContributionLog.ContributionV1 == null||newContributionLog.ContributionV1==0)
                            {
                                ResumeContributionLogs.Add(newContributionLog);
                            }
                        }

                    }
                });
            }             
        }  
       

        /// <summary>
        /// 教育经历贡献度计算
        /// </summary>
        /// <param name="log"></param>
        /// <param name="editLog_Change"></param>
        /// <param name="editStaffId"></param>
        /// <param name="contributionType"></param>
        /// <param name="editType"></param>        
        public void UpdateResumeContributionV1(ResumeEditLog log, ResumeEditLog_Change editLog_Change, int editStaffId, int contributionType, int editType, ResumeEducation resumeEducation, List<ResumeEducation> resumeEducations)
        {
            // Same guard and cleanup as the experience overload.
            if (isKeFu)
            {
                return;
            }
            ContributionsCleanData();

            int monthTotal = 0;
            int month = 0;
            var eduExperiences = new List<int>() { 27, 28, 29, 4 };
            // Both counters are still 0 when this test runs, so it matches any earlier non-lapsed
            // log of this type by the editor with MonthTotal 0 and the same education count.
            if (ResumeContributionLogs.Any(t => t.EditStaffId == editStaffId && t.IsLapse == 0 && t.ContributionType == contributionType && t.MonthTotal == monthTotal&&t.JobTitleCount==resumeEducations.Count))
            {
                return;
            }
             
            UpdateOfLogs.Add(editLog_Change);
            // Earlier edit logs for this education id lose their V1 score, then a summary log with
            // zero months is added.
            UpdateResumeStaffIdContribution(contributionType, resumeEducation?.Id ?? 0);
            ResumeContributionLog contributionLog = new ResumeContributionLog(editStaffId, this, log, editLog_Change, contributionType, editType, 0, resumeEducation?.Id ?? 0, monthTotal, month, resumeEducations.Count);
            ResumeContributionLogs.Add(contributionLog);
            if (resumeEducation != null)
            {
                // Includes the summary log just added; every entry carries the edited education's
                // id as ContributionTypeId.
                var rContributionLogs = ResumeContributionLogs.Where(s => s.EditStaffId == editStaffId && s.IsLapse == 0 && s.ContributionType == contributionType && s.ContributionTypeId == resumeEducation.Id).ToList();
                resumeEducations.ForEach(s =>
                {
                    // Only educations with a non-blank StudyField are considered, and each adds
                    // its months to the running total.
                    if (s.StudyField != null &&s.StudyField.Trim() != "")
                    {
                        var end = s.IsCurrent == true ? DateTime.Now : s.DateTo;
                        month = (end.Year - s.DateFrom.Year) * 12 + (end.Month - s.DateFrom.Month);
                        if (s.IsCurrent != true)
                        {
                            monthTotal += month;
                        }
                        else
                        {
                            monthTotal += month;
                        }
                        // Matches only for the edited education, so each other qualifying
                        // education gets its own log, kept when its V1 score is null or 0.
                        ResumeContributionLog currentLog = rContributionLogs.Where(t => t.ContributionTypeId == s.Id).FirstOrDefault();
                        if (currentLog == null)
                        {
                            ResumeContributionLog newContributionLog = new ResumeContributionLog(editStaffId, this, log, editLog_Change, contributionType, editType, 0, s.Id, monthTotal, month, resumeEducations.Count);
                            if (newContributionLog.ContributionV1 == null || newContributionLog.ContributionV1 == 0)
                            {
                                ResumeContributionLogs.Add(newContributionLog);
                            }
                        }
                    }
                });
            }
        }


        /// <summary>
        /// 简历类型更新贡献即修改记录(企信)
        /// </summary>
        private ResumeContributionLog UpdateResumeStaffIdContribution(int contributionType,int ContributionTypeId)
        {
            ResumeContributionLog ResumeStaffIdLog = null;
            // Matches edit logs (EditType 1) of the given type and item id that have a positive V1
            // score, from any editor, so a new log clears earlier credit for the same item whoever
            // earned it.
            List<ResumeContributionLog> oldLog = ResumeContributionLogs.Where(t=> t.ContributionType == contributionType && t.ContributionTypeId == ContributionTypeId && t.EditType == 1 && t.ContributionV1 > 0).ToList();
            if (oldLog != null && oldLog.Count > 0)
            {               
                foreach (ResumeContributionLog resumeLog in oldLog)
                {
                    resumeLog.ContributionV1 = 0;
                }                
            }            
            // ResumeStaffIdLog is never assigned, so the method returns null; the callers in this
            // class ignore the result.
            return ResumeStaffIdLog;
        }

        #region 简历去重判断
        /// <summary>
        /// 检查当前候选人与指定条件下的候选人是否重复
        /// </summary>
        /// <param name="resumeQuery"></param>
        /// <param name="resumeExpQuery"></param>
        /// <param name="resumeEduQuery"></param>
        /// <returns></returns>
        public bool CheckRepeatResume(IQueryable<Resume> resumeQuery, IQueryable<ResumeExperience> resumeExpQuery, IQueryable<ResumeEducation> resumeEduQuery)
        {
            // checkBase is null when no resume matches the base fields.
            List<int> checkBase = CheckRepeat_BaseInfo(resumeQuery);
            List<int> checkExp = new List<int>();
            // Experience matching runs only when this resume has experiences, which also keeps
            // CheckRepeat_Experience from indexing an empty list.
            if (Experiences.Any())
            {
                checkExp = CheckRepeat_Experience(resumeExpQuery);
            }
            // false means a duplicate: some resume id matches both the base fields and the full
            // experience set. A resume with no experiences therefore always gets true.
            if (checkBase != null &&
                        checkExp != null &&
                        checkBase.Count > 0 && checkExp.Count > 0
                        &&
                        checkBase.Any(a => checkExp.Any(s => s == a))
                        )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验基本信息层匹配度
        /// </summary>
        /// <param name="resumeQuery"></param>
        /// <returns></returns>
        public List<int> CheckRepeat_BaseInfo(IQueryable<Resume> resumeQuery)
        {
            // All eight fields must equal this resume's own values for a resume id to be kept.
            List<int> validResumes = resumeQuery.Where(s => s.Name == Name && s.GenderId == GenderId &&
                                                        s.Birthdate == Birthdate && s.NativeLocationId == NativeLocationId &&
                                                        s.EducationLevelId == EducationLevelId && s.YearsExperience == YearsExperience &&
                                                        s.LiveLocationId == LiveLocationId && s.AnnualSalary == AnnualSalary
                                                        )
                                                        .Select(s => s.ResumeId).ToList();
            if (validResumes.Count > 0)
            {
                return validResumes;
            }
            // An empty match returns null rather than an empty list; CheckRepeatResume tests for
            // both.
            return null;
        }

        /// <summary>
        /// 校验工作经验匹配度
        /// </summary>
        /// <param name="resumeExpQuery"></param>
        /// <returns></returns>
        public List<int> CheckRepeat_Experience(IQueryable<ResumeExperience> resumeExpQuery)
        {
            List<int> validResumes = new List<int>();
            List<ResumeExperience> expList = Experiences.ToList();
            // Requires at least one experience, since expList[0] throws on an empty list.
            ResumeExperience exp = expList[0];
            IQueryable<ResumeExperience> matchQuery = CheckExperienceRepeatQuery(exp, resumeExpQuery);
            // One filter per experience, combined with Union; Union drops repeated rows, so a
            // stored experience matching two of ours counts once.
            expList.Skip(1).ToList().ForEach(e =>
            {
                matchQuery = matchQuery.Union(CheckExperienceRepeatQuery(e, resumeExpQuery));
            });
            // Only ResumeId and ExperienceId are fetched; grouping and counting happen in memory
            // after ToList.
            var queryResult = matchQuery.Select(s => new
            {
                ResumeId = s.ResumeId,
                ExperienceId = s.ExperienceId
            }).ToList()
                .GroupBy(s => s.ResumeId)
                .Select(s => new { ResumeId = s.Key, MatchCount = s.Count() }).ToArray();

            foreach (var data in queryResult)
            {
                // A resume qualifies when its matched-row count equals our experience count. For
                // example, with 3 experiences, a resume matching all 3 is added even if it has
                // more, and one matching 2 is not.
                if (data.MatchCount == expList.Count)
                {
                    validResumes.Add(data.ResumeId);
                }
            }

            return validResumes;
        }

        public IQueryable<ResumeExperience> CheckExperienceRepeatQuery(ResumeExperience experience, IQueryable<ResumeExperience> experienceQuery)
        {
            // Company, JobTitle, DateFrom and IsCurrent must match exactly.
            var matchQuery = experienceQuery.Where(s => s.Company == experience.Company
                                        && s.JobTitle == experience.JobTitle
                                        && s.DateFrom == experience.DateFrom
                                        && s.IsCurrent == experience.IsCurrent);
            // DateTo is compared only for finished jobs, so two current jobs match whatever end
            // date is stored.
            if (!experience.IsCurrent)
            {
                matchQuery = matchQuery.Where(s => s.DateTo == experience.DateTo);
            }
            return matchQuery;
        }

        /// <summary>
        /// 校验教育经历匹配度
        /// </summary>
        /// <param name="resumeEduQuery"></param>
        /// <returns></returns>
        public bool CheckRepeat_Edu(IQueryable<ResumeEducation> resumeEduQuery)
        {
            // Uses the same counting scheme as CheckRepeat_Experience, but returns false at the
            // first resume whose match count equals our education count and true otherwise. It
            // needs at least one education, since eduList[0] throws on an empty list.
            List<ResumeEducation> eduList = Educations.ToList();
            ResumeEducation edu = eduList[0];
            IQueryable<ResumeEducation> matchQuery = CheckEduRepeatQuery(edu, resumeEduQuery);
            eduList.Skip(1).ToList().ForEach(e =>
            {
                matchQuery = matchQuery.Union(CheckEduRepeatQuery(e, resumeEduQuery));
            });
            var queryResult = matchQuery.Select(s => new
            {
                ResumeId = s.ResumeId,
                EducationId = s.EducationId
            }).ToList()
                .GroupBy(s => s.ResumeId)
                .Select(s => new { ResumeId = s.Key, MatchCount = s.Count() }).ToArray();

            foreach (var data in queryResult)
            {
                if (data.MatchCount == eduList.Count)
                {
                    return false;
                }
            }
            return true;
        }

        public IQueryable<ResumeEducation> CheckEduRepeatQuery(ResumeEducation edu, IQueryable<ResumeEducation> eduQuery)
        {
            // Institution, StudyField, DateFrom and IsCurrent must match; DateTo is added below
            // only for finished studies.
            var matchQuery = eduQuery.Where(s => s.Institution == edu.Institution
                                        && s.StudyField == edu.StudyField
                                        && s.DateFrom == edu.DateFrom
                                        && s.IsCurrent == edu.IsCurrent);
            if (!edu.IsCurrent)
            {
                matchQuery = matchQuery.Where(s => s.DateTo == edu.DateTo);
            }
            return matchQuery;
        }
        #endregion
    }
}
