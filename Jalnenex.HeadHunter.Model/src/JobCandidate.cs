/*
 * Models a job candidate: one resume attached to one job, with contact data copied from the resume
 * and a workflow status that moves as steps are appended. CreateNew builds the record, increments
 * the job's RenXuan counter and works out IsCooperation; AddStep then routes every new step
 * through UpdateStatus, the warranty-date calculations, the Steps collection and, when the job has
 * a client id, the client's candidate summary. Status values are the string codes of
 * JobCandidateStepStatus, and PreviousStepStatus remembers the status that was current before a
 * rejection or withdrawal. The remaining members derive values from the loaded navigation
 * collections: first recommendation or offer step, last memo, performance totals and cycle length
 * in days.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    /// <summary>
    /// Navigation members are virtual and are filled by whoever loads or builds the entity; the
    /// helper members below read them without loading anything themselves.
    /// </summary>
    public class JobCandidate
    {
        /// <summary>
        /// 已通知
        /// </summary>
        public const int ImportantStatusYes = 1;

        /// <summary>
        /// 未通知
        /// </summary>
        public const int ImportantStatusNo = 0;

        //是否结束需要查重
        private string[] NeedCheckComStatus = new string[] {JobCandidateStepStatus.TuijianGeiHeku,
                                                                JobCandidateStepStatus.KehuMianshi,
                                                                JobCandidateStepStatus.Yuyuemianshi,
                                                                JobCandidateStepStatus.Offer,
                                                                JobCandidateStepStatus.YifaOffer,
                                                                JobCandidateStepStatus.Ruzhi};

        public JobCandidate()
        {
            // Every collection starts as an empty HashSet so Add, Where and Sum work on a freshly
            // built candidate without null checks.
            this.Steps = new HashSet<JobCandidateStep>();
            this.DistributionDetails = new HashSet<DistributionDetail>();
            this.AssessmentDetail_Hiring = new HashSet<HiringAssessmentDetail>();
            this.AssessmentDetail_Income = new HashSet<IncomeAssessmentDetail>();
            this.HiringPerformances = new HashSet<HiringPerformance>();
            this.Articles = new HashSet<Article>();

            this.CandidateDimissionDebts = new HashSet<CandidateDimissionDebt>();
            this.EmployerLeaveFeedbacks = new HashSet<EmployerLeaveFeedback>();
            this.EmployerConfirmLetters = new HashSet<EmployerConfirmLetter>();
        }

        public int Id { get; set; }
        public int JobId { get; set; }
        public int ResumeId { get; set; }
        public DateTime CreatedTime { get; set; }
        public string SourceType { get; set; }
        public int? StaffId { get; set; }
        public int? RecentResumeReportId { get; set; }
        /// <summary>
        /// Holds ImportantStatusYes or ImportantStatusNo; CreateNew always starts it at
        /// ImportantStatusNo.
        /// </summary>
        public int ImportantStatus { get; set; }
        /// <summary>
        /// Current workflow code from JobCandidateStepStatus, written only through UpdateStatus in
        /// this class.
        /// </summary>
        public string StepStatus { get; set; }
        public DateTime LastStepTime { get; set; }
        public DateTime LastCommunicationTime { get; set; }
        public string ContactName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string CurrentJobTitle { get; set; }
        public string CurrentCompany { get; set; }
        public int CurrentSalary { get; set; }
        public string City { get; set; }
        public byte Source { get; set; }
        public string SourceContent { get; set; }
        public int OfferSalary { get; set; }
        public byte OfferSalaryType { get; set; }
        public string Gender { get; set; }
        public DateTime Birthdate { get; set; }
        public string EducationLevel { get; set; }
        /// <summary>
        /// Overwritten by UpdateStatus only when a rejection or withdrawal status replaces a status
        /// that was not one.
        /// </summary>
        public string PreviousStepStatus { get; set; }
        public int PhoneAreaId { get; set; }
        public string PhoneAreaCode { get; set; }
        public int ReadStatus { get; set; }
        public bool HasPerformanceAdjust { get; set; }
        public bool IsWarrantyPeriodDimission { get; set; }
        public bool IsClientConfirm { get; set; }
        public bool? IsView { get; set; }
        public int? DeliveryType { get; set; }
        /// <summary>
        /// Stays null until an Offer step with both EntryTime and Guarantee passes through AddStep.
        /// </summary>
        public DateTime? WarrantyTime { get; set; }
        public DateTime ContractWarrantyTime { get; set; }
        /// <summary>
        /// Number of days set by either SetCycle overload.
        /// </summary>
        public int Cycle { get; set; }
        public bool IsCooperation { get; set; }
        public bool IsDeliverCenter { get; set; }
        public int FeedBackStatus { get; set; }
        public DateTime FeedBackTime { get; set; }
        public DateTime RealityFeedBackTime { get; set; }
        public int ConfirmerType { get; set; }
        public int ConfirmerId { get; set; }
        public bool? NoExcavationFlag { get; set; }

        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }
        public virtual ResumeReport ResumeReport { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual ICollection<JobCandidateStep> Steps { get; set; }
        public virtual ICollection<DistributionDetail> DistributionDetails { get; set; }
        public virtual ICollection<HiringAssessmentDetail> AssessmentDetail_Hiring { get; set; }
        public virtual ICollection<IncomeAssessmentDetail> AssessmentDetail_Income { get; set; }
        public virtual ICollection<HiringPerformance> HiringPerformances { get; set; }
        public virtual ICollection<Article> Articles { get; set; }
        public virtual ICollection<CandidateDimissionDebt> CandidateDimissionDebts { get; set; }
        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks { get; set; }
        public virtual ICollection<EmployerConfirmLetter> EmployerConfirmLetters { get; set; }

        /// <summary>
        /// 获取第一次推荐的信息
        /// </summary>
        public JobCandidateStep FirstTuiJianJobCandidateStep
        {
            get
            {
                // The filter is materialised once so the Any check and the ordering below
                // enumerate Steps a single time.
                var steps = Steps.Where(s => s.Status == JobCandidateStepStatus.TuijianGeiHeku).ToArray();
                if (steps.Any())
                {
                    // Earliest CreatedTime wins; on equal times OrderBy keeps the order in which
                    // Steps enumerated them.
                    return steps.OrderBy(s => s.CreatedTime).FirstOrDefault();
                }
                // With no recommendation step a blank step is returned instead of null, so callers
                // read defaults such as Id 0 and CreatedTime equal to DateTime.MinValue rather
                // than failing.
                return new JobCandidateStep();
            }
        }

        /// <summary>
        /// 第一次确定Offer
        /// </summary>
        public JobCandidateStep FirstOfferJobCandidateStep
        {
            get
            {
                // Same pattern as FirstTuiJianJobCandidateStep, for Offer steps; the blank step is
                // returned when none exists.
                var steps = Steps.Where(s => s.Status == JobCandidateStepStatus.Offer).ToArray();
                if (steps.Any())
                {
                    return steps.OrderBy(s => s.CreatedTime).FirstOrDefault();
                }
                return new JobCandidateStep();
            }
        }

        /// <summary>
        /// 创建新的职位候选人信息记录
        /// </summary>
        public static JobCandidate CreateNew(
            Job job,
            Resume resume,
            string sourceType,
            Staff staff,
            DateTime now)
        {
            // Side effect on the job happens before the candidate exists, so each call raises
            // RenXuan by one even if the returned candidate is never saved.
            job.RenXuan++;
            job.RefreshLastUpdated();

            //两个部分C.C.A.C.的判断依据：1. 候选人由公司C科技通过发职位分公司A科技找到  2. 候选人由公司C科技通过客户D科技找到
            var isCooperation = !(job.IsManager(staff.StaffId) || (job.Client != null && job.Client.CompanyId == staff.CompanyId)) //1.
                && !job.Managers.Any(a => a.Staff.CompanyId == staff.CompanyId); //2.

            // IsCooperation is true only when the staff member is not a manager of the job, is not
            // in the client's company, and no job manager shares the staff member's company; for
            // example a staff member whose CompanyId equals the client's CompanyId gets false. The
            // new record starts at JiaruXiangmu with PreviousStepStatus None, a null PhoneAreaCode
            // becomes an empty string, and no step is added to Steps.
            return new JobCandidate
                {
                    ContactName = resume.Name,
                    City = resume.LiveLocationId,
                    CurrentCompany = resume.RecentCompany,
                    CurrentJobTitle = resume.RecentJobTitle,
                    CurrentSalary = resume.AnnualSalary,
                    Email = resume.Email,
                    PhoneNumber = resume.MobileNumber,
                    CreatedTime = now,
                    Job = job,
                    Resume = resume,
                    SourceType = sourceType,
                    Source = resume.Source,
                    Staff = staff,
                    ImportantStatus = ImportantStatusNo,
                    StepStatus = JobCandidateStepStatus.JiaruXiangmu,
                    PreviousStepStatus = JobCandidateStepStatus.None,
                    LastStepTime = now,
                    LastCommunicationTime = now,
                    Gender = resume.GenderId,
                    Birthdate = resume.Birthdate,
                    EducationLevel = resume.EducationLevelId,
                    PhoneAreaCode = resume.PhoneAreaCode ?? string.Empty,
                  PhoneAreaId=resume.PhoneAreaId,
                    IsCooperation = isCooperation,
                };
        }

        /// <summary>
        /// 添加职位候选人纪录
        /// 更新LastStepTime LastCommunicationTime
        /// </summary>
        public void AddStep(JobCandidateStep step)
        {
            // Status and both timestamps are updated first, taken from the step's Status and
            // CreatedTime.
            this.UpdateStatus(step.Status, step.CreatedTime);
            // Personal warranty date comes from the step's Guarantee; the contract date below
            // comes from the client's contracts.
            this.UpdateWarrantyTime(step);
            // The contract warranty date is only updated when the job has a client.
            if (this.Job.Client != null)
                UpdateContractWarrantyTime(step, this.Job.Client);

            // The step joins Steps only after the status and dates have been derived from it.
            this.Steps.Add(step);
            // A client id of null or 0 means no client summary to update, so the method stops
            // after storing the step.
            if (this.Job.ClientId == null || this.Job.ClientId == 0)
            {
                return;
            }
            var clientId = this.Job.ClientId.Value;
            // The client's summary for the Normal column is updated with the new step's status
            // code.
            this.Job.Client.SetJobCandidateSummary(clientId, Client.SummaryColumnName.Normal, step.Status);
        }

        /// <summary>
        /// Acts only on an Offer step carrying both EntryTime and Guarantee. A negative Guarantee
        /// stores the fixed date written below; otherwise Guarantee is added as months, e.g. an
        /// entry on the 31st plus one month lands on the 30th when the next month has 30 days.
        /// </summary>
        private void UpdateWarrantyTime(JobCandidateStep step)
        {
            if (step.Status != JobCandidateStepStatus.Offer || step.EntryTime == null || step.Guarantee == null)
            {
                return;
            }

            if (step.Guarantee.Value < 0)
            {
                this.WarrantyTime = new DateTime(1970, 1, 1);
                return;
            }

            this.WarrantyTime = step.EntryTime.Value.AddMonths(step.Guarantee.GetValueOrDefault());
        }

        /// <summary>
        /// Unlike the private UpdateWarrantyTime it needs no Guarantee. It writes to
        /// step.JobCandidate, so the step's JobCandidate must be set. With no contract of Status 1,
        /// or a Baoyongqi of zero or less, ContractWarrantyTime is left unchanged.
        /// </summary>
        public static void UpdateContractWarrantyTime(JobCandidateStep step, Client client)
        {
            if (step.Status != JobCandidateStepStatus.Offer || step.EntryTime == null)
            {
                return;
            }

            int validDays = 0;
            // Among contracts with Status 1 the one with the latest DateTo is used; its Baoyongqi
            // is then added to EntryTime as months.
            var validContract = client.ClientContracts.Where((s) => s.Status == 1).OrderByDescending(o=>o.DateTo).FirstOrDefault();
            if (validContract != null)
                validDays = validContract.Baoyongqi;

            if (validDays > 0)
                step.JobCandidate.ContractWarrantyTime = step.EntryTime.Value.AddMonths(validDays);
        }

        /// <summary>
        /// 如果上一招状态是否决类型的状态，则转移状态
        /// </summary>
        public void UpdateStatus(string status,DateTime time)
        {
            // Only the first move from a normal status into FouJueFangqi saves the old status;
            // chained rejections keep it. Example: KehuMianshi "6" to KehuFoujue "7" stores "6",
            // and a later Fangqi "5" still leaves "6".
            if (JobCandidateStepStatus.FouJueFangqi.Contains(status) && !JobCandidateStepStatus.FouJueFangqi.Contains(this.StepStatus))
            {
                this.PreviousStepStatus = this.StepStatus;
            }

            // Status and both times are always overwritten, even if the given time is older than
            // the stored one.
            this.StepStatus = status;
            this.LastStepTime = time;
            this.LastCommunicationTime = time;
        }

        public JobCandidateStep GetLastStep()
        {
            // Picks the step with the latest CreatedTime; returns null when Steps is empty.
            return this.Steps.OrderByDescending(s => s.CreatedTime).FirstOrDefault();
        }

        public int GetMemoCount()
        {
            // Adds up memo counts across all steps; each step's Memos must be non-null, which the
            // step constructor ensures.
            return this.Steps.Sum(s => s.Memos.Count);
        }

        public decimal PerformanceAmount()
        {
            // Sum over DistributionDetails; an empty collection gives 0.
            return DistributionDetails.Sum(s => s.PerformanceAmount);
        }

        public decimal PerformanceAmountCount()
        {
            // Returns the number of distribution rows, converted to decimal.
            return this.DistributionDetails.Count();
        }

        public Memo GetLastMemo()
        {
            // Takes the newest memo of the newest step only, so a later memo attached to an older
            // step is not considered. Null when there are no steps or that step has no memos.
            var jobCandidateStep = this.GetLastStep();
            if (jobCandidateStep != null)
            {
                return jobCandidateStep.LastMemo;
            }
            return null;
        }

        public string GetLastMemoContent()
        {
            // Null when GetLastMemo finds nothing.
            var memo = this.GetLastMemo();
            if (memo != null)
            {
                return memo.Content;
            }
            return null;
        }

        /// <summary>
        /// 最近简历报告汇报的简历报告Id
        /// </summary>
        public int? ResumeReportId
        {
            get
            {
                // Read from the ResumeReport navigation, independent of the RecentResumeReportId
                // column.
                if (this.ResumeReport != null)
                {
                    return this.ResumeReport.Id;
                }
                return null;
            }
        }

        /// <summary>
        /// 是否属于全职独有的高风险步骤，所有高风险步骤建议封装列表or常量数组
        /// </summary>
        public bool NeedCheckResumeCom
        {
            get
            {
                // True for TuijianGeiHeku, KehuMianshi, Yuyuemianshi, Offer, YifaOffer and Ruzhi;
                // a null or other StepStatus gives false.
                return NeedCheckComStatus.Contains(StepStatus) ? true : false;
            }
        }

        //设置计算周期的天数
        public void SetCycle()
        {
            // Math.Round uses banker's rounding here, so 2.5 days gives 2 and 3.5 gives 4; the
            // result can be 0 or negative if LastStepTime precedes CreatedTime.
            this.Cycle = Convert.ToInt32(Math.Round((LastStepTime-CreatedTime).TotalDays));
        }


        //设置计算周期的天数
        public void SetCycle(DateTime entryTime)
        {
            this.Cycle = Convert.ToInt32(Math.Round((entryTime - CreatedTime).TotalDays));
            // A rounded value of zero or less is raised to 1; e.g. an entry 0.4 days after
            // creation rounds to 0 and is stored as 1.
            if (this.Cycle <= 0) this.Cycle = 1;
        }

    }
}
