/*
 * Prints what codes mean in one of the model's code tables, chosen by args[0], with the remaining
 * arguments as the codes. "vip" and "call" print their own lines and return. "EducationLevel"
 * first prints the highest code and each code's parse result and sort score, then continues to the
 * shared loop. That loop describes each code through Describe, which maps a table name to that
 * table's lookup.
 */
using System;
using System.Linq;
using Jalnenex.HeadHunter.Model;

namespace Examples
{
    /// <summary>
    /// ModelCodes &lt;table&gt; &lt;code...&gt;: the texts of the given codes in one of Jalnenex.HeadHunter.Model's code tables (Gender, Location,
    /// Industry, Occupation, EducationLevel, MBAStatus, LanguageCategory, LanguageProficiency, ResumeWorkStatus,
    /// MaritalStatus, FertilityStatus); for EducationLevel also the highest of them and their scores.
    /// ModelCodes vip &lt;amount...&gt;: ClientVipLevel.GetVipLevel. ModelCodes call &lt;channel&gt; &lt;code&gt;: CallStatusCode.GetCode.
    /// </summary>
    public static class ModelCodesExample
    {
        public static void Run(string[] args)
        {
            // For "call", codes[0] is the channel and codes[1] the status code. For example, "call
            // 2 X" parses 2 as the channel number.
            var codes = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "vip":
                    foreach (var a in codes) Console.WriteLine("{0}: VIP level {1}", a, ClientVipLevel.GetVipLevel(decimal.Parse(a)));
                    return;
                case "call":
                    // The result is compared only with JieTing; any other code, including an
                    // unknown one, prints 未接听.
                    Console.WriteLine("channel {0} code {1}: {2}", codes[0], codes[1], CallStatusCode.GetCode(int.Parse(codes[0]), codes[1]) == CallStatusCode.JieTing ? "接听" : "未接听");
                    return;
                case "EducationLevel":
                    Console.WriteLine("highest: {0}", EducationLevel.GetMax(codes));
                    foreach (var c in codes)
                    {
                        string parsed;
                        Console.WriteLine("{0}: parses {1}, score {2}", c, EducationLevel.TryParse(c, out parsed), EducationLevel.GetSortOrderScore(c));
                    }
                    // This break leaves only the switch, so EducationLevel codes also reach the
                    // description loop below, while vip and call have already returned.
                    break;
            }
            foreach (var c in codes)
            {
                string text;
                // Only ArgumentOutOfRangeException from an unknown code is turned into "(undefined
                // code)". The ArgumentException that Describe throws for an unknown table name
                // propagates and ends the run. With no codes given, nothing is printed at all.
                try { text = Describe(args[0], c); }
                catch (ArgumentOutOfRangeException) { text = "(undefined code)"; }
                Console.WriteLine("{0} {1}: {2}", args[0], c, text);
            }
        }

        private static string Describe(string table, string code)
        {
            switch (table)
            {
                case "Gender": return Gender.FromString(code).GetDescription();
                case "Location": return Location.FromString(code).GetDescription();
                case "Industry": return Industry.FromString(code).GetDescription();
                case "Occupation": return OccupationDataDefinition.FromString(code).GetDescription();
                case "EducationLevel": return EducationLevel.FromString(code).GetDescription();
                case "MBAStatus": return MBAStatus.FromString(code).GetDescription();
                case "LanguageCategory": return LanguageCategory.FromString(code).GetDescription();
                case "LanguageProficiency": return LanguageProficiency.FromString(code).GetDescription();
                case "ResumeWorkStatus": return ResumeWorkStatus.FromString(code).GetDescription();
                // These two tables are checked with IsDefined before the lookup, so an undefined
                // code gives the same text without an exception.
                case "MaritalStatus": return MaritalStatus.IsDefined(code) ? MaritalStatus.MaritalStatusText(code) : "(undefined code)";
                case "FertilityStatus": return FertilityStatus.IsDefined(code) ? FertilityStatus.GetText(code) : "(undefined code)";
                default: throw new ArgumentException("unknown table: " + table);
            }
        }
    }
}
