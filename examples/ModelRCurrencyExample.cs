using System;
using System.Linq;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelRCurrency [quarterly rank]: the R-currency rules of RCurrencyRuleService under their groups, and the
    /// quarterly ranking reward for the given rank.
    /// </summary>
    public static class ModelRCurrencyExample
    {
        public static void Run(string[] args)
        {
            var rules = new RCurrencyRuleService().RuleList;
            foreach (var top in rules.Where(r => r.SubRuleType == 0))
            {
                Console.WriteLine("{0} {1}: {2}", top.RuleType, top.RuleTitle, top.RewardAmount);
                foreach (var sub in rules.Where(r => r.SubRuleType == top.RuleType))
                    Console.WriteLine("  {0}.{1} {2}: {3}", top.RuleType, sub.RuleType, sub.RuleTitle, sub.RewardAmount);
            }
            if (args.Length > 0)
            {
                var rank = int.Parse(args[0]);
                var rule = rules.Where(r => r.SubRuleType == 3).FirstOrDefault(r => rank == 1 ? r.RuleType == 1 : r.RankingMin <= rank && rank <= r.RankingMax);
                Console.WriteLine("quarterly rank {0}: {1}", rank, rule == null ? "no reward" : rule.RuleTitle + " " + rule.RewardAmount);
            }
        }
    }
}
