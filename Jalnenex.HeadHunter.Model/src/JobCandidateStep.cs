/*
 * Defines one recorded workflow action on a job candidate, the status codes it carries, and the
 * allowed transitions between them. JobCandidateStep holds a status code with its interview,
 * offer, entry, salary and guarantee details plus attached memos; CreateNew builds a step and
 * AddMemo appends memos while pushing the memo time up to the step and its candidate.
 * JobCandidateStepExtension offers extension-method variants of the warranty-date calculations
 * found on JobCandidate. JobCandidateStepStatus holds the string status codes, fixed groupings of
 * them used in Contains checks, a map from each status to the statuses allowed next, and a
 * code-to-label map, both maps filled once in its static constructor. Codes are compared as plain
 * strings.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The constants here repeat values of JobCandidateStepStatus under partly different names,
    /// e.g. Lizhi and Renxuanlizhi are both "12"; the logic in these files compares against
    /// JobCandidateStepStatus.
    /// </summary>
    public class JobCandidateStep
    {
        /// <summary>
        /// 加入项目
        /// </summary>
        public const string JiaruXiangmu = "1";

        /// <summary>
        /// 推给客户
        /// </summary>
        public const string TuijianGeiHeku = "2";

        /// <summary>
        /// 否决人选
        /// </summary>
        public const string FoujueHouxuanren = "3";

        /// <summary>
        /// 推给顾问
        /// </summary>
        public const string TuijiangeiGuwen = "4";

        /// <summary>
        /// 人选放弃
        /// </summary>
        public const string Fangqi = "5";

        /// <summary>
        /// 客户面试
        /// </summary>
        public const string KehuMianshi = "6";

        /// <summary>
        /// 客户否决
        /// </summary>
        public const string KehuFoujue = "7";

        /// <summary>
        /// 确认Offer
        /// </summary>
        public const string Offer = "8";

        /// <summary>
        /// 成功入职
        /// </summary>
        public const string Ruzhi = "9";

        /// <summary>
        /// 预约面试
        /// </summary>
        public const string Yuyuemianshi = "10";

        /// <summary>
        /// 已发Offer
        /// </summary>
        public const string YifaOffer = "11";

        /// <summary>
        /// 人选离职
        /// </summary>
        public const string Lizhi = "12";

        /// <summary>
        /// 客户确认
        /// </summary>
        public const string ClientConfirm = "13";

        /// <summary>
        /// 沟通中
        /// </summary>
        public const string Communicateing = "14";

        /// <summary>
        /// 过保人选
        /// </summary>
        public const string OutWarrantyPeriod = "21";

        public JobCandidateStep()
        {
            // Collections start empty so AddMemo, LastMemo and GetMemoCount work on a new step
            // without null checks.
            this.Memos = new HashSet<Memo>();
            this.HiringPerformances = new HashSet<HiringPerformance>();
            this.EmployerConfirmLetters = new HashSet<EmployerConfirmLetter>();
            this.JobCandidateFeedbacks = new HashSet<JobCandidateFeedback>();
        }

        public int Id { get; set; }
        /// <summary>
        /// One of the JobCandidateStepStatus codes, compared with == and Contains by the warranty
        /// and status logic.
        /// </summary>
        public string Status { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? StaffId { get; set; }
        public DateTime LastCommunicationTime { get; set; }
        public int JobCandidateId { get; set; }
        /// <summary>
        /// StepDate equals CreatedTime in the short CreateNew overload; the long overload takes it
        /// separately.
        /// </summary>
        public DateTime StepDate { get; set; }
        public int? Type { get; set; }
        public DateTime? InterviewTime { get; set; }
        public string InterviewLocation { get; set; }
        public DateTime? OfferTime { get; set; }
        public DateTime? EntryTime { get; set; }
        public decimal? YearSalary { get; set; }
        public int? YearSalaryType { get; set; }
        /// <summary>
        /// Treated as a number of months by the warranty calculations; a negative value is handled
        /// as a special case there.
        /// </summary>
        public int? Guarantee { get; set; }
        /// <summary>
        /// The long CreateNew stores 0 when no waive type is given.
        /// </summary>
        public int WaiveType { get; set; }
        public bool IsClientConfirm { get; set; }
        public DateTime? LiZhiTime { get; set; }
        public int? ResumeReportId { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public bool? IsMember { get; set; }
        public int? MemberId { get; set; }
        public string PictureUrl { get; set; }
        public bool? IsOnLine { get; set; }
        public int FeedBackStatus { get; set; }
        public string ResumeReportUrl { get; set; }
        /// <summary>
        /// The long CreateNew sets 1; the short overload leaves the default 0.
        /// </summary>
        public int WarrantyType { get; set; }

        public virtual JobCandidate JobCandidate { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual ICollection<Memo> Memos { get; set; }
        public virtual ICollection<HiringPerformance> HiringPerformances { get; set; }
        public virtual ICollection<EmployerConfirmLetter> EmployerConfirmLetters { get; set; }
        public virtual ResumeReport ResumeReport { get; set; }
        public virtual ICollection<JobCandidateFeedback> JobCandidateFeedbacks { get; set; }

        /// <summary>
        /// Only builds the step; it joins the candidate's Steps and changes its status only when
        /// passed to JobCandidate.AddStep. CreatedTime, LastCommunicationTime and StepDate all take
        /// the same time, and a null pictureurl passed explicitly is stored as null.
        /// </summary>
        public static JobCandidateStep CreateNew(
         Staff staff,
         JobCandidate jobCandidate,
         string status,
         DateTime time, string pictureurl = "")
        {
            return new JobCandidateStep
             {
                 JobCandidate = jobCandidate,
                 Status = status,
                 CreatedTime = time,
                 Staff = staff,
                 LastCommunicationTime = time,
                 StepDate = time,
                 PictureUrl = pictureurl,
                 ResumeReportUrl = string.Empty
             };
        }

        /// <summary>
        /// Note the argument order YearSalaryType then YearSalary. Null resumeReportUrl and
        /// pictureUrl become empty strings and a null WaiveType becomes 0. Only navigation
        /// properties are set, not JobCandidateId or StaffId.
        /// </summary>
        public static JobCandidateStep CreateNew(
           Staff staff,
           JobCandidate jobCandidate,
           string status,
           DateTime time,
           DateTime stepDate,
           int?type,
           DateTime? InterviewTime,
           string InterviewLocation,
           DateTime? OfferTime,
           DateTime? EntryTime,
           int? YearSalaryType,
           decimal? YearSalary,
           int? Guarantee,
           int?WaiveType,
          DateTime? liZhiTime,
          int? resumeReportId,
          string resumeReportUrl,
            string pictureUrl)
        {
            return new JobCandidateStep
             {
                 JobCandidate = jobCandidate,
                 Status = status,
                 CreatedTime = time,
                 Staff = staff,
                 LastCommunicationTime = time,
                 StepDate = stepDate,
                 Type = type,
                 InterviewTime = InterviewTime,
                 InterviewLocation = InterviewLocation,
                 OfferTime = OfferTime,
                 EntryTime = EntryTime,
                 YearSalaryType = YearSalaryType,
                 YearSalary = YearSalary,
                 Guarantee = Guarantee,
                 LiZhiTime = liZhiTime,
                 ResumeReportId = resumeReportId,
                 ResumeReportUrl = resumeReportUrl == null ? string.Empty : resumeReportUrl,
                 WaiveType = WaiveType == null ? 0 :  WaiveType.Value,
                 PictureUrl = pictureUrl == null ? string.Empty : pictureUrl,
                 WarrantyType = 1
             };
        }

        /// <summary>
        /// Newest memo by CreatedTime, or null when Memos is empty; JobCandidate.GetLastMemo relies
        /// on this.
        /// </summary>
        public Memo LastMemo
        {
            get
            {
                return this.Memos
                    .OrderByDescending(c => c.CreatedTime)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Oldest memo by CreatedTime, or null when Memos is empty.
        /// </summary>
        public Memo FirstMemo
        {
            get
            {
                return this.Memos.OrderBy(s => s.CreatedTime)
                             .FirstOrDefault();
            }
        }

        /// <summary>
        /// 添加备忘录信息
        /// 更新JobCandidate中LastCommunicationTime字段
        /// </summary>
        /// <param name="memo"></param>
        public void AddMemo(Memo memo)
        {
            // The step's JobCandidate and that candidate's Job must be set, otherwise the updates
            // below throw after the memo is already added.
            this.Memos.Add(memo);
            this.LastCommunicationTime = memo.CreatedTime;
            // The candidate time is overwritten even when the memo is older than the stored value.
            this.JobCandidate.LastCommunicationTime = memo.CreatedTime;
            this.JobCandidate.Job.RefreshLastUpdated();
        }
    }

    /// <summary>
    /// Extension forms of the warranty-date logic; JobCandidate.AddStep binds to JobCandidate's own
    /// members, not to these.
    /// </summary>
    public static class JobCandidateStepExtension
    {
        /// <summary>
        /// Differs from JobCandidate's private version: a negative Guarantee leaves both dates
        /// untouched, and otherwise both WarrantyTime and ContractWarrantyTime are set to EntryTime
        /// plus Guarantee months, e.g. Guarantee 6 gives entry plus six months for both.
        /// </summary>
        public static void UpdateWarrantyTime(this JobCandidateStep step)
        {
            if (step.Status != JobCandidateStepStatus.Offer|| step.EntryTime == null || step.Guarantee == null)
            {
                return;
            }

            if (step.Guarantee.Value < 0)
            {
                return;
            }
            step.JobCandidate.WarrantyTime = step.EntryTime.Value.AddMonths(step.Guarantee.GetValueOrDefault());
            step.JobCandidate.ContractWarrantyTime = step.EntryTime.Value.AddMonths(step.Guarantee.GetValueOrDefault());
        }

        /// <summary>
        /// Same contract rule as JobCandidate.UpdateContractWarrantyTime but also requires
        /// Guarantee. Called after UpdateWarrantyTime, a positive Baoyongqi replaces the
        /// ContractWarrantyTime that UpdateWarrantyTime just wrote.
        /// </summary>
        public static void UpdateContractWarrantyTime(this JobCandidateStep step, Client client)
        {
            if (step.Status != JobCandidateStepStatus.Offer || step.EntryTime == null || step.Guarantee == null)
            {
                return;
            }
            int validDays=0;
            // Contract with Status 1 and the latest DateTo wins; its Baoyongqi is added as months
            // only when greater than 0.
            var validContract = client.ClientContracts.Where((s) => s.Status == 1).OrderByDescending(o=>o.DateTo).FirstOrDefault();
            if(validContract!=null)
                validDays = validContract.Baoyongqi;

            if (validDays > 0)
                step.JobCandidate.ContractWarrantyTime = step.EntryTime.Value.AddMonths(validDays);
        }
    }

    /// <summary>
    /// 猎头招聘流程状态
    /// </summary>
    public class JobCandidateStepStatus
    {
        #region 流程状态常量

        /// <summary>
        /// 无状态
        /// 手动添加简历进候选人，创建后处于无状态
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// 加入项目
        /// 添加新候选人，创建后处于加入项目状态
        /// </summary>
        public const string JiaruXiangmu = "1";

        /// <summary>
        /// 推给客户
        /// 推荐给客户操作
        /// </summary>
        public const string TuijianGeiHeku = "2";

        /// <summary>
        /// 否决人选
        /// 否决候选人操作
        /// </summary>
        public const string FoujueHouxuanren = "3";

        /// <summary>
        /// 推给顾问
        /// 推给顾问操作
        /// </summary>
        public const string TuijiangeiGuwen = "4";

        /// <summary>
        /// 人选放弃
        /// 放弃候选人操作
        /// </summary>
        public const string Fangqi = "5";

        /// <summary>
        /// 客户面试
        /// 约面 改约 取消面试操作
        /// </summary>
        public const string KehuMianshi = "6";

        /// <summary>
        /// 客户否决
        /// 客户否决候选人操作
        /// </summary>
        public const string KehuFoujue = "7";

        /// <summary>
        /// 发Offer
        /// 发Offer操作
        /// </summary>
        public const string Offer = "8";

        /// <summary>
        /// 成功入职
        /// 成功入职操作
        /// </summary>
        public const string Ruzhi = "9";

        /// <summary>
        /// 预约面试
        /// 已发offer状态下约面
        /// </summary>
        public const string Yuyuemianshi = "10";

        /// <summary>
        /// 已发Offer
        /// 已发offer状态下开Offer
        /// </summary>
        public const string YifaOffer = "11";

        /// <summary>
        /// 人选离职
        /// 成功入职状态下离职
        /// </summary>
        public const string Renxuanlizhi = "12";

        /// <summary>
        /// 客户确认
        /// 客户确认状态(待发Offer)
        /// </summary>

        public const string ClientConfirm = "13";

        /// <summary>
        /// 沟通中
        /// 猎头沟通中状态
        /// </summary>
        public const string Communicateing = "14";

        /// <summary>
        /// 申请发票状态
        /// </summary>
        public const string ApplyInvoice = "15";

        /// <summary>
        /// 人选过保
        /// </summary>
        public const string OutWarrantyPeriod = "21";

        /// <summary>
        /// 保内人选
        /// </summary>
        public const string InWarrantyPeriod = "22";

        /// <summary>
        /// 人选未反馈
        /// 顾问无招聘类别下无任何状态改变超过3天
        /// </summary>
        public const string NoFeedback = "16";

        /// <summary>
        /// 可推荐
        /// 在职的人选标记
        /// </summary>
        public const string CanRecommend = "17";

        #endregion 流程状态常量

        #region 流程状态数组

        /// <summary>
        /// 推荐给顾问的候选人状态阶段
        /// </summary>
        public readonly static string[] TuijianGuwenStage
            = new[]{
                JiaruXiangmu, // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen, // 推给顾问(推给顾问)
                FoujueHouxuanren, // 否决人选(候选人被否决)
            };
        //收到推荐 推荐成功 客户预约面试 客户面试 否决人选
        public readonly static string[] TuiJianChaChongStage 
            = new[]{
                JiaruXiangmu, // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen, // 推给顾问(推给顾问)
                KehuMianshi, // 客户面试(客户面试)
                FoujueHouxuanren, // 否决人选(候选人被否决)
                TuijianGeiHeku, // 推给客户(推给顾问)
                Yuyuemianshi, //预约面试
                Offer, //确认offer(客户录用)
                Ruzhi //成功入职(确认入职)
            };


        //猎头所看重的状态
        /// <summary>
        /// 可以自动被发现业绩的状态
        /// </summary>
        public readonly static string[] CanAutoCheckPerformance
            = new[]{
                TuijianGeiHeku,        // 推给客户(推给顾问)
            };

        /// <summary>
        /// 可以被申请业绩的状态
        /// </summary>
        public readonly static string[] CanApplyPerformance
            = new[]{
                TuijianGeiHeku,        // 推给客户(推给顾问)
                KehuMianshi,        // 客户面试(客户面试)
                Offer,              // 确认offer(客户录用)
                Ruzhi               // 成功入职(成功入职)
            };

        /// <summary>
        /// 可以推荐的状态数组
        /// </summary>
        public readonly static string[] CanTuijian
            = new[]{
                FoujueHouxuanren,   // 否决人选(候选人被否决)
                Fangqi,             // 人选放弃(放弃候选人操作)
                KehuFoujue,         // 客户否决(客户否决)
            };

        /// <summary>
        /// 推荐的状态数组
        /// </summary>
        public readonly static string[] TuiJianStep
            = new[]{
                TuijiangeiGuwen,       // 推给顾问(推给顾问)
                TuijianGeiHeku,        // 推给客户(推给顾问)
            };

        /// <summary>
        /// 可以推给客户的状态
        /// </summary>
        public readonly static string[] CanTuijiangeikehu
            = new[]{
                JiaruXiangmu,       // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen,       // 推给顾问(推给顾问)
                FoujueHouxuanren,   // 否决人选(候选人被否决)
                Renxuanlizhi,       // 人选离职(成功入职状态下离职)
                KehuFoujue,         // 客户否决(客户否决)
                Fangqi,             // 人选放弃(放弃候选人操作)
            };

        /// <summary>
        /// 客户否决的状态
        /// </summary>
        public readonly static string[] KehuFoujueArr
            = new[]{
                KehuFoujue,         // 客户否决(客户否决)
                FoujueHouxuanren    // 否决人选(否决候选人操作)
            };

        /// <summary>
        ///沟通中状态
        /// </summary>
        public readonly static string[] CommunicateingArrForDelivery
            = new[]{
                JiaruXiangmu,       // 加入项目(创建新的职位候选人)
                TuijianGeiHeku,        // 推给客户(推给顾问)
                TuijiangeiGuwen        // 推给顾问(推给顾问)
            };

        /// <summary>
        /// Same as CommunicateingArrForDelivery except Communicateing replaces JiaruXiangmu.
        /// </summary>
        public readonly static string[] CommunicateingArrForStaff
            = new[]{
                Communicateing,       // 沟通中(猎头沟通中状态)
                TuijianGeiHeku,        // 推给客户(推给顾问)
                TuijiangeiGuwen        // 推给顾问(推给顾问)
            };

        /// <summary>
        /// offer状态
        /// </summary>
        public readonly static string[] OfferArr
            = new[]{
                Offer,              // 确认offer(发Offer操作)
                YifaOffer,          // 已发Offer(已发Offer状态下点开Offer)
                ClientConfirm,      // 客户确认(发送Offer成功后，点击Offer成功标识按钮)
                Ruzhi,              // 成功入职(成功入职)
                Renxuanlizhi        // 人选离职(成功入职状态下离职)
            };

        /// <summary>
        /// 能发送Offer的状态
        /// </summary>
        public readonly static string[] SendOffer
            = new[] {
                Offer,              // 确认offer(发Offer操作)
                YifaOffer,          // 已发Offer(已发Offer状态下点开Offer)
                ClientConfirm       // 客户确认(发送Offer成功后，点击Offer成功标识按钮)
            };

        /// <summary>
        /// Holds the two codes Ruzhi and Offer only, without YifaOffer or ClientConfirm.
        /// </summary>
        public readonly static string[] OfferAndRuzhi
            = new[] {
                Ruzhi,              // 成功入职(成功入职)
                Offer               // 确认offer(发Offer操作)
            };

        /// <summary>
        /// 成功入职状态数组
        /// </summary>
        public readonly static string[] RuzhiArr
            = new[]{
                Ruzhi,              // 成功入职(成功入职)
                OutWarrantyPeriod   // 人选过保(人选过保操作)
            };

        /// <summary>
        /// 曾经成功入职的状态数组
        /// </summary>
        public readonly static string[] EverRuzhiArr
            = new[]{
                Ruzhi,              // 成功入职(成功入职)
                Renxuanlizhi        // 人选离职(人选离职)
            };

        /// <summary>
        /// 面试状态数组
        /// </summary>
        public readonly static string[] InterViewArr
            = new[]{
                Yuyuemianshi,       // 预约面试(已发offer状态下点约面)
                KehuMianshi         // 客户面试(客户面试)
            };

        /// <summary>
        /// 被职位应聘流程的状态数组
        /// </summary>
        public readonly static string[] ApplicationStatusArr
            = new[]{
                JiaruXiangmu,       // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen,       // 推给顾问(推给顾问)
                TuijianGeiHeku         // 推给客户(推给顾问)
            };

        /// <summary>
        /// 公开信息流程状态
        /// </summary>
        public readonly static string[] OpenStatusArr
            = new[]{
                Fangqi,             // 人选放弃(放弃候选人操作)
                KehuFoujue,         // 客户否决(客户否决)
                Renxuanlizhi,       // 人选离职(成功入职状态下离职)
                JiaruXiangmu,       // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen,       // 推给顾问(推给顾问)
                TuijianGeiHeku,        // 推给客户(推给顾问)
                Yuyuemianshi,       // 预约面试(已发offer状态下点约面)
                KehuMianshi         // 客户面试(客户面试中)
            };

        /// <summary>
        /// 未执行入职的状态
        /// </summary>
        public readonly static string[] NotYetEntryArr
            = new[]{
                TuijianGeiHeku,        // 推给客户(推给顾问)
                Yuyuemianshi,       // 预约面试(已发offer状态下点约面)
                KehuMianshi,        // 客户面试(客户面试中)
                Offer               // 确认offer(发offer)
            };

        /// <summary>
        /// 否决放弃状态
        /// </summary>
        public readonly static string[] FouJueFangqi
            = new[]{
                KehuFoujue,         // 客户否决(客户否决)
                FoujueHouxuanren,   // 否决人选(否决候选人操作)
                Fangqi              // 人选放弃(放弃候选人操作)
            };

        /// <summary>
        /// 回退用，需要忽略的状态
        /// </summary>
        public readonly static string[] IgnoreStatus
            = new[]{
                KehuFoujue,         // 客户否决(客户否决)
                FoujueHouxuanren,   // 否决人选(否决候选人操作)
                Fangqi,         // 人选放弃(人选放弃操作)
                Renxuanlizhi,   // 人选离职(成功入职状态下离职)
                JiaruXiangmu,       // 加入项目(创建新的职位候选人)
                TuijiangeiGuwen        // 推给顾问(推给顾问)
            };

        /// <summary>
        /// Keys are current statuses, values are the statuses allowed next; the field is readonly
        /// but the dictionary itself stays mutable. Codes with no key, such as None, ApplyInvoice,
        /// InWarrantyPeriod, NoFeedback and CanRecommend, make the indexer throw
        /// KeyNotFoundException, so look them up with TryGetValue or ContainsKey.
        /// </summary>
        public readonly static Dictionary<string, string[]> JobCandidateStepStatusConfig = new Dictionary<string, string[]>();

        #endregion 流程状态数组

        /// <summary>
        /// 状态分类
        /// </summary>
        public readonly static string[] NeedCheckPicture = { KehuMianshi, Offer, OutWarrantyPeriod };
        /// <summary>
        /// Eight codes only; Fangqi, KehuFoujue, Yuyuemianshi, YifaOffer, ClientConfirm and several
        /// others are not included.
        /// </summary>
        public readonly static string[] All = { JiaruXiangmu, TuijianGeiHeku, FoujueHouxuanren, TuijiangeiGuwen, KehuMianshi, Offer, Ruzhi, Renxuanlizhi };
        /// <summary>
        /// Both recommendation steps, to the client and to the consultant.
        /// </summary>
        public readonly static string[] RecommentStatus = { TuijianGeiHeku, TuijiangeiGuwen };
        /// <summary>
        /// Eleven codes reached after joining the job; JiaruXiangmu, TuijiangeiGuwen and
        /// Communicateing are left out.
        /// </summary>
        public readonly static string[] AfterJoinJobStatus = { TuijianGeiHeku, FoujueHouxuanren, Fangqi, KehuMianshi, KehuFoujue, Offer, Ruzhi, Yuyuemianshi, YifaOffer, Renxuanlizhi, ClientConfirm };
        /// <summary>
        /// Getter-only but mutable; filled in the static constructor and read by
        /// GetStatusDescription.
        /// </summary>
        public static Dictionary<string, string> JobCandidateStepDictionary { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Runs once, after the static field initialisers, so both dictionaries exist here. Adding
        /// a duplicate key throws, which fails type initialisation and makes every later use of the
        /// class's static fields throw.
        /// </summary>
        static JobCandidateStepStatus()
        {
            // From JiaruXiangmu the candidate can go to the consultant or client, or be rejected
            // or withdraw.
            JobCandidateStepStatusConfig.Add(JiaruXiangmu, new string[] { TuijiangeiGuwen, TuijianGeiHeku, FoujueHouxuanren, Fangqi});
            JobCandidateStepStatusConfig.Add(TuijiangeiGuwen, new string[] { TuijianGeiHeku, FoujueHouxuanren, Fangqi});
            JobCandidateStepStatusConfig.Add(TuijianGeiHeku, new string[] { Yuyuemianshi, KehuFoujue,Fangqi});
            JobCandidateStepStatusConfig.Add(Yuyuemianshi, new string[] { KehuMianshi, KehuFoujue, Fangqi});
            // KehuMianshi lists itself, so a further interview can follow an interview.
            JobCandidateStepStatusConfig.Add(KehuMianshi, new string[] { Yuyuemianshi, KehuMianshi, Offer, KehuFoujue, Fangqi });
            JobCandidateStepStatusConfig.Add(YifaOffer, new string[] { Offer, KehuFoujue, Fangqi});
            JobCandidateStepStatusConfig.Add(Offer, new string[] { ClientConfirm, KehuFoujue, Fangqi});
            JobCandidateStepStatusConfig.Add(Ruzhi, new string[] { Renxuanlizhi, ApplyInvoice});
            JobCandidateStepStatusConfig.Add(FoujueHouxuanren, new string[] { TuijiangeiGuwen, TuijianGeiHeku });
            // An empty array: no transition is allowed after the candidate leaves.
            JobCandidateStepStatusConfig.Add(Renxuanlizhi, new string[] {  });
            JobCandidateStepStatusConfig.Add(KehuFoujue, new string[] { TuijianGeiHeku, Yuyuemianshi, KehuMianshi, Offer, Fangqi });
            // After a withdrawal the candidate can be taken back into recommendation, interview or
            // offer stages.
            JobCandidateStepStatusConfig.Add(Fangqi, new string[]{ TuijiangeiGuwen, TuijianGeiHeku, Yuyuemianshi, KehuMianshi, Offer});
            JobCandidateStepStatusConfig.Add(ClientConfirm, new string[] { Fangqi});
            // OutWarrantyPeriod allows the same next statuses as Ruzhi.
            JobCandidateStepStatusConfig.Add(OutWarrantyPeriod, new string[] { Renxuanlizhi, ApplyInvoice });
            JobCandidateStepStatusConfig.Add(Communicateing, new string[] {TuijiangeiGuwen, TuijianGeiHeku, FoujueHouxuanren, Fangqi});

            // None maps to an empty label; NoFeedback, CanRecommend and InWarrantyPeriod get no
            // entry at all.
            JobCandidateStepDictionary.Add(None, "");
            JobCandidateStepDictionary.Add(JiaruXiangmu, "加入项目");
            JobCandidateStepDictionary.Add(TuijianGeiHeku, "推给客户");
            JobCandidateStepDictionary.Add(FoujueHouxuanren, "否决人选");
            JobCandidateStepDictionary.Add(TuijiangeiGuwen, "推给顾问");
            JobCandidateStepDictionary.Add(Fangqi, "人选放弃");
            JobCandidateStepDictionary.Add(KehuMianshi, "客户面试");
            JobCandidateStepDictionary.Add(KehuFoujue, "客户否决");
            JobCandidateStepDictionary.Add(Offer, "确认Offer");
            JobCandidateStepDictionary.Add(Ruzhi, "成功入职");
            JobCandidateStepDictionary.Add(Yuyuemianshi, "预约面试");
            JobCandidateStepDictionary.Add(YifaOffer, "已发Offer");
            JobCandidateStepDictionary.Add(Renxuanlizhi, "人选离职");
            JobCandidateStepDictionary.Add(ClientConfirm, "客户确认");
            JobCandidateStepDictionary.Add(Communicateing, "沟通中");
            JobCandidateStepDictionary.Add(ApplyInvoice, "申请发票");
            JobCandidateStepDictionary.Add(OutWarrantyPeriod, "人选过保");
        }

        /// <summary>
        /// 获得流程步骤描述
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string GetStatusDescription(string status)
        {
            // Null or unknown codes give an empty string instead of throwing; e.g. "16"
            // (NoFeedback) has no entry and returns "".
            if (status == null || !JobCandidateStepDictionary.ContainsKey(status))
            {
                return string.Empty;
            }
            // Returns the stored label; the null branch is reached only if a null label was added
            // to the dictionary.
            return JobCandidateStepDictionary[status] == null ? null : JobCandidateStepDictionary[status].ToString();
        }
    }
}
