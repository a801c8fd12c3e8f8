/*
 * Groups statistic codes into report categories and lists the categories with their display names.
 * Category keys 1 and 2 have the same values as StatisticType.CreateResume and
 * StatisticType.BdClient, so those constants act as category keys in the tables below.
 * ChildNodeOfModel maps a category key to the StatisticType codes shown under it.
 */
namespace Jalnenex.HeadHunter.Model {
    using System.Collections.Generic;

    public class StatisticTypeModel : LinkItem {
        /// <summary>
        /// Category keys. Values 1 to 6 are not in the same order as the constant names.
        /// </summary>
        public const int ResumeStatistic = 1;
        public const int ClientStatistic = 2;
        public const int ComprehensiveStatistic = 5;
        public const int RecommendStatistic = 4;
        public const int JobStatistic = 3;
        public const int MemoStatistic = 6;

        /// <summary>
        /// Per-instance child node strings. Nothing in this class fills them.
        /// </summary>
        public string[] ChildNodes { set; get; }
        /// <summary>
        /// Has entries for keys 1 to 5 only. Indexing with 6 (MemoStatistic) or 7 throws
        /// KeyNotFoundException. A code can belong to several categories; for example,
        /// RuzhiSuccessful appears under 3, 4 and 5.
        /// </summary>
        public static readonly Dictionary<int, int[]> ChildNodeOfModel = new Dictionary<int, int[]>
                                                                             {
                                                                                 {3,new []{StatisticType.RuzhiSuccessful,StatisticType.EditJobs,StatisticType.RefreshJobs}},
                                                                                 {5,new []{StatisticType.CreateResume, StatisticType.BdClient,StatisticType.CreateClient,StatisticType.CreateJob,StatisticType.RecommendCandidate,StatisticType.ClientMianshi,StatisticType.QuedingOffer,StatisticType.RuzhiSuccessful}},
                                                                                 {StatisticType.CreateResume,new []{StatisticType.CreateResume,StatisticType.ViewResume,StatisticType.ExternalDownCount,StatisticType.ResumeCommunication,StatisticType.GenerateReportCount,StatisticType.GenerateReportOfpdfCount,StatisticType.GenerateReportOfwdCount,StatisticType.ResumeAttachmentCount,StatisticType.ErrorRecoveryCount,StatisticType.MemberCandidates}},

                                                                                 {ClientStatistic,new []{StatisticType.AllClientCount,StatisticType.CreateClient,StatisticType.TransferClientCount,StatisticType.AdvertisingCall,StatisticType.BdClient,StatisticType.SignClientCount,StatisticType.SuspendClientCount,StatisticType.StopClientCount,StatisticType.VisitCommunicationCount,StatisticType.ClientAttachement,StatisticType.EmailCount,StatisticType.MPhoneCount}},
                                                                                 {RecommendStatistic,new []{StatisticType.EffectivePosition,StatisticType.RecommendCandidate,StatisticType.ToClient,StatisticType.RuzhiSuccessful,StatisticType.QuedingOffer,StatisticType.AdviserVeto,StatisticType.ClientMianshi,StatisticType.AdviserInterView,StatisticType.GiveUp,StatisticType.RecommendCommunication}}
                                                                                 
                                                                             };


        /// <summary>
        /// Display order of the categories in menus. Key and Value come from LinkItem. Key 7 has no
        /// named constant here and no ChildNodeOfModel entry.
        /// </summary>
        public static readonly List<StatisticTypeModel> StatisticTypeModels = new List<StatisticTypeModel> {
                                                                                    new StatisticTypeModel{Key=ComprehensiveStatistic,Value="综合统计"},
                                                                                    new StatisticTypeModel{Key=StatisticType.CreateResume,Value="简历统计"},
                                                                                    new StatisticTypeModel{Key=StatisticType.BdClient,Value="客户统计"},
                                                                                    new StatisticTypeModel{Key=RecommendStatistic,Value="推荐统计"},
                                                                                    new StatisticTypeModel{Key=JobStatistic,Value="职位统计"},
                                                                                    new StatisticTypeModel{Key=MemoStatistic,Value="留言统计"},
                                                                                    new StatisticTypeModel{Key=7,Value="员工统计"},
            
                                                                                };
    }
}
