/*
 * Supplies a fixed catalogue of 31 R-currency reward rules that is built entirely in code. Entries
 * with SubRuleType 0 are top-level items, one for each RuleType from 1 to 8. Every other entry has
 * a SubRuleType from 2 to 8 that equals the RuleType of one top-level item, sits directly after
 * that item, and numbers its own RuleType from 1. So RuleType alone repeats across the list, while
 * the pair of RuleType and SubRuleType is unique. The class keeps no state, and RuleList rebuilds
 * the whole list each time it is read.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Model.ExtendModel;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// Nothing here reads a database, a file or configuration, so the reward rules change only by
    /// editing the literal entries in init. Every amount, title and ranking range a caller sees
    /// comes from that one method.
    /// </summary>
    public class RCurrencyRuleService
    {
        /// <summary>
        /// Each read returns a new list of new objects. A caller that adds, removes or edits
        /// entries affects only its own copy, and two reads never return the same instance. A read
        /// inside a loop builds all 31 objects again on every pass. To find one rule, match both
        /// numbers: RuleType 1 with SubRuleType 4 is the monthly performance reward of 100, while
        /// RuleType 1 with SubRuleType 0 is account registration, also 100.
        /// </summary>
        public List<RCurrencyRule> RuleList
        {
            // The getter calls init with no backing field, which is why no result survives between
            // reads. RuleTitle is no key either: 每月职能分配 appears under SubRuleType 6, 7 and 8 (200,
            // 400 and 400), and 合规奖励1 and 合规奖励2 each appear under both 6 and 7 with different
            // amounts (1000 and 2000).
            get { return init(); }
        }

        /// <summary>
        /// The constructor has nothing to set up, because the rules are produced on demand by init
        /// and not stored at construction.
        /// </summary>
        public RCurrencyRuleService()
        {

        }

        /// <summary>
        /// Builds the list in block order, each top-level item followed by its dependents. The
        /// counts per SubRuleType are: 0 has 8, 2 has 2, 3 has 5, 4 has 6, 5 has 3, 6 has 3, 7 has
        /// 3 and 8 has 1, for 31 in all. No entry has SubRuleType 1, so top-level RuleType 1 has no
        /// dependents. Only top-level RuleTypes 1 and 3 carry amounts (100 and 2); the other
        /// top-level items carry 0. The figure in each Remarks text repeats RewardAmount (for
        /// example 2R币 with 2), so changing an amount means changing both.
        /// </summary>
        private List<RCurrencyRule> init()
        {
            // Only the quarterly entries under SubRuleType 3 set RankingMin and RankingMax, as the
            // ranges 2–3, 4–10, 11–30 and 31–50, which join end to end without overlap. The
            // first-place entry (500) sets neither. Because the ranges don't overlap, any rank
            // falls in at most one of them: rank 7 satisfies 4 ≤ 7 ≤ 10 only, which is the 200
            // entry. Rank 1 and any rank above 50 fall in no range.
            return new List<RCurrencyRule>()
                       {
                           new RCurrencyRule()
                               {
                                   // This is the registration entry, top-level RuleType 1 with a
                                   // reward of 100. Nothing in this class performs the yearly
                                   // return to 100 that this Remarks text describes; the class
                                   // only returns the data.
                                   Remarks = "注册赠送100R币，每自然年结束，账户自动变为100R币",
                                   RewardAmount = 100,
                                   RuleTitle = "注册账户",
                                   RuleType = 1,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "点子大王",
                                   RewardAmount = 0,
                                   RuleTitle = "点子大王",
                                   RuleType = 2,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "点子采纳奖励100R币",
                                   RewardAmount = 100,
                                   RuleTitle = "点子采纳奖励",
                                   RuleType = 1,
                                   SubRuleType = 2
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "点子实施奖励200R币",
                                   RewardAmount = 200,
                                   RuleTitle = "点子实施奖励",
                                   RuleType = 2,
                                   SubRuleType = 2
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "录入全新简历每份奖励2R币",
                                   RewardAmount = 2,
                                   RuleTitle = "简历录入",
                                   RuleType = 3,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "季度奖励第一名500R币",
                                   RewardAmount = 500,
                                   RuleTitle = "季度奖励第一名",
                                   RuleType = 1,
                                   SubRuleType = 3
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "季度奖励第二名、第三名300R币",
                                   RewardAmount = 300,
                                   RuleTitle = "季度奖励第二名、第三名",
                                   RankingMin=2,
                                   RankingMax=3,
                                   RuleType = 2,
                                   SubRuleType = 3
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "季度奖励第四名到第十名200R币",
                                   RewardAmount = 200,
                                   RuleTitle = "季度奖励第四名到第十名",
                                   RankingMin=4,
                                   RankingMax=10,
                                   RuleType = 3,
                                   SubRuleType = 3
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "季度奖励第十一名到第三十名100R币",
                                   RewardAmount = 100,
                                   RuleTitle = "季度奖励第十一名到第三十名",
                                   RankingMin=11,
                                   RankingMax=30,
                                   RuleType = 4,
                                   SubRuleType = 3
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "季度奖励第三十一名到第五十名50R币",
                                   RewardAmount = 50,
                                   RuleTitle = "季度奖励第三十一名到第五十名",
                                   RankingMin=31,
                                   RankingMax=50,
                                   RuleType = 5,
                                   SubRuleType = 3
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "职能部门",
                                   RewardAmount =0,
                                   RuleTitle = "职能部门",
                                   RuleType = 4,
                                   SubRuleType = 0
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "完成当月绩效90%以上奖励100R币",
                                   RewardAmount = 100,
                                   RuleTitle = "绩效考核当月",
                                   RuleType = 1,
                                   SubRuleType = 4
                               },
                                new RCurrencyRule()
                               {
                                   Remarks = "各分公司职能排名前20%绩优发放100R币/季度（集团职能总发放）",
                                   RewardAmount = 100,
                                   RuleTitle = "绩效考核季度",
                                   RuleType = 2,
                                   SubRuleType = 4
                               },
                                new RCurrencyRule()
                               {
                                   Remarks = "全勤奖励100R币/月",
                                   RewardAmount = 100,
                                   RuleTitle = "考勤激励",
                                   RuleType = 3,
                                   SubRuleType = 4
                               },
                                new RCurrencyRule()
                               {
                                   Remarks = "职级晋升奖励200R币（半年度统计）",
                                   RewardAmount = 200,
                                   RuleTitle = "职级晋升",
                                   RuleType = 4,
                                   SubRuleType = 4
                               },
                                new RCurrencyRule()
                               {
                                   Remarks = "内部推荐人员入职，试用期过后奖励500R币",
                                   RewardAmount = 500,
                                   RuleTitle = "内部推荐",
                                   RuleType = 5,
                                   SubRuleType = 4
                               },
                                new RCurrencyRule()
                               {
                                   Remarks = "内部推荐人员入职，满一年奖励1000R币",
                                   RewardAmount = 1000,
                                   RuleTitle = "内部推荐满一年",
                                   RuleType = 6,
                                   SubRuleType = 4
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "业务部门",
                                   RuleTitle = "业务部门",
                                   RewardAmount =0,
                                   RuleType = 5,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "推荐流程Offer 20R币/次",
                                   RewardAmount = 20,
                                   RuleTitle = "推荐流程Offer",
                                   RuleType = 1,
                                   SubRuleType = 5
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "推荐流程入职50R币/次",
                                   RewardAmount = 50,
                                   RuleTitle = "推荐流程入职",
                                   RuleType = 2,
                                   SubRuleType = 5
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "推荐流程大鲨鱼200R币/次",
                                   RewardAmount = 200,
                                   RuleTitle = "推荐流程大鲨鱼",
                                   RuleType = 3,
                                   SubRuleType = 5
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "分公司总",                                   
                                   RewardAmount =0,
                                   RuleTitle = "分公司总",
                                   RuleType = 6,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "每月职能分配200R币（不与大区总裁月例共享）",
                                   RewardAmount = 200,
                                   RuleTitle = "每月职能分配",
                                   RuleType = 1,
                                   SubRuleType = 6
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "年中无违规无投诉奖励1000R币",
                                   RewardAmount = 1000,
                                   RuleTitle = "合规奖励1",
                                   RuleType = 2,
                                   SubRuleType = 6
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "年末无违规无投诉奖励1000R币",
                                   RewardAmount = 1000,
                                   RuleTitle = "合规奖励2",
                                   RuleType = 3,
                                   SubRuleType = 6
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "大区总裁",
                                   RewardAmount =0,
                                   RuleTitle = "大区总裁",
                                   RuleType = 7,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "每月职能分配400R币",
                                   RewardAmount = 400,
                                   RuleTitle = "每月职能分配",
                                   RuleType = 1,
                                   SubRuleType = 7
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "年中合规大区奖励2000R币",
                                   RewardAmount = 2000,
                                   RuleTitle = "合规奖励1",
                                   RuleType = 2,
                                   SubRuleType = 7
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "年度合规大区奖励2000R币",
                                   RewardAmount = 2000,
                                   RuleTitle = "合规奖励2",
                                   RuleType = 3,
                                   SubRuleType = 7
                               },
                            new RCurrencyRule()
                               {
                                   Remarks = "职能总",
                                   RewardAmount =0,                                   
                                   RuleTitle = "职能总",
                                   RuleType = 8,
                                   SubRuleType = 0
                               },
                           new RCurrencyRule()
                               {
                                   Remarks = "每月职能分配400R币",
                                   RewardAmount = 400,
                                   RuleTitle = "每月职能分配",
                                   RuleType = 1,
                                   SubRuleType = 8
                               },

                       };
        }
    }
}
