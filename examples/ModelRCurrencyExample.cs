/*
 * Lists RCurrencyRuleService's rules as a two-level tree. Rules with SubRuleType 0 form the top
 * level, and under each go the rules whose SubRuleType equals its RuleType.
 */
using System;
using System.Linq;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelRCurrency: the R-currency rules of RCurrencyRuleService under their groups.
    /// </summary>
    public static class ModelRCurrencyExample
    {
        public static void Run(string[] args)
        {
            var rules = new RCurrencyRuleService().RuleList;
            foreach (var top in rules.Where(r => r.SubRuleType == 0))
            {
                Console.WriteLine("{0} {1}: {2}", top.RuleType, top.RuleTitle, top.RewardAmount);
                // A rule whose SubRuleType matches no top-level RuleType is never printed.
                foreach (var sub in rules.Where(r => r.SubRuleType == top.RuleType))
                    Console.WriteLine("  {0}.{1} {2}: {3}", top.RuleType, sub.RuleType, sub.RuleTitle, sub.RewardAmount);
            }
        }
    }
}
