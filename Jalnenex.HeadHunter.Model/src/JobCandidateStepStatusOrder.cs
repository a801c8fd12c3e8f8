/*
 * Maps candidate-step status codes, keyed as strings, to rank values used for ordering; the static
 * constructor fills the table once, before the type is first used.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class JobCandidateStepStatusOrder
    {
        /// <summary>
        /// 状态及序号
        /// </summary>
        public static readonly Dictionary<string, int> Dic;

        static JobCandidateStepStatusOrder()
        {
            // Ranks do not follow the numeric codes: "3" gets 900 and so sorts after "12" at 850,
            // and "0" sits near the end at 1200. Keys must stay unique, because Add throws on a
            // duplicate and a throw here fails type initialization for every later use.
            Dic = new Dictionary<string, int>();
            Dic.Add("1", 100);
            Dic.Add("2", 200);
            Dic.Add("4", 300);
            Dic.Add("10", 400);
            Dic.Add("6", 500);
            Dic.Add("11", 600);
            Dic.Add("8", 700);
            Dic.Add("13", 750);
            Dic.Add("9", 800);
            Dic.Add("12", 850);
            Dic.Add("3", 900);
            Dic.Add("7", 1000);
            Dic.Add("5", 1100);
            Dic.Add("0", 1200);
            Dic.Add("14", 1300);
            Dic.Add("21", 2100);
        }
    }
}
