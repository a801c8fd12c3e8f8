namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    /// <summary>
    /// 浏览量排名规则层金币规则
    /// </summary>
    public class RCurrencyRule
    {
        /// <summary>
        /// 大类型规则
        /// </summary>
        public int RuleType { get; set; }

        /// <summary>
        /// 小类型规则
        /// </summary>
        public int SubRuleType { get; set; }

        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleTitle { get; set; }

        /// <summary>
        /// 规则排名区间
        /// </summary>
        public int RankingMin { get; set; }
        /// <summary>
        /// Upper end of the ranking range, paired with RankingMin.
        /// </summary>
        public int RankingMax { get; set; }

        /// <summary>
        /// 奖励金币
        /// </summary>
        public int RewardAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 该规则是否显示
        /// </summary>
        public bool RuleDisplay { get; set; } = true;
    }
}
