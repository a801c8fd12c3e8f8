using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 官网统计Model
    /// </summary>
    public class StatisticB
    {
        /// <summary>
        /// Every field is nullable, so a row may group by staff, by company or by both, and unset
        /// keys stay null.
        /// </summary>
        public int? StaffId { set; get; }
        /// <summary>
        /// Kept nullable; callers must check for null before comparing or switching on it.
        /// </summary>
        public int? Type { set; get; }
        public int? CompanyId { set; get; }
        public string StaffName { set; get; }
        public string CompanyName { set; get; }
    }
    /// <summary>
    /// 中英文统计
    /// </summary>
    public class StatisticInfo : StatisticB
    {
        /// <summary>
        /// Nullable decimal, so an empty result reads as null rather than zero; treat null as no
        /// data when summing.
        /// </summary>
        public decimal? SumStatisticData { set; get; }
        public string Status { set; get; }
        public int? PositionId { get; set; }
        public string PositionName { get; set; }
    }
    /// <summary>
    /// 中文综合统计
    /// </summary>
    public sealed class ComprehensiveStatisticInfo : StatisticInfo
    {
        //简历
        public int? CreateResumeCount { set; get; }
        //客户
        public int? CreateClientBbCount { set; get; }
        /// <summary>
        /// Also present under the same name in ClientStatisticInfo; the two classes are separate
        /// types and do not share this value.
        /// </summary>
        public int? CreateClientCount { set; get; }

        /// <summary>
        /// Counts here are nullable ints, so a missing count is null, not zero.
        /// </summary>
        public int? CreateJobCount { set; get; }

        
        /// <summary>
        /// The step counts are kept apart; JobStepCount is not shown to equal the sum of the
        /// interview, offer and entry counts.
        /// </summary>
        public int? JobStepCount { set; get; }
        public int? JobStepInterViewCount { set; get; }
        public int? JobStepOfferCount { set; get; }
        public int? JobStepEntrySucessCount { set; get; }
    }

    /// <summary>
    /// 中文客户统计
    /// </summary>
    public class ClientStatisticInfo : StatisticInfo
    {
        /// <summary>
        /// All counts are nullable; add them with null handling, because null plus a number gives
        /// null in C#.
        /// </summary>
        public int? AllClientCount { set; get; }
        public int? CreateClientCount { set; get; }
        public int? TransferClientCount { set; get; }
        public int? AdvertisingCall { set; get; }
        public int? CreateClientBbCount { set; get; }
        public int? SignClientCount { set; get; }
        public int? SuspendClientCount { set; get; }
        public int? StopClientCount { set; get; }
        public int? VisitCommunicationCount { set; get; }
        public int? ClientAttachement { set; get; }
        public int? EmailCount { set; get; }
        public int? MPhoneCount { set; get; }

    }
    /// <summary>
    /// 中文推荐统计
    /// </summary>
    public class RecommendStatisticInfo : StatisticInfo
    {
        /// <summary>
        /// 职位推荐统计
        /// </summary>
        public int? EffectivePosition { set; get; }
        /// <summary>
        /// 推荐候选人
        /// </summary>
        public int? RecommendCandidates { set; get; }
        /// <summary>
        /// 提交客户
        /// </summary>
        public int? ToClient { set; get; }
        /// <summary>
        /// 成功入职
        /// </summary>
        public int? SuccessfulEntry { set; get; }
        /// <summary>
        /// offer 确认
        /// </summary>
        public int? OfferSure { set; get; }
        /// <summary>
        /// 顾问否决
        /// </summary>
        public int? AdviserVeto { set; get; }
        /// <summary>
        /// 客户面试
        /// </summary>
        public int? ClientInterview { get; set; }
        /// <summary>
        /// 顾问面试
        /// </summary>
        public int? AdviserInterView { set; get; }
        /// <summary>
        /// 放弃人选
        /// </summary>
        public int? GiveUpMan { set; get; }

        /// <summary>
        /// 推荐数量
        /// </summary>
        public int? Recommendations { set; get; }
    }
    /// <summary>
    /// 职位统计
    /// </summary>
    public class JobStatisticInfo : StatisticInfo
    {
        /// <summary>
        /// 总职位数
        /// </summary>
        public decimal? AllJobs { set; get; }
        /// <summary>
        /// 创建的职位数
        /// </summary>
        public decimal? CreateJobs { set; get; }

        /// <summary>
        /// 代招职位数
        /// </summary>
        public decimal? CooperateJobs { set; get; }
        /// <summary>
        /// 停招职位数
        /// </summary>
        public decimal? SuspentJobs { set; get; }
        /// <summary>
        /// 关闭职位数
        /// </summary>
        public decimal? StopJobs { set; get; }
        /// <summary>
        /// 成功职位数
        /// </summary>
        public decimal? SucJobs { set; get; }
        /// <summary>
        /// 新增职位附件
        /// </summary>
        public decimal? AttachmentsOfJobs { set; get; }
        /// <summary>
        /// 新增职位动态数
        /// </summary>
        public decimal? CommunicationOfJobs { set; get; }
        /// <summary>
        /// 有效编辑职位数
        /// </summary>
        public decimal? EditJobs { set; get; }

        /// <summary>
        /// 刷新职位数
        /// </summary>
        public int? RefreshJobs { set; get; }
    }
    /// <summary>
    /// 备忘录统计
    /// </summary>
    public class MemoStatisticInfo : StatisticInfo
    {
        /// <summary>
        /// 总共备忘数据
        /// </summary>
        public int? AllMemo { set; get; }
        /// <summary>
        /// 客户备忘数据
        /// </summary>
        public int? ClientMemo { set; get; }
        /// <summary>
        /// 职位备忘数据
        /// </summary>
        public int? JobMemo { set; get; }
        /// <summary>
        /// 简历备忘数据
        /// </summary>
        public int? ResumeMemo { set; get; }
        /// <summary>
        /// 同事备忘数据
        /// </summary>
        public int? WorkmateMemo { set; get; }

    }

}
