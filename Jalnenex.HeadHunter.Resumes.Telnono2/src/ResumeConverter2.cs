/*
 * Converts a resume produced by the Telnono HTML parser (HtmlResumeParser2) into the HeadHunter
 * ResumeInfo model. A caller first loads content with one of the LoadResume overloads, which keeps
 * the parsed Telnono.Model.Resume only when the parser reports it valid, and then calls GetResume.
 * GetResume builds a new ResumeInfo field by field through the private Convert* helpers. Those
 * helpers translate source codes into target codes through static lookup tables that the static
 * constructor fills once and every instance shares. Some lookups fall back to a default for codes
 * they do not know, while others use the dictionary indexer, so an unmapped code in those throws
 * KeyNotFoundException and ends the whole conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Jalnenex.HeadHunter.Model;
namespace Jalnenex.HeadHunter.Resumes.Telnono2
{
    using Model = global::Telnono.Model;

    /// <summary>
    /// 智联的简历转化类。
    /// </summary>
    public class ResumeConverter2
    {
        /// <summary>
        /// 智联系统返回的简历对象。
        /// </summary>
        private Model.Resume sourceResume;

        /// <summary>
        /// 解析智联默认的htlm格式简历。
        /// </summary>
        private global::Telnono.HtmlResume2013A.HtmlResumeParser2 parser =
            new global::Telnono.HtmlResume2013A.HtmlResumeParser2();

        /// <summary>
        /// 从文件加载简历。
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="enc"></param>
        public void LoadResume(string filename, System.Text.Encoding enc)
        {
            // Hands the file path and encoding to the parser, which reads and parses it. The
            // parser instance belongs to this converter, so each LoadResume call replaces whatever
            // the parser held from the previous call.
            parser.Load(filename, enc);
            // The converted resume is kept only when parsing succeeded. On an invalid parse,
            // sourceResume is left as it was: null if nothing valid was loaded before, or the
            // resume from an earlier successful load.
            if (parser.IsValid) {
                sourceResume = parser.GetResume();
            }
        }

        /// <summary>
        /// 从字符串加载简历。
        /// </summary>
        /// <param name="content"></param>
        public void LoadResume(string content)
        {
            // Same flow as the file overload, but the parser works on HTML text already in memory,
            // so no encoding is needed.
            parser.Load(content);
            // As in the file overload, a failed parse leaves any earlier sourceResume in place, so
            // GetResume may still return that earlier resume.
            if (parser.IsValid) {
                sourceResume = parser.GetResume();
            }
        }

        /// <summary>
        /// 加载简历是否有效。
        /// </summary>
        public bool IsValid
        {
            // Reports the parser's state after the most recent Load call. It does not read
            // sourceResume, so it can be false while GetResume still returns a resume from an
            // earlier valid load.
            get { return parser.IsValid; }
        }

        /// <summary>
        /// 平均薪资对照字典。
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, int>
            AnnualSalaryDict = new Dictionary<string, int>();
        /// <summary>
        /// 期望薪资对照字典。
        /// </summary>
        private static readonly Dictionary<string, SalaryRange>
            DesiredSalaryDict = new Dictionary<string, SalaryRange>();

        /// <summary>
        /// 学位对照字典。
        /// </summary>
        private static readonly Dictionary<Model.Degree, string>
            DegreeDict = new Dictionary<Model.Degree, string>();

        /// <summary>
        /// 职位对照字典。
        /// </summary>
        private static readonly Dictionary<string, string>
            OccupationDict = new Dictionary<string, string>();

        /// <summary>
        /// 行业对照字典。
        /// </summary>
        private static readonly Dictionary<string, string>
            IndustryDict = new Dictionary<string, string>();

        /// <summary>
        /// 地区对照字典。
        /// </summary>
        private static readonly Dictionary<string, string>
            LocationDict = new Dictionary<string, string>();

        /// <summary>
        /// 语言对照字典。
        /// </summary>
        private static readonly Dictionary<Model.LanguageCategory, string>
            LanguageDict = new Dictionary<Model.LanguageCategory, string>();

        /// <summary>
        /// 性别对照字典。
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<Telnono.Model.Gender, string>
            GenderDict = new System.Collections.Generic.Dictionary<Telnono.Model.Gender, string>();

        /// <summary>
        /// 语言水平对照字典。
        /// </summary>
        private static readonly Dictionary<Model.LanguageLevel, string>
            LanguageProficiencyDict = new Dictionary<Model.LanguageLevel, string>();

        /// <summary>
        /// MBA对照字典。
        /// </summary>
        private static readonly Dictionary<Model.Degree, string>
            MBADict = new Dictionary<Model.Degree, string>();

        /// <summary>
        /// 工作状态对照字典。
        /// </summary>
        private static readonly Dictionary<Model.Daogang, string>
            WorkStatusDict = new Dictionary<Model.Daogang, string>();

        /// <summary>
        /// 提取手机号的正则。
        /// </summary>
        private static readonly Regex MobileNumberRegex
            = new Regex(@"1(?:\d{10})", RegexOptions.Compiled);

        /// <summary>
        /// Runs once, before the type is first used, and fills every lookup table; the rest of the
        /// class only reads them. Dictionary.Add throws ArgumentException on a duplicate key. In a
        /// static constructor that surfaces as TypeInitializationException, and the class cannot be
        /// used for the rest of the process. Any new entry must therefore use a key that is not
        /// already present in its table.
        /// </summary>
        static ResumeConverter2()
        {
            // AnnualSalaryDict turns the salary code of the most recent work experience into one
            // integer, which ConvertAnnualSalary stores as AnnualSalary. Lookups are exact string
            // matches. For example, an experience with Salary "0400106000" yields 60000, and
            // "1000115000" yields 150000. The key "0000000000" maps to 0, the same result
            // ConvertAnnualSalary returns for an unknown code or for a resume with no experience.
            AnnualSalaryDict.Add("0000001000", 11988);
            AnnualSalaryDict.Add("0100002000", 18000);
            AnnualSalaryDict.Add("0200104000", 36000);
            AnnualSalaryDict.Add("0400106000", 60000);
            AnnualSalaryDict.Add("0600108000", 84000);
            AnnualSalaryDict.Add("0800110000", 108000);
            AnnualSalaryDict.Add("1000115000", 150000);
            AnnualSalaryDict.Add("1500125000", 240000);
            AnnualSalaryDict.Add("2500199999", 360000);
            AnnualSalaryDict.Add("3500150000", 480000);
            AnnualSalaryDict.Add("5000170000", 720000);
            // These two keys are 11 and 12 characters long, while the others are 10. Matching is
            // on the whole string, so a source value must have exactly this text to hit the entry.
            AnnualSalaryDict.Add("70001100000", 1020000);
            AnnualSalaryDict.Add("100001150000", 1200000);
            AnnualSalaryDict.Add("0000000000", 0);

            // DesiredSalaryDict uses the same 14 keys as AnnualSalaryDict but maps each one to a
            // From/To pair. GetResume copies that pair into DesiredSalaryFrom and DesiredSalaryTo.
            // Each To equals the next entry's From. For example, "0100002000" gives 12000–24000
            // and "0200104000" gives 24000–48000.
            DesiredSalaryDict.Add("0000001000", new SalaryRange { From = 0, To = 12000 });
            DesiredSalaryDict.Add("0100002000", new SalaryRange { From = 12000, To = 24000 });
            DesiredSalaryDict.Add("0200104000", new SalaryRange { From = 24000, To = 48000 });
            DesiredSalaryDict.Add("0400106000", new SalaryRange { From = 48000, To = 72000 });
            DesiredSalaryDict.Add("0600108000", new SalaryRange { From = 72000, To = 96000 });
            DesiredSalaryDict.Add("0800110000", new SalaryRange { From = 96000, To = 120000 });
            DesiredSalaryDict.Add("1000115000", new SalaryRange { From = 120000, To = 180000 });
            DesiredSalaryDict.Add("1500125000", new SalaryRange { From = 180000, To = 300000 });
            DesiredSalaryDict.Add("2500199999", new SalaryRange { From = 300000, To = 420000 });
            DesiredSalaryDict.Add("3500150000", new SalaryRange { From = 420000, To = 600000 });
            DesiredSalaryDict.Add("5000170000", new SalaryRange { From = 600000, To = 840000 });
            DesiredSalaryDict.Add("70001100000", new SalaryRange { From = 840000, To = 1200000 });
            // In this entry To is 0 while From is 1200000. To is not always greater than From, so
            // code that reads DesiredSalaryTo has to allow a zero upper value here, as it does for
            // "0000000000", where both values are 0.
            DesiredSalaryDict.Add("100001150000", new SalaryRange { From = 1200000, To = 0 });
            DesiredSalaryDict.Add("0000000000", new SalaryRange { From = 0, To = 0 });

            // DegreeDict maps a Telnono.Model.Degree to the target education-level code.
            // ConvertEducationLevelId uses it for the highest degree, and ConvertEducations uses
            // it for every education entry. Several degrees share a code: Emba, Mba and MbaEmba
            // all give "2", and HighSchool and JuniorHighSchool both give "6". Both callers use
            // the indexer, so a Degree value not listed here throws KeyNotFoundException.
            DegreeDict.Add(Model.Degree.Master, "3");
            DegreeDict.Add(Model.Degree.TechnicalSchool, "7");
            DegreeDict.Add(Model.Degree.Doctor, "1");
            DegreeDict.Add(Model.Degree.Emba, "2");
            DegreeDict.Add(Model.Degree.JuniorCollege, "5");
            DegreeDict.Add(Model.Degree.Bachelor, "4");
            DegreeDict.Add(Model.Degree.MbaEmba, "2");
            DegreeDict.Add(Model.Degree.Mba, "2");
            DegreeDict.Add(Model.Degree.SecondarySpecialized, "8");
            DegreeDict.Add(Model.Degree.HighSchool, "6");
            DegreeDict.Add(Model.Degree.JuniorHighSchool, "6");
            // Undefined is mapped to "0", so a resume whose degree the parser could not determine
            // still converts without throwing.
            DegreeDict.Add(Model.Degree.Undefined, "0");

            // LocationDict maps source location codes, held as strings, to target location codes.
            // It serves the live location, the household-registration location (Hukou) and the
            // desired locations. Target values are either two or four characters long. Many source
            // codes share one target; for example, "750" and "758" both give "1802". Matching is
            // exact, so "0570" would not find the "570" entry.
            LocationDict.Add("570", "0306");
            LocationDict.Add("566", "0302");
            LocationDict.Add("574", "0310");
            LocationDict.Add("571", "0307");
            LocationDict.Add("572", "0308");
            LocationDict.Add("573", "0309");
            LocationDict.Add("565", "0301");
            LocationDict.Add("567", "0303");
            LocationDict.Add("575", "0311");
            LocationDict.Add("569", "0305");
            LocationDict.Add("568", "0304");
            LocationDict.Add("585", "0410");
            LocationDict.Add("586", "0411");
            LocationDict.Add("577", "0402");
            LocationDict.Add("576", "0401");
            LocationDict.Add("584", "0409");
            LocationDict.Add("582", "0407");
            LocationDict.Add("580", "0405");
            LocationDict.Add("581", "0406");
            // "910" maps to the two-character code "04", while its neighbours map to
            // four-character codes beginning with "04". The table therefore mixes codes of
            // different lengths under the same leading digits. The same happens for "911" to "10",
            // "909" to "11" and "686" to "13".
            LocationDict.Add("910", "04");
            LocationDict.Add("583", "0408");
            LocationDict.Add("579", "0404");
            LocationDict.Add("578", "0403");
            LocationDict.Add("596", "0509");
            LocationDict.Add("589", "0503");
            LocationDict.Add("594", "0510");
            LocationDict.Add("588", "0502");
            LocationDict.Add("593", "0507");
            LocationDict.Add("587", "0501");
            LocationDict.Add("597", "0508");
            LocationDict.Add("590", "0504");
            LocationDict.Add("591", "0505");
            LocationDict.Add("592", "0506");
            LocationDict.Add("595", "0511");
            LocationDict.Add("598", "0512");
            LocationDict.Add("604", "0606");
            LocationDict.Add("600", "0602");
            LocationDict.Add("602", "0604");
            LocationDict.Add("611", "0613");
            LocationDict.Add("603", "0605");
            LocationDict.Add("599", "0601");
            LocationDict.Add("609", "0611");
            LocationDict.Add("606", "0608");
            LocationDict.Add("612", "0614");
            LocationDict.Add("608", "0610");
            LocationDict.Add("610", "0612");
            LocationDict.Add("605", "0607");
            LocationDict.Add("607", "0609");
            LocationDict.Add("601", "0603");
            LocationDict.Add("614", "0702");
            LocationDict.Add("615", "0703");
            LocationDict.Add("621", "0709");
            LocationDict.Add("619", "0707");
            LocationDict.Add("620", "0708");
            LocationDict.Add("618", "0706");
            LocationDict.Add("616", "0704");
            LocationDict.Add("617", "0705");
            LocationDict.Add("613", "0701");
            LocationDict.Add("630", "0809");
            LocationDict.Add("628", "0807");
            LocationDict.Add("629", "0808");
            LocationDict.Add("626", "0805");
            LocationDict.Add("622", "0801");
            LocationDict.Add("634", "0813");
            LocationDict.Add("627", "0806");
            LocationDict.Add("631", "0810");
            LocationDict.Add("633", "0812");
            LocationDict.Add("624", "0803");
            LocationDict.Add("625", "0804");
            LocationDict.Add("632", "0811");
            LocationDict.Add("623", "0802");
            LocationDict.Add("635", "1001");
            LocationDict.Add("641", "1006");
            LocationDict.Add("911", "10");
            LocationDict.Add("648", "1013");
            LocationDict.Add("638", "1004");
            // Several keys in this group ("650", "652", "640", "651", "649") map to the
            // two-character "10" rather than a four-character "10xx" code, so different source
            // codes can end up at different levels of detail.
            LocationDict.Add("650", "10");
            LocationDict.Add("652", "10");
            LocationDict.Add("637", "1003");
            LocationDict.Add("645", "1010");
            LocationDict.Add("636", "1002");
            LocationDict.Add("640", "10");
            LocationDict.Add("651", "10");
            LocationDict.Add("647", "1012");
            LocationDict.Add("643", "1008");
            LocationDict.Add("644", "1009");
            LocationDict.Add("639", "1005");
            LocationDict.Add("642", "1007");
            LocationDict.Add("646", "1011");
            LocationDict.Add("649", "10");
            LocationDict.Add("663", "1111");
            LocationDict.Add("662", "1110");
            LocationDict.Add("656", "1104");
            LocationDict.Add("654", "1102");
            LocationDict.Add("653", "1101");
            LocationDict.Add("655", "1103");
            LocationDict.Add("657", "1105");
            LocationDict.Add("909", "11");
            LocationDict.Add("658", "1106");
            LocationDict.Add("661", "1109");
            LocationDict.Add("660", "1108");
            LocationDict.Add("659", "1107");
            LocationDict.Add("678", "1215");
            LocationDict.Add("677", "1214");
            LocationDict.Add("664", "1201");
            LocationDict.Add("671", "1208");
            LocationDict.Add("680", "1217");
            LocationDict.Add("675", "1212");
            LocationDict.Add("676", "1213");
            LocationDict.Add("679", "1215");
            LocationDict.Add("669", "1206");
            LocationDict.Add("667", "1204");
            LocationDict.Add("673", "1210");
            LocationDict.Add("665", "1202");
            LocationDict.Add("666", "1203");
            LocationDict.Add("670", "1207");
            LocationDict.Add("674", "1211");
            LocationDict.Add("668", "1205");
            LocationDict.Add("672", "1209");
            LocationDict.Add("684", "1304");
            LocationDict.Add("688", "1307");
            LocationDict.Add("682", "1302");
            LocationDict.Add("690", "1309");
            LocationDict.Add("685", "1305");
            LocationDict.Add("686", "13");
            LocationDict.Add("687", "1306");
            LocationDict.Add("681", "1301");
            LocationDict.Add("683", "1303");
            LocationDict.Add("689", "1308");
            LocationDict.Add("701", "1411");
            LocationDict.Add("694", "1404");
            LocationDict.Add("691", "1401");
            LocationDict.Add("698", "1408");
            LocationDict.Add("699", "1409");
            LocationDict.Add("700", "1410");
            LocationDict.Add("695", "1405");
            LocationDict.Add("692", "1402");
            LocationDict.Add("693", "1403");
            LocationDict.Add("697", "1407");
            LocationDict.Add("696", "1406");
            LocationDict.Add("706", "1505");
            LocationDict.Add("714", "1513");
            LocationDict.Add("711", "1510");
            LocationDict.Add("715", "1514");
            LocationDict.Add("712", "1511");
            LocationDict.Add("705", "1504");
            LocationDict.Add("710", "1509");
            LocationDict.Add("702", "1501");
            LocationDict.Add("709", "1508");
            LocationDict.Add("704", "1503");
            LocationDict.Add("717", "1516");
            LocationDict.Add("708", "1507");
            LocationDict.Add("707", "1506");
            LocationDict.Add("908", "15");
            LocationDict.Add("716", "1515");
            LocationDict.Add("912", "15");
            LocationDict.Add("713", "1512");
            LocationDict.Add("718", "1517");
            LocationDict.Add("703", "1502");
            LocationDict.Add("730", "1612");
            LocationDict.Add("733", "1615");
            LocationDict.Add("731", "1613");
            LocationDict.Add("734", "1616");
            LocationDict.Add("732", "1614");
            LocationDict.Add("723", "1605");
            LocationDict.Add("722", "1604");
            LocationDict.Add("720", "1602");
            LocationDict.Add("725", "1607");
            LocationDict.Add("721", "1603");
            LocationDict.Add("729", "1611");
            LocationDict.Add("727", "1609");
            LocationDict.Add("726", "1608");
            LocationDict.Add("728", "1610");
            LocationDict.Add("719", "1601");
            LocationDict.Add("735", "1617");
            LocationDict.Add("724", "1606");
            LocationDict.Add("738", "1703");
            LocationDict.Add("746", "1711");
            LocationDict.Add("743", "1708");
            LocationDict.Add("739", "1704");
            LocationDict.Add("748", "1713");
            LocationDict.Add("736", "1701");
            LocationDict.Add("744", "1709");
            LocationDict.Add("742", "1707");
            LocationDict.Add("740", "1705");
            LocationDict.Add("741", "1706");
            LocationDict.Add("747", "1712");
            LocationDict.Add("745", "1710");
            LocationDict.Add("737", "1702");
            LocationDict.Add("761", "1813");
            LocationDict.Add("754", "1806");
            LocationDict.Add("755", "1807");
            LocationDict.Add("756", "1808");
            LocationDict.Add("760", "1812");
            LocationDict.Add("750", "1802");
            LocationDict.Add("759", "1811");
            LocationDict.Add("751", "1803");
            LocationDict.Add("762", "1814");
            LocationDict.Add("757", "1809");
            LocationDict.Add("752", "1804");
            LocationDict.Add("753", "1805");
            LocationDict.Add("758", "1802");
            LocationDict.Add("749", "1801");
            LocationDict.Add("779", "1917");
            LocationDict.Add("780", "1918");
            LocationDict.Add("783", "1912");
            LocationDict.Add("768", "1906");
            LocationDict.Add("784", "19");
            LocationDict.Add("763", "1901");
            LocationDict.Add("773", "1911");
            LocationDict.Add("782", "1920");
            LocationDict.Add("774", "1912");
            LocationDict.Add("767", "1905");
            LocationDict.Add("775", "1913");
            LocationDict.Add("769", "1907");
            LocationDict.Add("776", "1914");
            LocationDict.Add("765", "1903");
            LocationDict.Add("778", "1916");
            LocationDict.Add("770", "1908");
            LocationDict.Add("781", "1919");
            LocationDict.Add("766", "1904");
            LocationDict.Add("772", "1910");
            LocationDict.Add("771", "1909");
            LocationDict.Add("777", "1915");
            LocationDict.Add("764", "1902");
            LocationDict.Add("789", "2005");
            LocationDict.Add("785", "2001");
            LocationDict.Add("905", "2014");
            LocationDict.Add("904", "2013");
            LocationDict.Add("786", "2002");
            LocationDict.Add("787", "2003");
            LocationDict.Add("788", "2004");
            LocationDict.Add("796", "2012");
            LocationDict.Add("793", "2009");
            LocationDict.Add("794", "2010");
            LocationDict.Add("792", "2008");
            LocationDict.Add("795", "2011");
            LocationDict.Add("791", "2007");
            LocationDict.Add("790", "2006");
            LocationDict.Add("800", "2102");
            LocationDict.Add("907", "2103");
            LocationDict.Add("799", "2101");
            LocationDict.Add("810", "2310");
            LocationDict.Add("809", "2309");
            LocationDict.Add("821", "2321");
            LocationDict.Add("811", "2311");
            LocationDict.Add("813", "2313");
            LocationDict.Add("817", "2317");
            LocationDict.Add("807", "2307");
            LocationDict.Add("814", "2314");
            LocationDict.Add("805", "2305");
            LocationDict.Add("801", "2301");
            LocationDict.Add("803", "2303");
            LocationDict.Add("804", "2304");
            LocationDict.Add("820", "2320");
            LocationDict.Add("812", "2312");
            LocationDict.Add("806", "2306");
            LocationDict.Add("802", "2302");
            LocationDict.Add("818", "2318");
            LocationDict.Add("815", "2315");
            LocationDict.Add("808", "2308");
            LocationDict.Add("819", "2319");
            LocationDict.Add("816", "2316");
            LocationDict.Add("823", "2402");
            LocationDict.Add("825", "2404");
            LocationDict.Add("828", "2407");
            LocationDict.Add("822", "2401");
            LocationDict.Add("824", "2403");
            LocationDict.Add("826", "2405");
            LocationDict.Add("829", "2408");
            LocationDict.Add("830", "2409");
            LocationDict.Add("827", "2406");
            LocationDict.Add("846", "2508");
            LocationDict.Add("843", "2506");
            LocationDict.Add("834", "2504");
            LocationDict.Add("841", "2513");
            LocationDict.Add("842", "2514");
            LocationDict.Add("844", "2515");
            LocationDict.Add("839", "25");
            LocationDict.Add("838", "2511");
            LocationDict.Add("831", "2501");
            LocationDict.Add("835", "2505");
            LocationDict.Add("832", "2502");
            LocationDict.Add("836", "2509");
            LocationDict.Add("833", "2503");
            LocationDict.Add("837", "2510");
            LocationDict.Add("840", "2512");
            LocationDict.Add("845", "2516");
            LocationDict.Add("849", "2603");
            LocationDict.Add("847", "2601");
            LocationDict.Add("850", "2604");
            LocationDict.Add("848", "2602");
            LocationDict.Add("853", "2607");
            LocationDict.Add("851", "2605");
            LocationDict.Add("852", "2606");
            LocationDict.Add("857", "2704");
            LocationDict.Add("863", "2710");
            LocationDict.Add("862", "27");
            LocationDict.Add("856", "2703");
            LocationDict.Add("859", "2706");
            LocationDict.Add("861", "2708");
            LocationDict.Add("860", "2707");
            LocationDict.Add("858", "2705");
            LocationDict.Add("854", "2701");
            LocationDict.Add("855", "2702");
            LocationDict.Add("876", "2813");
            LocationDict.Add("864", "2801");
            LocationDict.Add("865", "2802");
            LocationDict.Add("868", "2805");
            LocationDict.Add("874", "2811");
            LocationDict.Add("871", "2808");
            LocationDict.Add("873", "2810");
            LocationDict.Add("870", "2807");
            LocationDict.Add("869", "2806");
            LocationDict.Add("877", "2814");
            LocationDict.Add("867", "2804");
            LocationDict.Add("872", "2809");
            LocationDict.Add("866", "2803");
            LocationDict.Add("875", "2812");
            LocationDict.Add("883", "2906");
            LocationDict.Add("879", "2902");
            LocationDict.Add("880", "2903");
            LocationDict.Add("882", "2904");
            LocationDict.Add("885", "2908");
            LocationDict.Add("884", "2907");
            LocationDict.Add("878", "2901");
            LocationDict.Add("881", "2904");
            LocationDict.Add("906", "3005");
            LocationDict.Add("888", "3003");
            LocationDict.Add("889", "3004");
            LocationDict.Add("887", "3002");
            LocationDict.Add("886", "3001");
            LocationDict.Add("890", "3101");
            LocationDict.Add("901", "3112");
            LocationDict.Add("898", "3109");
            LocationDict.Add("891", "3102");
            LocationDict.Add("895", "3106");
            LocationDict.Add("892", "3103");
            LocationDict.Add("900", "3111");
            LocationDict.Add("893", "3104");
            LocationDict.Add("899", "3110");
            LocationDict.Add("902", "3113");
            LocationDict.Add("896", "3107");
            LocationDict.Add("894", "3105");
            LocationDict.Add("897", "3108");
            LocationDict.Add("903", "3114");
            // Keys "530" to "560" map one-to-one onto "01" to "31" in order. The last three keys
            // break that pattern: "561" gives "9001", "562" gives "34" and "563" gives "32".
            LocationDict.Add("530", "01");
            LocationDict.Add("531", "02");
            LocationDict.Add("532", "03");
            LocationDict.Add("533", "04");
            LocationDict.Add("534", "05");
            LocationDict.Add("535", "06");
            LocationDict.Add("536", "07");
            LocationDict.Add("537", "08");
            LocationDict.Add("538", "09");
            LocationDict.Add("539", "10");
            LocationDict.Add("540", "11");
            LocationDict.Add("541", "12");
            LocationDict.Add("542", "13");
            LocationDict.Add("543", "14");
            LocationDict.Add("544", "15");
            LocationDict.Add("545", "16");
            LocationDict.Add("546", "17");
            LocationDict.Add("547", "18");
            LocationDict.Add("548", "19");
            LocationDict.Add("549", "20");
            LocationDict.Add("550", "21");
            LocationDict.Add("551", "22");
            LocationDict.Add("552", "23");
            LocationDict.Add("553", "24");
            LocationDict.Add("554", "25");
            LocationDict.Add("555", "26");
            LocationDict.Add("556", "27");
            LocationDict.Add("557", "28");
            LocationDict.Add("558", "29");
            LocationDict.Add("559", "30");
            LocationDict.Add("560", "31");
            // "561" is the only key whose four-character value does not begin with any of the
            // two-character prefixes used in the "530"–"563" run, so do not assume a numeric
            // pattern when adding neighbouring keys.
            LocationDict.Add("561", "9001");
            LocationDict.Add("562", "34");
            LocationDict.Add("563", "32");
            // From here the four-digit keys are grouped many-to-one. For example, "2019" and
            // "2021" to "2036" all give "09", and "2001" to "2018" all give "01". "2020" is not a
            // key, so looking it up through the indexer in ConvertLiveLocationId or
            // ConvertNativeLocationId would throw.
            LocationDict.Add("2019", "09");
            LocationDict.Add("2021", "09");
            LocationDict.Add("2022", "09");
            LocationDict.Add("2023", "09");
            LocationDict.Add("2024", "09");
            LocationDict.Add("2025", "09");
            LocationDict.Add("2026", "09");
            LocationDict.Add("2027", "09");
            LocationDict.Add("2028", "09");
            LocationDict.Add("2029", "09");
            LocationDict.Add("2030", "09");
            LocationDict.Add("2031", "09");
            LocationDict.Add("2032", "09");
            LocationDict.Add("2033", "09");
            LocationDict.Add("2034", "09");
            LocationDict.Add("2035", "09");
            LocationDict.Add("2036", "09");
            LocationDict.Add("2001", "01");
            LocationDict.Add("2002", "01");
            LocationDict.Add("2003", "01");
            LocationDict.Add("2004", "01");
            LocationDict.Add("2005", "01");
            LocationDict.Add("2006", "01");
            LocationDict.Add("2007", "01");
            LocationDict.Add("2008", "01");
            LocationDict.Add("2009", "01");
            LocationDict.Add("2010", "01");
            LocationDict.Add("2011", "01");
            LocationDict.Add("2012", "01");
            LocationDict.Add("2013", "01");
            LocationDict.Add("2014", "01");
            LocationDict.Add("2015", "01");
            LocationDict.Add("2016", "01");
            LocationDict.Add("2017", "01");
            LocationDict.Add("2018", "01");
            LocationDict.Add("2165", "02");
            LocationDict.Add("2166", "02");
            LocationDict.Add("2167", "02");
            LocationDict.Add("2168", "02");
            LocationDict.Add("2169", "02");
            LocationDict.Add("2170", "02");
            LocationDict.Add("2171", "02");
            LocationDict.Add("2172", "02");
            LocationDict.Add("2173", "02");
            LocationDict.Add("2174", "02");
            LocationDict.Add("2175", "02");
            LocationDict.Add("2176", "02");
            LocationDict.Add("2177", "02");
            LocationDict.Add("2178", "02");
            LocationDict.Add("2179", "02");
            LocationDict.Add("2180", "02");
            LocationDict.Add("2312", "22");
            LocationDict.Add("2313", "22");
            LocationDict.Add("2314", "22");
            LocationDict.Add("2315", "22");
            LocationDict.Add("2316", "22");
            LocationDict.Add("2317", "22");
            LocationDict.Add("2318", "22");
            LocationDict.Add("2319", "22");
            LocationDict.Add("2320", "22");
            LocationDict.Add("2321", "22");
            LocationDict.Add("2322", "22");
            LocationDict.Add("2323", "22");
            LocationDict.Add("2324", "22");
            LocationDict.Add("2325", "22");
            LocationDict.Add("2326", "22");
            LocationDict.Add("2327", "22");
            LocationDict.Add("2328", "22");
            LocationDict.Add("2329", "22");
            LocationDict.Add("2330", "22");
            LocationDict.Add("2331", "22");
            LocationDict.Add("2332", "22");
            LocationDict.Add("2333", "22");
            LocationDict.Add("2334", "22");
            LocationDict.Add("2335", "22");
            LocationDict.Add("2336", "22");
            LocationDict.Add("2337", "22");
            LocationDict.Add("2338", "22");
            LocationDict.Add("2339", "22");
            LocationDict.Add("2340", "22");
            LocationDict.Add("2341", "22");
            LocationDict.Add("2342", "22");
            LocationDict.Add("2343", "22");
            LocationDict.Add("2344", "22");
            LocationDict.Add("2345", "22");
            LocationDict.Add("2346", "22");
            LocationDict.Add("2347", "22");
            LocationDict.Add("2348", "22");
            LocationDict.Add("2349", "22");
            LocationDict.Add("2350", "22");
            LocationDict.Add("2351", "22");
            LocationDict.Add("2360", "22");
            LocationDict.Add("2433", "22");
            LocationDict.Add("2434", "22");
            LocationDict.Add("2435", "22");
            LocationDict.Add("2436", "22");
            // These four-digit keys map to four-character targets rather than two-character ones.
            // For example, "2288" to "2302" and "2412" to "2420" all give "0301", so a converted
            // resume can carry either level of code depending on the source value.
            LocationDict.Add("2288", "0301");
            LocationDict.Add("2289", "0301");
            LocationDict.Add("2290", "0301");
            LocationDict.Add("2291", "0301");
            LocationDict.Add("2292", "0301");
            LocationDict.Add("2293", "0301");
            LocationDict.Add("2294", "0301");
            LocationDict.Add("2295", "0301");
            LocationDict.Add("2296", "0301");
            LocationDict.Add("2297", "0301");
            LocationDict.Add("2298", "0301");
            LocationDict.Add("2299", "0301");
            LocationDict.Add("2300", "0301");
            LocationDict.Add("2301", "0301");
            LocationDict.Add("2302", "0301");
            LocationDict.Add("2412", "0301");
            LocationDict.Add("2413", "0301");
            LocationDict.Add("2414", "0301");
            LocationDict.Add("2415", "0301");
            LocationDict.Add("2416", "0301");
            LocationDict.Add("2417", "0301");
            LocationDict.Add("2418", "0301");
            LocationDict.Add("2419", "0301");
            LocationDict.Add("2420", "0301");
            LocationDict.Add("2126", "0601");
            LocationDict.Add("2127", "0601");
            LocationDict.Add("2128", "0601");
            LocationDict.Add("2129", "0601");
            LocationDict.Add("2130", "0601");
            LocationDict.Add("2132", "0601");
            LocationDict.Add("2133", "0601");
            LocationDict.Add("2134", "0601");
            LocationDict.Add("2135", "0601");
            LocationDict.Add("2382", "0601");
            LocationDict.Add("2383", "0601");
            LocationDict.Add("2384", "0601");
            LocationDict.Add("2385", "0601");
            LocationDict.Add("2386", "0601");
            LocationDict.Add("2181", "0602");
            LocationDict.Add("2182", "0602");
            LocationDict.Add("2183", "0602");
            LocationDict.Add("2184", "0602");
            LocationDict.Add("2185", "0602");
            LocationDict.Add("2186", "0602");
            LocationDict.Add("2187", "0602");
            LocationDict.Add("2188", "0602");
            LocationDict.Add("2394", "0602");
            LocationDict.Add("2395", "0602");
            LocationDict.Add("2396", "0602");
            LocationDict.Add("2397", "0602");
            LocationDict.Add("2398", "0602");
            LocationDict.Add("2140", "0701");
            LocationDict.Add("2141", "0701");
            LocationDict.Add("2142", "0701");
            LocationDict.Add("2143", "0701");
            LocationDict.Add("2144", "0701");
            LocationDict.Add("2145", "0701");
            LocationDict.Add("2146", "0701");
            LocationDict.Add("2147", "0701");
            LocationDict.Add("2148", "0701");
            LocationDict.Add("2387", "0701");
            LocationDict.Add("2388", "0701");
            LocationDict.Add("2389", "0701");
            LocationDict.Add("2390", "0701");
            LocationDict.Add("2270", "0801");
            LocationDict.Add("2271", "0801");
            LocationDict.Add("2272", "0801");
            LocationDict.Add("2273", "0801");
            LocationDict.Add("2274", "0801");
            LocationDict.Add("2275", "0801");
            LocationDict.Add("2276", "0801");
            LocationDict.Add("2277", "0801");
            LocationDict.Add("2424", "0801");
            LocationDict.Add("2426", "0801");
            LocationDict.Add("2427", "0801");
            LocationDict.Add("2428", "0801");
            LocationDict.Add("2429", "0801");
            LocationDict.Add("2430", "0801");
            LocationDict.Add("2431", "0801");
            LocationDict.Add("2432", "0801");
            LocationDict.Add("2084", "1001");
            LocationDict.Add("2085", "1001");
            LocationDict.Add("2086", "1001");
            LocationDict.Add("2087", "1001");
            LocationDict.Add("2088", "1001");
            LocationDict.Add("2089", "1001");
            LocationDict.Add("2090", "1001");
            LocationDict.Add("2091", "1001");
            LocationDict.Add("2092", "1001");
            LocationDict.Add("2093", "1001");
            LocationDict.Add("2094", "1001");
            LocationDict.Add("2095", "1001");
            LocationDict.Add("2096", "1001");
            LocationDict.Add("2212", "1005");
            LocationDict.Add("2213", "1005");
            LocationDict.Add("2214", "1005");
            LocationDict.Add("2215", "1005");
            LocationDict.Add("2216", "1005");
            LocationDict.Add("2217", "1005");
            LocationDict.Add("2218", "1005");
            LocationDict.Add("2404", "1005");
            LocationDict.Add("2233", "1101");
            LocationDict.Add("2234", "1101");
            LocationDict.Add("2235", "1101");
            LocationDict.Add("2236", "1101");
            LocationDict.Add("2237", "1101");
            LocationDict.Add("2238", "1101");
            LocationDict.Add("2239", "1101");
            LocationDict.Add("2240", "1101");
            LocationDict.Add("2241", "1101");
            LocationDict.Add("2242", "1101");
            LocationDict.Add("2409", "1101");
            LocationDict.Add("2352", "1201");
            LocationDict.Add("2353", "1201");
            LocationDict.Add("2354", "1201");
            LocationDict.Add("2355", "1201");
            LocationDict.Add("2356", "1201");
            LocationDict.Add("2357", "1201");
            LocationDict.Add("2358", "1201");
            LocationDict.Add("2359", "1201");
            LocationDict.Add("2437", "1201");
            LocationDict.Add("2438", "1201");
            LocationDict.Add("2251", "1301");
            LocationDict.Add("2252", "1301");
            LocationDict.Add("2253", "1301");
            LocationDict.Add("2254", "1301");
            LocationDict.Add("2255", "1301");
            LocationDict.Add("2256", "1301");
            LocationDict.Add("2257", "1301");
            LocationDict.Add("2258", "1301");
            LocationDict.Add("2259", "1301");
            LocationDict.Add("2260", "1301");
            LocationDict.Add("2261", "1301");
            LocationDict.Add("2264", "1302");
            LocationDict.Add("2265", "1302");
            LocationDict.Add("2266", "1302");
            LocationDict.Add("2267", "1302");
            LocationDict.Add("2268", "1302");
            LocationDict.Add("2269", "1302");
            LocationDict.Add("2097", "1501");
            LocationDict.Add("2098", "1501");
            LocationDict.Add("2099", "1501");
            LocationDict.Add("2100", "1501");
            LocationDict.Add("2101", "1501");
            LocationDict.Add("2102", "1501");
            LocationDict.Add("2103", "1501");
            LocationDict.Add("2104", "1501");
            LocationDict.Add("2105", "1501");
            LocationDict.Add("2376", "1501");
            LocationDict.Add("2153", "1502");
            LocationDict.Add("2154", "1502");
            LocationDict.Add("2155", "1502");
            LocationDict.Add("2156", "1502");
            LocationDict.Add("2157", "1502");
            LocationDict.Add("2158", "1502");
            LocationDict.Add("2159", "1502");
            LocationDict.Add("2160", "1502");
            LocationDict.Add("2161", "1502");
            LocationDict.Add("2162", "1502");
            LocationDict.Add("2163", "1502");
            LocationDict.Add("2164", "1502");
            LocationDict.Add("2391", "1502");
            LocationDict.Add("2392", "1502");
            LocationDict.Add("2393", "1502");
            LocationDict.Add("2194", "1601");
            LocationDict.Add("2195", "1601");
            LocationDict.Add("2196", "1601");
            LocationDict.Add("2197", "1601");
            LocationDict.Add("2198", "1601");
            LocationDict.Add("2199", "1601");
            LocationDict.Add("2203", "1601");
            LocationDict.Add("2204", "1601");
            LocationDict.Add("2205", "1601");
            LocationDict.Add("2399", "1601");
            LocationDict.Add("2400", "1601");
            LocationDict.Add("2401", "1601");
            LocationDict.Add("2402", "1601");
            LocationDict.Add("2403", "1601");
            LocationDict.Add("2057", "1701");
            LocationDict.Add("2058", "1701");
            LocationDict.Add("2059", "1701");
            LocationDict.Add("2060", "1701");
            LocationDict.Add("2061", "1701");
            LocationDict.Add("2062", "1701");
            LocationDict.Add("2063", "1701");
            LocationDict.Add("2064", "1701");
            LocationDict.Add("2065", "1701");
            LocationDict.Add("2066", "1701");
            LocationDict.Add("2067", "1701");
            LocationDict.Add("2068", "1701");
            LocationDict.Add("2069", "1701");
            LocationDict.Add("2365", "1701");
            LocationDict.Add("2366", "1701");
            LocationDict.Add("2367", "1701");
            LocationDict.Add("2224", "1801");
            LocationDict.Add("2225", "1801");
            LocationDict.Add("2226", "1801");
            LocationDict.Add("2227", "1801");
            LocationDict.Add("2228", "1801");
            LocationDict.Add("2405", "1801");
            LocationDict.Add("2406", "1801");
            LocationDict.Add("2407", "1801");
            LocationDict.Add("2408", "1801");
            LocationDict.Add("2045", "1901");
            LocationDict.Add("2046", "1901");
            LocationDict.Add("2047", "1901");
            LocationDict.Add("2048", "1901");
            LocationDict.Add("2049", "1901");
            LocationDict.Add("2050", "1901");
            LocationDict.Add("2051", "1901");
            LocationDict.Add("2052", "1901");
            LocationDict.Add("2053", "1901");
            LocationDict.Add("2054", "1901");
            LocationDict.Add("2037", "1903");
            LocationDict.Add("2038", "1903");
            LocationDict.Add("2039", "1903");
            LocationDict.Add("2040", "1903");
            LocationDict.Add("2041", "1903");
            LocationDict.Add("2042", "1903");
            LocationDict.Add("2043", "1903");
            LocationDict.Add("2044", "1903");
            LocationDict.Add("2361", "1903");
            LocationDict.Add("2362", "1903");
            LocationDict.Add("2246", "1911");
            LocationDict.Add("2247", "1911");
            LocationDict.Add("2107", "2301");
            LocationDict.Add("2108", "2301");
            LocationDict.Add("2109", "2301");
            LocationDict.Add("2110", "2301");
            LocationDict.Add("2111", "2301");
            LocationDict.Add("2112", "2301");
            LocationDict.Add("2113", "2301");
            LocationDict.Add("2114", "2301");
            LocationDict.Add("2115", "2301");
            LocationDict.Add("2116", "2301");
            LocationDict.Add("2117", "2301");
            LocationDict.Add("2118", "2301");
            LocationDict.Add("2119", "2301");
            LocationDict.Add("2120", "2301");
            LocationDict.Add("2121", "2301");
            LocationDict.Add("2377", "2301");
            LocationDict.Add("2378", "2301");
            LocationDict.Add("2379", "2301");
            LocationDict.Add("2380", "2301");
            LocationDict.Add("2381", "2301");
            LocationDict.Add("2070", "2701");
            LocationDict.Add("2071", "2701");
            LocationDict.Add("2072", "2701");
            LocationDict.Add("2073", "2701");
            LocationDict.Add("2074", "2701");
            LocationDict.Add("2075", "2701");
            LocationDict.Add("2076", "2701");
            LocationDict.Add("2077", "2701");
            LocationDict.Add("2078", "2701");
            LocationDict.Add("2079", "2701");
            LocationDict.Add("2080", "2701");
            LocationDict.Add("2081", "2701");
            LocationDict.Add("2082", "2701");
            LocationDict.Add("2083", "2701");
            LocationDict.Add("2368", "2701");
            LocationDict.Add("2369", "2701");
            LocationDict.Add("2370", "2701");
            LocationDict.Add("2371", "2701");
            LocationDict.Add("2372", "2701");
            LocationDict.Add("2373", "2701");
            LocationDict.Add("2374", "2701");
            // Five-digit keys beginning with "10" map to two-character codes. They are not in
            // numeric order, but that does not matter for a dictionary. Adding a five-digit key
            // that already appears here would throw at type initialisation.
            LocationDict.Add("10050", "03");
            LocationDict.Add("10142", "03");
            LocationDict.Add("10143", "03");
            LocationDict.Add("10167", "03");
            LocationDict.Add("10170", "03");
            LocationDict.Add("10082", "04");
            LocationDict.Add("10031", "05");
            LocationDict.Add("10157", "05");
            LocationDict.Add("10023", "06");
            LocationDict.Add("10070", "06");
            LocationDict.Add("10080", "06");
            LocationDict.Add("10144", "06");
            LocationDict.Add("10122", "07");
            LocationDict.Add("10081", "08");
            LocationDict.Add("10159", "08");
            LocationDict.Add("10160", "08");
            LocationDict.Add("10161", "08");
            LocationDict.Add("10017", "10");
            LocationDict.Add("10028", "10");
            LocationDict.Add("10049", "10");
            LocationDict.Add("10051", "10");
            LocationDict.Add("10114", "10");
            LocationDict.Add("10124", "10");
            LocationDict.Add("10126", "10");
            LocationDict.Add("10136", "10");
            LocationDict.Add("10149", "10");
            LocationDict.Add("10150", "10");
            LocationDict.Add("10152", "10");
            LocationDict.Add("10155", "10");
            LocationDict.Add("10175", "10");
            LocationDict.Add("10004", "11");
            LocationDict.Add("10052", "11");
            LocationDict.Add("10055", "11");
            LocationDict.Add("10056", "11");
            LocationDict.Add("10067", "11");
            LocationDict.Add("10085", "11");
            LocationDict.Add("10086", "11");
            LocationDict.Add("10089", "11");
            LocationDict.Add("10091", "11");
            LocationDict.Add("10095", "11");
            LocationDict.Add("10125", "11");
            LocationDict.Add("10127", "11");
            LocationDict.Add("10128", "11");
            LocationDict.Add("10129", "11");
            LocationDict.Add("10130", "11");
            LocationDict.Add("10131", "11");
            LocationDict.Add("10132", "11");
            LocationDict.Add("10133", "11");
            LocationDict.Add("10134", "11");
            LocationDict.Add("10135", "11");
            LocationDict.Add("10145", "11");
            LocationDict.Add("10151", "11");
            LocationDict.Add("10154", "11");
            LocationDict.Add("10158", "11");
            LocationDict.Add("10162", "11");
            LocationDict.Add("10180", "11");
            LocationDict.Add("10069", "12");
            LocationDict.Add("10181", "12");
            LocationDict.Add("10182", "12");
            LocationDict.Add("10020", "13");
            LocationDict.Add("10087", "13");
            LocationDict.Add("10141", "13");
            LocationDict.Add("10148", "13");
            LocationDict.Add("10026", "15");
            LocationDict.Add("10060", "15");
            LocationDict.Add("10096", "15");
            LocationDict.Add("10097", "15");
            LocationDict.Add("10099", "15");
            LocationDict.Add("10116", "15");
            LocationDict.Add("10146", "15");
            LocationDict.Add("10156", "15");
            LocationDict.Add("10172", "15");
            LocationDict.Add("10173", "15");
            LocationDict.Add("10174", "15");
            LocationDict.Add("10044", "16");
            LocationDict.Add("10059", "16");
            LocationDict.Add("10137", "16");
            LocationDict.Add("10057", "17");
            LocationDict.Add("10139", "17");
            LocationDict.Add("10140", "17");
            LocationDict.Add("10168", "17");
            LocationDict.Add("10169", "17");
            LocationDict.Add("10171", "17");
            LocationDict.Add("10179", "17");
            LocationDict.Add("10025", "19");
            LocationDict.Add("10083", "19");
            LocationDict.Add("10088", "19");
            LocationDict.Add("10090", "19");
            LocationDict.Add("10112", "19");
            LocationDict.Add("10113", "19");
            LocationDict.Add("10117", "19");
            LocationDict.Add("10118", "19");
            LocationDict.Add("10120", "19");
            LocationDict.Add("10138", "19");
            LocationDict.Add("10147", "19");
            LocationDict.Add("10153", "21");
            LocationDict.Add("10183", "21");
            LocationDict.Add("10184", "21");
            LocationDict.Add("10185", "21");
            LocationDict.Add("10186", "21");
            LocationDict.Add("10187", "21");
            LocationDict.Add("10188", "21");
            LocationDict.Add("10189", "21");
            LocationDict.Add("10190", "21");
            LocationDict.Add("10191", "21");
            LocationDict.Add("10192", "21");
            LocationDict.Add("10193", "21");
            LocationDict.Add("10194", "21");
            LocationDict.Add("10195", "21");
            LocationDict.Add("10196", "21");
            LocationDict.Add("10197", "21");
            LocationDict.Add("10065", "23");
            LocationDict.Add("10104", "23");
            LocationDict.Add("10163", "25");
            LocationDict.Add("10058", "27");
            LocationDict.Add("10061", "31");
            LocationDict.Add("10164", "31");
            LocationDict.Add("10166", "31");
            LocationDict.Add("10176", "31");
            LocationDict.Add("10177", "31");
            LocationDict.Add("10178", "31");
            // "480", "489" and "-1" all give "00". A source value of "-1" is therefore a real key
            // and converts to "00" instead of throwing in the indexer lookups.
            LocationDict.Add("480", "00");
            LocationDict.Add("489", "00");
            LocationDict.Add("-1", "00");

            // GenderDict has exactly three entries. ConvertGenderId uses the indexer, so a Gender
            // value outside Male, Female and Undefined would throw KeyNotFoundException.
            GenderDict.Add(Model.Gender.Male, "1");
            GenderDict.Add(Model.Gender.Female, "2");
            GenderDict.Add(Model.Gender.Undefined, "0");

            // IndustryDict maps six-digit source industry codes to two-character target codes, and
            // several source codes collapse together. For example, "160000", "160200" and "160400"
            // all give "10"; "120600" and "990000" give "25"; "200300" and "300200" give "41";
            // "160100" and "300100" give "28". ConvertExperiences looks up with the indexer, while
            // the desired-industry and recent-industry paths check ContainsKey first.
            IndustryDict.Add("160200", "10");
            IndustryDict.Add("160400", "10");
            IndustryDict.Add("160000", "10");
            IndustryDict.Add("210500", "07");
            IndustryDict.Add("160600", "30");
            IndustryDict.Add("160100", "28");
            IndustryDict.Add("160500", "47");
            IndustryDict.Add("121200", "34");
            IndustryDict.Add("180000", "16");
            IndustryDict.Add("180100", "42");
            IndustryDict.Add("140000", "04");
            IndustryDict.Add("140100", "12");
            IndustryDict.Add("140200", "31");
            IndustryDict.Add("200302", "05");
            IndustryDict.Add("210300", "20");
            IndustryDict.Add("210600", "35");
            IndustryDict.Add("200300", "41");
            IndustryDict.Add("201100", "15");
            IndustryDict.Add("201300", "13");
            IndustryDict.Add("201400", "40");
            IndustryDict.Add("170500", "19");
            IndustryDict.Add("170000", "24");
            IndustryDict.Add("120400", "17");
            IndustryDict.Add("120200", "21");
            IndustryDict.Add("120700", "01");
            IndustryDict.Add("120800", "29");
            IndustryDict.Add("129900", "09");
            IndustryDict.Add("121100", "37");
            IndustryDict.Add("121000", "26");
            IndustryDict.Add("150000", "14");
            IndustryDict.Add("121300", "39");
            IndustryDict.Add("121400", "32");
            IndustryDict.Add("121500", "33");
            IndustryDict.Add("200600", "43");
            IndustryDict.Add("200700", "36");
            IndustryDict.Add("200800", "18");
            IndustryDict.Add("120500", "27");
            IndustryDict.Add("130000", "46");
            IndustryDict.Add("130100", "22");
            IndustryDict.Add("300000", "06");
            IndustryDict.Add("120600", "25");
            IndustryDict.Add("200100", "38");
            IndustryDict.Add("201200", "08");
            IndustryDict.Add("100000", "23");
            IndustryDict.Add("100100", "48");
            IndustryDict.Add("990000", "25");
            IndustryDict.Add("300200", "41");
            IndustryDict.Add("300100", "28");
            IndustryDict.Add("300300", "44");

            // OccupationDict maps three-character source job-type codes to four-character target
            // codes. Because the keys are strings, leading zeros such as in "006" are part of the
            // key, and "6" would not match. ConvertDesiredOccupations only looks up codes of three
            // characters or fewer. Many codes collapse together; for example, "469" to "485" and
            // "581", "582" all give "2014".
            OccupationDict.Add("006", "0111");
            OccupationDict.Add("007", "0104");
            OccupationDict.Add("008", "0111");
            OccupationDict.Add("009", "0113");
            OccupationDict.Add("010", "0115");
            OccupationDict.Add("011", "0109");
            OccupationDict.Add("012", "0112");
            OccupationDict.Add("018", "0118");
            OccupationDict.Add("451", "0106");
            OccupationDict.Add("452", "0108");
            OccupationDict.Add("000", "0110");
            OccupationDict.Add("001", "0102");
            OccupationDict.Add("002", "0102");
            OccupationDict.Add("003", "0103");
            OccupationDict.Add("004", "0111");
            OccupationDict.Add("005", "0116");
            OccupationDict.Add("453", "0112");
            OccupationDict.Add("454", "0108");
            OccupationDict.Add("455", "0108");
            OccupationDict.Add("456", "0105");
            OccupationDict.Add("457", "0116");
            OccupationDict.Add("458", "0118");
            OccupationDict.Add("548", "0102");
            OccupationDict.Add("015", "0101");
            OccupationDict.Add("459", "0102");
            OccupationDict.Add("460", "0107");
            OccupationDict.Add("461", "0106");
            OccupationDict.Add("462", "0101");
            OccupationDict.Add("463", "0118");
            OccupationDict.Add("464", "0118");
            OccupationDict.Add("257", "0901");
            OccupationDict.Add("258", "0905");
            OccupationDict.Add("260", "0907");
            OccupationDict.Add("261", "0906");
            OccupationDict.Add("262", "0908");
            OccupationDict.Add("390", "0902");
            OccupationDict.Add("391", "0904");
            OccupationDict.Add("392", "0905");
            OccupationDict.Add("549", "0906");
            OccupationDict.Add("235", "2601");
            OccupationDict.Add("236", "2601");
            OccupationDict.Add("237", "2601");
            OccupationDict.Add("238", "2601");
            OccupationDict.Add("239", "2601");
            OccupationDict.Add("240", "2601");
            OccupationDict.Add("312", "2601");
            OccupationDict.Add("550", "2601");
            OccupationDict.Add("044", "0417");
            OccupationDict.Add("045", "0432");
            OccupationDict.Add("046", "0401");
            OccupationDict.Add("047", "0404");
            OccupationDict.Add("048", "0409");
            OccupationDict.Add("050", "0406");
            OccupationDict.Add("060", "0437");
            OccupationDict.Add("079", "0413");
            OccupationDict.Add("389", "0404");
            OccupationDict.Add("551", "0435");
            OccupationDict.Add("051", "0428");
            OccupationDict.Add("052", "0423");
            OccupationDict.Add("053", "0418");
            OccupationDict.Add("054", "0429");
            OccupationDict.Add("055", "0430");
            OccupationDict.Add("056", "0411");
            OccupationDict.Add("057", "0408");
            OccupationDict.Add("059", "0433");
            OccupationDict.Add("316", "0405");
            OccupationDict.Add("317", "0402");
            OccupationDict.Add("388", "0428");
            OccupationDict.Add("400", "0436");
            OccupationDict.Add("552", "0437");
            OccupationDict.Add("553", "0429");
            OccupationDict.Add("554", "0437");
            OccupationDict.Add("555", "0402");
            OccupationDict.Add("556", "0437");
            OccupationDict.Add("043", "0431");
            OccupationDict.Add("314", "0419");
            OccupationDict.Add("387", "0407");
            OccupationDict.Add("557", "0437");
            OccupationDict.Add("087", "0603");
            OccupationDict.Add("320", "0621");
            OccupationDict.Add("321", "0606");
            OccupationDict.Add("322", "0603");
            OccupationDict.Add("323", "0624");
            OccupationDict.Add("324", "0620");
            OccupationDict.Add("325", "0620");
            OccupationDict.Add("326", "0623");
            OccupationDict.Add("327", "0629");
            OccupationDict.Add("499", "0619");
            OccupationDict.Add("500", "0610");
            OccupationDict.Add("558", "0629");
            OccupationDict.Add("033", "0601");
            OccupationDict.Add("078", "0601");
            OccupationDict.Add("081", "0607");
            OccupationDict.Add("082", "0608");
            OccupationDict.Add("083", "0627");
            OccupationDict.Add("084", "0628");
            OccupationDict.Add("085", "0605");
            OccupationDict.Add("086", "2002");
            OccupationDict.Add("089", "0629");
            OccupationDict.Add("091", "0629");
            OccupationDict.Add("094", "0629");
            OccupationDict.Add("318", "0606");
            OccupationDict.Add("319", "0616");
            OccupationDict.Add("401", "0629");
            OccupationDict.Add("402", "0629");
            OccupationDict.Add("403", "0609");
            OccupationDict.Add("404", "0615");
            OccupationDict.Add("405", "0615");
            OccupationDict.Add("406", "0602");
            OccupationDict.Add("407", "0618");
            OccupationDict.Add("408", "0626");
            OccupationDict.Add("409", "0501");
            OccupationDict.Add("410", "0612");
            OccupationDict.Add("411", "0625");
            OccupationDict.Add("528", "0610");
            OccupationDict.Add("559", "0611");
            OccupationDict.Add("560", "3108");
            OccupationDict.Add("040", "0426");
            OccupationDict.Add("041", "0424");
            OccupationDict.Add("042", "0502");
            OccupationDict.Add("049", "0422");
            OccupationDict.Add("058", "0427");
            OccupationDict.Add("313", "0425");
            OccupationDict.Add("315", "0421");
            OccupationDict.Add("398", "0414");
            OccupationDict.Add("561", "0437");
            OccupationDict.Add("096", "0704");
            OccupationDict.Add("097", "0709");
            OccupationDict.Add("098", "3206");
            OccupationDict.Add("099", "0705");
            OccupationDict.Add("100", "0708");
            OccupationDict.Add("102", "0714");
            OccupationDict.Add("103", "0715");
            OccupationDict.Add("106", "0712");
            OccupationDict.Add("107", "0718");
            OccupationDict.Add("108", "0730");
            OccupationDict.Add("289", "0705");
            OccupationDict.Add("350", "0729");
            OccupationDict.Add("383", "0722");
            OccupationDict.Add("466", "0706");
            OccupationDict.Add("467", "0730");
            OccupationDict.Add("562", "0715");
            OccupationDict.Add("563", "0707");
            OccupationDict.Add("564", "0720");
            OccupationDict.Add("565", "0730");
            OccupationDict.Add("105", "0716");
            OccupationDict.Add("351", "0702");
            OccupationDict.Add("566", "0702");
            OccupationDict.Add("567", "0703");
            OccupationDict.Add("568", "0730");
            OccupationDict.Add("095", "0724");
            OccupationDict.Add("101", "0725");
            OccupationDict.Add("352", "0727");
            OccupationDict.Add("393", "0724");
            OccupationDict.Add("465", "0725");
            OccupationDict.Add("569", "0730");
            OccupationDict.Add("200", "0305");
            OccupationDict.Add("201", "0306");
            OccupationDict.Add("202", "0301");
            OccupationDict.Add("203", "0309");
            OccupationDict.Add("204", "0310");
            OccupationDict.Add("205", "0303");
            OccupationDict.Add("206", "0307");
            OccupationDict.Add("207", "0308");
            OccupationDict.Add("208", "0302");
            OccupationDict.Add("209", "0315");
            OccupationDict.Add("210", "0316");
            OccupationDict.Add("211", "0311");
            OccupationDict.Add("212", "0313");
            OccupationDict.Add("213", "0314");
            OccupationDict.Add("214", "0304");
            OccupationDict.Add("215", "0319");
            OccupationDict.Add("399", "0318");
            OccupationDict.Add("526", "0308");
            OccupationDict.Add("527", "0311");
            OccupationDict.Add("570", "0319");
            OccupationDict.Add("192", "2506");
            OccupationDict.Add("193", "2510");
            OccupationDict.Add("194", "2508");
            OccupationDict.Add("347", "2502");
            OccupationDict.Add("571", "2512");
            OccupationDict.Add("572", "2506");
            OccupationDict.Add("573", "2518");
            OccupationDict.Add("574", "2518");
            OccupationDict.Add("187", "2503");
            OccupationDict.Add("188", "2511");
            OccupationDict.Add("189", "2504");
            OccupationDict.Add("190", "2505");
            OccupationDict.Add("191", "2506");
            OccupationDict.Add("195", "2513");
            OccupationDict.Add("198", "2501");
            OccupationDict.Add("199", "2518");
            OccupationDict.Add("346", "2504");
            OccupationDict.Add("349", "2503");
            OccupationDict.Add("468", "2501");
            OccupationDict.Add("575", "2514");
            OccupationDict.Add("576", "2511");
            OccupationDict.Add("577", "2515");
            OccupationDict.Add("578", "2507");
            OccupationDict.Add("579", "2517");
            OccupationDict.Add("580", "2516");
            OccupationDict.Add("196", "3404");
            OccupationDict.Add("197", "3402");
            OccupationDict.Add("348", "3401");
            OccupationDict.Add("535", "3404");
            OccupationDict.Add("536", "3407");
            OccupationDict.Add("537", "3404");
            OccupationDict.Add("538", "3404");
            OccupationDict.Add("539", "3406");
            OccupationDict.Add("540", "3401");
            OccupationDict.Add("541", "3405");
            OccupationDict.Add("542", "3401");
            OccupationDict.Add("543", "3403");
            OccupationDict.Add("544", "3403");
            OccupationDict.Add("545", "3402");
            OccupationDict.Add("546", "3407");
            OccupationDict.Add("470", "2014");
            OccupationDict.Add("471", "2014");
            OccupationDict.Add("472", "2014");
            OccupationDict.Add("473", "2014");
            OccupationDict.Add("474", "2014");
            OccupationDict.Add("475", "2014");
            OccupationDict.Add("476", "2014");
            OccupationDict.Add("478", "2014");
            OccupationDict.Add("480", "2014");
            OccupationDict.Add("485", "2014");
            OccupationDict.Add("469", "2014");
            OccupationDict.Add("477", "2014");
            OccupationDict.Add("479", "2014");
            OccupationDict.Add("481", "2014");
            OccupationDict.Add("482", "2014");
            OccupationDict.Add("483", "2014");
            OccupationDict.Add("484", "2014");
            OccupationDict.Add("581", "2014");
            OccupationDict.Add("582", "2014");
            OccupationDict.Add("029", "2003");
            OccupationDict.Add("090", "1910");
            OccupationDict.Add("093", "2005");
            OccupationDict.Add("332", "2003");
            OccupationDict.Add("333", "2003");
            OccupationDict.Add("334", "2006");
            OccupationDict.Add("335", "2022");
            OccupationDict.Add("583", "2021");
            OccupationDict.Add("584", "3108");
            OccupationDict.Add("585", "1917");
            OccupationDict.Add("586", "3108");
            OccupationDict.Add("587", "3108");
            OccupationDict.Add("588", "2004");
            OccupationDict.Add("589", "2017");
            OccupationDict.Add("590", "2007");
            OccupationDict.Add("591", "2009");
            OccupationDict.Add("061", "1902");
            OccupationDict.Add("062", "3108");
            OccupationDict.Add("063", "3108");
            OccupationDict.Add("064", "1915");
            OccupationDict.Add("065", "1914");
            OccupationDict.Add("066", "1912");
            OccupationDict.Add("067", "1913");
            OccupationDict.Add("068", "3108");
            OccupationDict.Add("069", "1901");
            OccupationDict.Add("070", "1904");
            OccupationDict.Add("072", "1908");
            OccupationDict.Add("073", "1909");
            OccupationDict.Add("074", "1918");
            OccupationDict.Add("075", "1919");
            OccupationDict.Add("077", "1921");
            OccupationDict.Add("486", "2007");
            OccupationDict.Add("487", "1908");
            OccupationDict.Add("592", "2018");
            OccupationDict.Add("593", "3108");
            OccupationDict.Add("245", "2017");
            OccupationDict.Add("246", "2618");
            OccupationDict.Add("248", "3309");
            OccupationDict.Add("489", "2608");
            OccupationDict.Add("594", "0908");
            OccupationDict.Add("595", "0908");
            OccupationDict.Add("155", "2414");
            OccupationDict.Add("516", "2414");
            OccupationDict.Add("517", "2414");
            OccupationDict.Add("518", "2414");
            OccupationDict.Add("519", "2414");
            OccupationDict.Add("520", "2414");
            OccupationDict.Add("521", "2414");
            OccupationDict.Add("522", "2413");
            OccupationDict.Add("523", "2414");
            OccupationDict.Add("524", "2414");
            OccupationDict.Add("525", "2414");
            OccupationDict.Add("596", "2907");
            OccupationDict.Add("241", "2617");
            OccupationDict.Add("242", "2613");
            OccupationDict.Add("243", "2605");
            OccupationDict.Add("244", "2614");
            OccupationDict.Add("247", "2610");
            OccupationDict.Add("353", "2606");
            OccupationDict.Add("394", "2609");
            OccupationDict.Add("488", "2619");
            OccupationDict.Add("490", "2615");
            OccupationDict.Add("491", "2622");
            OccupationDict.Add("597", "2617");
            OccupationDict.Add("598", "2622");
            OccupationDict.Add("336", "1803");
            OccupationDict.Add("337", "1805");
            OccupationDict.Add("338", "1807");
            OccupationDict.Add("339", "1801");
            OccupationDict.Add("340", "1806");
            OccupationDict.Add("341", "1802");
            OccupationDict.Add("342", "1808");
            OccupationDict.Add("343", "1811");
            OccupationDict.Add("344", "1807");
            OccupationDict.Add("345", "1812");
            OccupationDict.Add("599", "1805");
            OccupationDict.Add("249", "3201");
            OccupationDict.Add("250", "3201");
            OccupationDict.Add("251", "3201");
            OccupationDict.Add("252", "3201");
            OccupationDict.Add("253", "3201");
            OccupationDict.Add("254", "3201");
            OccupationDict.Add("330", "3201");
            OccupationDict.Add("331", "3201");
            OccupationDict.Add("384", "3201");
            OccupationDict.Add("529", "3201");
            OccupationDict.Add("158", "2218");
            OccupationDict.Add("159", "2217");
            OccupationDict.Add("160", "2214");
            OccupationDict.Add("161", "2201");
            OccupationDict.Add("166", "2220");
            OccupationDict.Add("167", "2202");
            OccupationDict.Add("168", "2202");
            OccupationDict.Add("170", "2205");
            OccupationDict.Add("171", "2214");
            OccupationDict.Add("172", "2206");
            OccupationDict.Add("174", "2220");
            OccupationDict.Add("311", "2217");
            OccupationDict.Add("600", "2219");
            OccupationDict.Add("601", "2217");
            OccupationDict.Add("602", "2214");
            OccupationDict.Add("603", "2205");
            OccupationDict.Add("604", "2205");
            OccupationDict.Add("605", "2201");
            OccupationDict.Add("162", "2215");
            OccupationDict.Add("163", "2216");
            OccupationDict.Add("164", "2215");
            OccupationDict.Add("165", "2216");
            OccupationDict.Add("606", "2216");
            OccupationDict.Add("607", "2220");
            OccupationDict.Add("149", "2406");
            OccupationDict.Add("150", "2403");
            OccupationDict.Add("151", "2410");
            OccupationDict.Add("153", "2412");
            OccupationDict.Add("156", "2411");
            OccupationDict.Add("157", "2415");
            OccupationDict.Add("184", "2402");
            OccupationDict.Add("364", "2401");
            OccupationDict.Add("365", "2404");
            OccupationDict.Add("366", "2405");
            OccupationDict.Add("532", "2411");
            OccupationDict.Add("533", "2415");
            OccupationDict.Add("608", "2402");
            OccupationDict.Add("506", "2217");
            OccupationDict.Add("507", "2214");
            OccupationDict.Add("508", "0108");
            OccupationDict.Add("509", "2202");
            OccupationDict.Add("510", "2201");
            OccupationDict.Add("511", "2208");
            OccupationDict.Add("512", "2402");
            OccupationDict.Add("513", "2215");
            OccupationDict.Add("514", "2220");
            OccupationDict.Add("515", "2220");
            OccupationDict.Add("609", "2220");
            OccupationDict.Add("610", "2208");
            OccupationDict.Add("611", "2117");
            OccupationDict.Add("152", "2110");
            OccupationDict.Add("175", "2111");
            OccupationDict.Add("176", "2102");
            OccupationDict.Add("177", "2115");
            OccupationDict.Add("178", "2117");
            OccupationDict.Add("179", "2112");
            OccupationDict.Add("180", "2109");
            OccupationDict.Add("181", "2104");
            OccupationDict.Add("182", "2114");
            OccupationDict.Add("183", "2106");
            OccupationDict.Add("185", "2113");
            OccupationDict.Add("186", "2118");
            OccupationDict.Add("367", "2103");
            OccupationDict.Add("395", "2107");
            OccupationDict.Add("612", "2101");
            OccupationDict.Add("613", "2118");
            OccupationDict.Add("292", "3001");
            OccupationDict.Add("293", "3003");
            OccupationDict.Add("294", "3006");
            OccupationDict.Add("295", "3002");
            OccupationDict.Add("296", "0115");
            OccupationDict.Add("297", "3012");
            OccupationDict.Add("378", "0117");
            OccupationDict.Add("495", "3001");
            OccupationDict.Add("496", "3008");
            OccupationDict.Add("023", "3012");
            OccupationDict.Add("111", "3007");
            OccupationDict.Add("112", "3007");
            OccupationDict.Add("113", "3012");
            OccupationDict.Add("371", "3003");
            OccupationDict.Add("396", "3003");
            OccupationDict.Add("502", "3003");
            OccupationDict.Add("503", "3001");
            OccupationDict.Add("504", "3002");
            OccupationDict.Add("505", "3009");
            OccupationDict.Add("614", "3009");
            OccupationDict.Add("266", "3012");
            OccupationDict.Add("267", "3012");
            OccupationDict.Add("379", "3012");
            OccupationDict.Add("380", "3012");
            OccupationDict.Add("615", "3012");
            OccupationDict.Add("616", "3012");
            OccupationDict.Add("284", "3105");
            OccupationDict.Add("285", "3105");
            OccupationDict.Add("286", "3105");
            OccupationDict.Add("290", "3105");
            OccupationDict.Add("291", "3105");
            OccupationDict.Add("372", "3105");
            OccupationDict.Add("534", "3105");
            OccupationDict.Add("617", "3105");
            OccupationDict.Add("136", "1001");
            OccupationDict.Add("137", "1004");
            OccupationDict.Add("138", "1003");
            OccupationDict.Add("139", "1005");
            OccupationDict.Add("140", "1012");
            OccupationDict.Add("141", "1008");
            OccupationDict.Add("142", "1002");
            OccupationDict.Add("143", "1006");
            OccupationDict.Add("144", "1007");
            OccupationDict.Add("148", "1013");
            OccupationDict.Add("120", "0215");
            OccupationDict.Add("121", "0201");
            OccupationDict.Add("122", "0202");
            OccupationDict.Add("123", "0203");
            OccupationDict.Add("124", "0204");
            OccupationDict.Add("125", "0205");
            OccupationDict.Add("126", "0206");
            OccupationDict.Add("127", "0208");
            OccupationDict.Add("128", "0216");
            OccupationDict.Add("130", "0217");
            OccupationDict.Add("618", "0201");
            OccupationDict.Add("619", "0210");
            OccupationDict.Add("620", "0213");
            OccupationDict.Add("114", "3302");
            OccupationDict.Add("115", "3303");
            OccupationDict.Add("116", "3304");
            OccupationDict.Add("117", "3305");
            OccupationDict.Add("119", "3308");
            OccupationDict.Add("328", "3301");
            OccupationDict.Add("329", "3309");
            OccupationDict.Add("497", "3306");
            OccupationDict.Add("498", "3307");
            OccupationDict.Add("621", "3302");
            OccupationDict.Add("622", "3304");
            OccupationDict.Add("216", "1405");
            OccupationDict.Add("217", "1406");
            OccupationDict.Add("218", "1403");
            OccupationDict.Add("219", "1401");
            OccupationDict.Add("220", "1401");
            OccupationDict.Add("221", "1408");
            OccupationDict.Add("222", "1408");
            OccupationDict.Add("623", "1408");
            OccupationDict.Add("131", "1204");
            OccupationDict.Add("132", "1201");
            OccupationDict.Add("134", "1209");
            OccupationDict.Add("135", "1208");
            OccupationDict.Add("358", "1203");
            OccupationDict.Add("359", "1206");
            OccupationDict.Add("360", "1207");
            OccupationDict.Add("361", "1202");
            OccupationDict.Add("501", "1208");
            OccupationDict.Add("624", "1201");
            OccupationDict.Add("625", "1203");
            OccupationDict.Add("626", "1203");
            OccupationDict.Add("627", "1203");
            OccupationDict.Add("628", "1203");
            OccupationDict.Add("223", "1103");
            OccupationDict.Add("224", "1102");
            OccupationDict.Add("225", "1104");
            OccupationDict.Add("226", "1105");
            OccupationDict.Add("227", "1106");
            OccupationDict.Add("363", "1101");
            OccupationDict.Add("629", "1104");
            OccupationDict.Add("268", "2701");
            OccupationDict.Add("269", "2702");
            OccupationDict.Add("270", "2704");
            OccupationDict.Add("271", "2703");
            OccupationDict.Add("272", "2705");
            OccupationDict.Add("273", "2707");
            OccupationDict.Add("274", "2709");
            OccupationDict.Add("630", "2706");
            OccupationDict.Add("631", "2709");
            OccupationDict.Add("632", "2709");
            OccupationDict.Add("633", "2708");
            OccupationDict.Add("016", "2902");
            OccupationDict.Add("017", "2906");
            OccupationDict.Add("173", "2906");
            OccupationDict.Add("354", "2901");
            OccupationDict.Add("355", "2905");
            OccupationDict.Add("356", "2907");
            OccupationDict.Add("357", "2907");
            OccupationDict.Add("492", "2904");
            OccupationDict.Add("493", "2907");
            OccupationDict.Add("494", "2907");
            OccupationDict.Add("634", "2903");
            OccupationDict.Add("635", "2907");
            OccupationDict.Add("275", "2805");
            OccupationDict.Add("276", "2803");
            OccupationDict.Add("277", "2801");
            OccupationDict.Add("279", "2810");
            OccupationDict.Add("280", "2814");
            OccupationDict.Add("281", "2808");
            OccupationDict.Add("282", "2817");
            OccupationDict.Add("283", "2819");
            OccupationDict.Add("368", "2802");
            OccupationDict.Add("369", "2805");
            OccupationDict.Add("370", "2809");
            OccupationDict.Add("530", "2806");
            OccupationDict.Add("531", "2806");
            OccupationDict.Add("636", "2810");
            OccupationDict.Add("637", "2801");
            OccupationDict.Add("638", "2819");
            OccupationDict.Add("234", "2819");
            OccupationDict.Add("376", "1313");
            OccupationDict.Add("377", "1308");
            OccupationDict.Add("639", "1308");
            OccupationDict.Add("640", "1319");
            OccupationDict.Add("641", "1311");
            OccupationDict.Add("228", "1310");
            OccupationDict.Add("229", "1303");
            OccupationDict.Add("230", "1314");
            OccupationDict.Add("232", "1310");
            OccupationDict.Add("233", "1309");
            OccupationDict.Add("373", "1304");
            OccupationDict.Add("374", "1305");
            OccupationDict.Add("375", "1311");
            OccupationDict.Add("397", "1306");
            OccupationDict.Add("642", "1303");
            OccupationDict.Add("643", "1303");
            OccupationDict.Add("644", "1303");
            OccupationDict.Add("645", "1303");
            OccupationDict.Add("646", "1303");
            OccupationDict.Add("647", "1303");
            OccupationDict.Add("648", "1303");
            OccupationDict.Add("649", "1317");
            OccupationDict.Add("650", "1319");
            OccupationDict.Add("104", "3308");
            OccupationDict.Add("308", "3308");
            OccupationDict.Add("309", "3308");
            OccupationDict.Add("310", "3308");
            OccupationDict.Add("651", "3308");
            OccupationDict.Add("652", "3308");
            OccupationDict.Add("255", "1601");
            OccupationDict.Add("305", "1601");
            OccupationDict.Add("306", "1601");
            OccupationDict.Add("362", "1601");
            OccupationDict.Add("382", "1601");
            OccupationDict.Add("385", "1601");
            OccupationDict.Add("386", "1601");
            OccupationDict.Add("653", "1601");
            OccupationDict.Add("263", "3107");
            OccupationDict.Add("264", "3107");
            OccupationDict.Add("654", "3107");
            OccupationDict.Add("655", "3107");
            OccupationDict.Add("656", "3107");
            OccupationDict.Add("657", "3107");
            OccupationDict.Add("298", "1504");
            OccupationDict.Add("299", "1504");
            OccupationDict.Add("301", "1504");
            OccupationDict.Add("302", "1504");
            OccupationDict.Add("381", "1504");
            OccupationDict.Add("658", "1504");
            OccupationDict.Add("300", "1504");
            OccupationDict.Add("303", "1504");
            OccupationDict.Add("659", "1504");

            // Keys use Model.LanguageCategory, which the namespace alias points at Telnono.Model.
            // The values use the unaliased LanguageCategory, which resolves to
            // Jalnenex.HeadHunter.Model. There is no entry for Other; ConvertLanguages skips Other
            // before it reaches the indexer.
            LanguageDict.Add(Model.LanguageCategory.English, LanguageCategory.English);
            LanguageDict.Add(Model.LanguageCategory.Japanese, LanguageCategory.Japanese);
            LanguageDict.Add(Model.LanguageCategory.French, LanguageCategory.French);
            LanguageDict.Add(Model.LanguageCategory.German, LanguageCategory.German);
            LanguageDict.Add(Model.LanguageCategory.Korean, LanguageCategory.Korean);
            LanguageDict.Add(Model.LanguageCategory.Russian, LanguageCategory.Russian);
            LanguageDict.Add(Model.LanguageCategory.Spanish, LanguageCategory.Spanish);
            LanguageDict.Add(Model.LanguageCategory.Arabic, LanguageCategory.Arabic);
            LanguageDict.Add(Model.LanguageCategory.Italian, LanguageCategory.Italian);
            LanguageDict.Add(Model.LanguageCategory.Portuguese, LanguageCategory.Portuguese);
            LanguageDict.Add(Model.LanguageCategory.Chinese, LanguageCategory.Chinese);

            // Four source levels map to three target levels: both General and Good become Basic.
            // ConvertLanguages indexes this table with lang.GetMaxLevel(), so a level not listed
            // here would throw.
            LanguageProficiencyDict.Add(Model.LanguageLevel.General, LanguageProficiency.Basic);
            LanguageProficiencyDict.Add(Model.LanguageLevel.Good, LanguageProficiency.Basic);
            LanguageProficiencyDict.Add(Model.LanguageLevel.Proficient, LanguageProficiency.Proficient);
            LanguageProficiencyDict.Add(Model.LanguageLevel.Expert, LanguageProficiency.Expert);

            // MBADict covers only Emba, which gives "2", and Mba, which gives "1". MbaEmba is
            // absent, so ConvertEducations gives it MBAStatus "0", even though DegreeDict gives it
            // education level "2".
            MBADict.Add(Model.Degree.Emba, "2");
            MBADict.Add(Model.Degree.Mba, "1");

            // Maps the source Daogang value to a ResumeWorkStatus code. Only Lizhi and Zaizhi keep
            // a distinct target value. Undefined, Guanwang, WuTiaocao and Yingjie all collapse to
            // ResumeWorkStatus.Undefined.
            WorkStatusDict.Add(Model.Daogang.Undefined, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Model.Daogang.Lizhi, ResumeWorkStatus.Lizhi);
            WorkStatusDict.Add(Model.Daogang.Zaizhi, ResumeWorkStatus.Zaizhi);
            WorkStatusDict.Add(Model.Daogang.Guanwang, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Model.Daogang.WuTiaocao, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Model.Daogang.Yingjie, ResumeWorkStatus.Undefined);
        }

        /// <summary>
        /// 返回转换后的简历对象。
        /// </summary>
        /// <returns></returns>
        public ResumeInfo GetResume()
        {
            // sourceResume is null until some LoadResume call has produced a valid parse, and in
            // that case no ResumeInfo is built. This check does not consult IsValid. After one
            // valid load followed by an invalid one, the earlier resume is still converted.
            if (null == sourceResume)
            {
                return null;
            }

            // 创建目标简历。
            ResumeInfo resInfo = new ResumeInfo();
            // The type is written out in full because, inside this namespace, the alias Model
            // refers to Telnono.Model. A bare Model.Resume would name the source type instead of
            // the target one.
            Jalnenex.HeadHunter.Model.Resume resume = resInfo.Resume;

            // Both timestamps are taken from a single DateTime.Now read, so CreatedTime and
            // LastUpdatedTime are exactly equal on a new conversion, in local time.
            resume.CreatedTime = DateTime.Now;
            resume.LastUpdatedTime = resume.CreatedTime;
            // The resume starts as not completed. UpdateCompleted is called only at the end, after
            // every field has been filled.
            resume.IsCompleted = false;
            resume.Source = ResumeSource.Telnono;
            //尽量将简历在原系统中的ID保留，方便查重
            resume.ResumeSourceCode = GetStringByLengthLimit(sourceResume.ResumeCode ?? string.Empty, 50);
            // A desired-salary code with no table entry yields SalaryRange.Default instead of
            // throwing, so an unknown code never stops the conversion here. For "0600108000", From
            // becomes 72000 and To becomes 96000.
            SalaryRange sr = ConvertToDesiredSalary();
            resume.DesiredSalaryFrom = sr.From;
            resume.DesiredSalaryTo = sr.To;
            // Each field below is filled by its own helper. Helpers that use a dictionary indexer
            // (education level, gender, work status, live and native location, languages,
            // experience industry, education degree) throw on an unmapped code and end GetResume
            // with no partial result.
            resume.YearsExperience = ConvertToYearsExperiences();
            resume.Statements = GetStatements();

            resume.AnnualSalary = ConvertAnnualSalary();
            resume.Birthdate = ConvertBirthdate();
            resume.DesiredIndustries = ConvertDesiredIndustries();
            resume.DesiredLocations = ConvertDesiredLocations();
            resume.DesiredOccupations = ConvertDesiredOccupations();
            resume.Educations = ConvertEducations();
            resume.EducationLevelId = ConvertEducationLevelId();
            resume.Email = ConvertEmail();
            resume.Experiences = ConvertExperiences();
            // Called straight after Experiences is assigned and before IsRecentExpEmpty is read
            // below. Keep it after the ConvertExperiences assignment so that it works on the
            // converted experiences.
            resume.ResetUpdateExp();
            resume.GenderId = ConvertGenderId();
            resume.Languages = ConvertLanguages();
            resume.LiveLocationId = ConvertLiveLocationId();
            resume.NativeLocationId = ConvertNativeLocationId();
            resume.MobileNumber = ConvertMobileNumber();
            resume.Name = ConvertName();
            resume.PhotoAccessCode = ConvertPhotoAccessCode();
            resume.WorkStatusId = ConvertWorkStatusId();
            resume.ResumeProjectExperiences = ConvertResumeProjectExperiences();
            // This fallback runs only when IsRecentExpEmpty is true and ResumeName is not the
            // empty string. A null ResumeName also passes, because the comparison is by value
            // against "". It fills RecentIndustry and RecentOccupation from the desired lists
            // instead.
            if (resume.IsRecentExpEmpty && sourceResume.ResumeName != string.Empty)
            {
                //简历中有跳过项目经验模块的部分，且该简历没有工作经验（注意：如果有工作经验，就算是项目经验来的简历，也已经把行业职位都转到工作经验模块）
                foreach (var item in sourceResume.DesiredIndustries)
                {
                    // Every matching code overwrites the previous one, so the last mappable code
                    // wins. For desired industries ["140000", "999999", "180000"], "999999" is
                    // skipped and RecentIndustry ends as "16". If no code maps, RecentIndustry is
                    // left untouched.
                    if (IndustryDict.ContainsKey(item))
                    {
                        resume.RecentIndustry = IndustryDict[item];
                    }
                }
                // Same last-match-wins rule for occupations. Unlike ConvertDesiredOccupations
                // there is no length filter, but every key in OccupationDict has three characters,
                // so longer codes simply find no entry.
                foreach (var item in sourceResume.DesiredJobTypes)
                {
                    if (OccupationDict.ContainsKey(item))
                    {
                        resume.RecentOccupation = OccupationDict[item];
                    }
                }
            }
            // Runs last, after every field including the fallback above has been set, so whatever
            // completeness logic it applies sees the finished resume.
            resume.UpdateCompleted();
            return resInfo;
        }

        /// <summary>
        /// Converts each source project experience into a ResumeProjectExperience, numbering them
        /// in source order. The job title and performance fields are left empty, and the duty text
        /// is built by FormateDuty.
        /// </summary>
        private ICollection<ResumeProjectExperience> ConvertResumeProjectExperiences()
        {
            // A null or empty source list yields a new empty Collection, so callers always get a
            // non-null collection.
            if (null == sourceResume.ProjectExperienceses
                || !sourceResume.ProjectExperienceses.Any())
            {
                return new System.Collections.ObjectModel.Collection<ResumeProjectExperience>();
            }

            // A single timestamp is taken before the projection, so all project records converted
            // in one call share the same RecordTime.
            DateTime now = DateTime.Now;
            // The lambda captures sortOrder and increments it once per element. ToList at the end
            // enumerates the Select exactly once, so the numbers are 1, 2, 3… in source order.
            // Enumerating a deferred query a second time would continue counting from where it
            // stopped. Because sortOrder is a byte, ++ wraps past 255.
            byte sortOrder = 1;
            return sourceResume.ProjectExperienceses.Select(
                s =>
                {
                    // Dates keep only year and month, with day fixed at 1. A current project gets
                    // DateTo = DateTime.MinValue, and its DateToYear/DateToMonth are not read at
                    // all. new DateTime throws ArgumentOutOfRangeException for a month outside
                    // 1–12 or a year outside 1–9999.
                    var exp = new ResumeProjectExperience
                    {
                        DateFrom = new DateTime(s.DateRange.DateFromYear, s.DateRange.DateFromMonth, 1),
                        DateTo = s.DateRange.IsCurrent ? DateTime.MinValue : new DateTime(s.DateRange.DateToYear, s.DateRange.DateToMonth, 1),
                        IsCurrent = s.DateRange.IsCurrent,
                        JobTitle = "",//智联没有记录项目经验中相关的职位
                        ProjectName = MaxSubstring(s.ProjectName, 100),
                        Duty = FormateDuty(s),    //格式化项目职责
                        Performance = string.Empty, //智联的项目经验中无业绩信息
                        RecordTime = now,
                        SortOrder = sortOrder++
                    };
                    return exp;
                }
                ).ToList();
        }

        /// <summary>
        /// Returns null, empty and whitespace-only input unchanged, whatever their length; for
        /// example, a string of 150 spaces passes through uncut. Other strings longer than
        /// maxLength are cut to their first maxLength characters; for example, a 120-character name
        /// with limit 100 keeps characters 0–99.
        /// </summary>
        private static string MaxSubstring(string source, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(source) || source.Length <= maxLength)
            {
                return source;
            }
            else
            {
                return source.Substring(0, maxLength);
            }
        }

        /// <summary>
        /// 格式化项目职责
        /// </summary>
        /// <param name="exp"></param>
        /// <returns></returns>
        private string FormateDuty(Model.ProjectExperience exp)
        {
            // Builds the duty text from up to five labelled sections in a fixed order: software
            // environment, hardware environment, development tool, description, duty. Each
            // non-empty field adds a header line and then its text, and empty or null fields add
            // nothing. With only Description "A" and Duty "B" the result is the 项目描述 header, A,
            // the 项目职责 header, then B, each followed by Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(exp.SoftWareEnvironment))
            {
                sb.AppendLine("【软件环境】");
                sb.AppendLine(exp.SoftWareEnvironment);
            }
            if (!string.IsNullOrEmpty(exp.HardWareEnvironment))
            {
                sb.AppendLine("【硬件环境】");
                sb.AppendLine(exp.HardWareEnvironment);
            }
            if (!string.IsNullOrEmpty(exp.DevelopmentTool))
            {
                sb.AppendLine("【开发工具】");
                sb.AppendLine(exp.DevelopmentTool);
            }
            if (!string.IsNullOrEmpty(exp.Description))
            {
                sb.AppendLine("【项目描述】");
                sb.AppendLine(exp.Description);
            }
            if (!string.IsNullOrEmpty(exp.Duty))
            {
                sb.AppendLine("【项目职责】");
                sb.AppendLine(exp.Duty);
            }
            // Returns an empty string when all five fields are empty. Otherwise the text always
            // ends with a newline, because AppendLine terminates the last line as well.
            return sb.ToString();

        }
        /// <summary>
        /// 转换工作状态。
        /// </summary>
        /// <returns></returns>
        private string ConvertWorkStatusId()
        {
            // Indexer lookup. WorkStatusDict lists six Daogang values, and any other value would
            // throw KeyNotFoundException.
            return WorkStatusDict[this.sourceResume.Daogang];
        }

        /// <summary>
        /// 转换工作年限。
        /// </summary>
        /// <returns></returns>
        private short ConvertToYearsExperiences()
        {
            // Convert.ToInt16 throws OverflowException when the value is outside the short range,
            // so years of experience must fit in −32768…32767.
            return Convert.ToInt16(this.sourceResume.YearsExperiences);
        }

        /// <summary>
        /// 返回 自述信息。
        /// </summary>
        /// <returns>返回 自述信息。</returns>
        private string GetStatements()
        {
            // Passed through as it is, with no length limit and no null replacement, unlike most
            // string fields in this class.
            return this.sourceResume.Statements;
        }

        /// <summary>
        /// 转换email。
        /// </summary>
        /// <returns></returns>
        private string ConvertEmail()
        {
            // Leading and trailing whitespace is removed before the 200-character limit is
            // applied, so padding does not use up the limit.
            return GetStringByLengthLimit(this.sourceResume.Email.Trim(), 200);
        }

        /// <summary>
        /// 转换学历。
        /// </summary>
        /// <returns></returns>
        private string ConvertEducationLevelId()
        {
            // The source resume chooses its highest degree, and DegreeDict turns it into the
            // target code. A degree missing from DegreeDict would throw.
            return DegreeDict[this.sourceResume.GetHighestDegree()];
        }

        /// <summary>
        /// 转换期望薪资。
        /// </summary>
        /// <returns></returns>
        private SalaryRange ConvertToDesiredSalary()
        {
            // Unknown codes give SalaryRange.Default. Only codes listed in DesiredSalaryDict
            // produce a specific range.
            if (!DesiredSalaryDict.ContainsKey(this.sourceResume.DesiredSalary))
            {
                return SalaryRange.Default;
            }

            return DesiredSalaryDict[this.sourceResume.DesiredSalary];

        }

        /// <summary>
        /// 转换生日。
        /// </summary>
        /// <returns></returns>
        private DateTime ConvertBirthdate()
        {
            // The source marks an unknown birthdate with the Model.Birthdate.Undefined sentinel.
            // Only year and month are compared, and when both match, the target gets
            // DateTime.MinValue as its "no birthdate" value.
            if (this.sourceResume.Birthdate.Year == Model.Birthdate.Undefined.Year
                && this.sourceResume.Birthdate.Month == Model.Birthdate.Undefined.Month)
            {
                return DateTime.MinValue;
            }

            // Only year and month are known, so the day is fixed at 1. For year 1990 and month 5
            // the result is 1990-05-01. A month outside 1–12 makes the DateTime constructor throw.
            return new DateTime(this.sourceResume.Birthdate.Year, this.sourceResume.Birthdate.Month, 1);
        }

        /// <summary>
        /// 转换年薪。
        /// </summary>
        /// <returns></returns>
        private int ConvertAnnualSalary()
        {
            // The annual salary comes only from the experience that GetLastExperience returns, not
            // from any other entries. A resume without experiences gives 0.
            Model.Experience exp = this.sourceResume.GetLastExperience();
            if (null == exp)
            {
                return 0;
            }

            // Unknown salary codes also give 0. For Salary "2500199999" the result is 360000.
            return AnnualSalaryDict.ContainsKey(exp.Salary) ? AnnualSalaryDict[exp.Salary] : 0;
        }

        /// <summary>
        /// 转换照片地址。
        /// </summary>
        /// <returns></returns>
        private string ConvertPhotoAccessCode()
        {
            // The photo access code is always empty for resumes converted here.
            return string.Empty;
        }

        /// <summary>
        /// 转换姓名。
        /// </summary>
        /// <returns></returns>
        private string ConvertName()
        {
            // A name longer than 50 characters is cut to its first 50, and a null name stays null.
            return GetStringByLengthLimit(this.sourceResume.Name, 50);
        }

        /// <summary>
        /// 根据最大长度限制截取字符串。
        /// </summary>
        /// <param name="input"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string GetStringByLengthLimit(string input, int max)
        {
            // Returns null unchanged. A string no longer than max is returned as it is, and a
            // longer string is cut to its first max characters. For example, an input of 60
            // characters with max 50 returns characters 0–49.
            if (null != input && input.Length > max)
            {
                return input.Substring(0, max);
            }

            return input;
        }

        /// <summary>
        /// 转换手机号码。
        /// </summary>
        /// <returns></returns>
        private string ConvertMobileNumber()
        {
            // Null or empty phone text gives an empty string rather than null.
            if (string.IsNullOrEmpty(sourceResume.MobilePhoneNumber))
            {
                return string.Empty;
            }

            // The pattern finds a '1' followed by ten digits anywhere in the text. For
            // "+8613800000000", scanning passes "86" and matches "13800000000". Spaces or hyphens
            // inside the number break the run, so "138 0000 0000" has no match.
            var matchs = MobileNumberRegex.Matches(sourceResume.MobilePhoneNumber);
            if (0 == matchs.Count)
            {
                return string.Empty;
            }

            // When several numbers are present, only the first match is kept. Groups[0] is the
            // whole match, which is the full 11-digit string.
            return matchs[0].Groups[0].Value;
        }

        /// <summary>
        /// 转换现居地。
        /// </summary>
        /// <returns></returns>
        private string ConvertLiveLocationId()
        {
            if (string.IsNullOrEmpty(this.sourceResume.LiveLocation))
            {
                // An empty or null live-location code converts to Location.None.
                return Location.None;
            }

            // Any other code goes through the indexer, so a code not in LocationDict throws
            // KeyNotFoundException.
            return LocationDict[this.sourceResume.LiveLocation];
        }

        /// <summary>
        /// 转换户籍。
        /// </summary>
        /// <returns></returns>
        private string ConvertNativeLocationId()
        {
            if (string.IsNullOrEmpty(this.sourceResume.Hukou))
            {
                // Same rule as the live location: empty or null gives Location.None.
                return Location.None;
            }

            // A non-empty Hukou code must be present in LocationDict, or the lookup throws.
            return LocationDict[this.sourceResume.Hukou];
        }

        /// <summary>
        /// Converts each source language except Other, takes the highest level via GetMaxLevel, and
        /// keeps only the first entry for each target language.
        /// </summary>
        private ICollection<ResumeLanguage> ConvertLanguages()
        {
            List<ResumeLanguage> result = new List<ResumeLanguage>();
            // order counts every language that is not Other, including ones later dropped as
            // duplicates.
            int order = 0;
            foreach (Telnono.Model.Language lang in sourceResume.Languages)
            {
                // Other has no entry in LanguageDict, so it is skipped here before the indexer
                // would throw.
                if (lang.LanguageCategory != Telnono.Model.LanguageCategory.Other)
                {
                    ResumeLanguage rl = new ResumeLanguage();

                    rl.LanguageId = LanguageDict[lang.LanguageCategory];

                    rl.ProficiencyId = LanguageProficiencyDict[lang.GetMaxLevel()];

                    // The number is taken before the duplicate check, so dropped duplicates leave
                    // gaps. For English, English, Japanese, the result holds English with
                    // SortOrder 1 and Japanese with SortOrder 3. Convert.ToByte throws
                    // OverflowException once order passes 255.
                    rl.SortOrder = Convert.ToByte(++order);
                    //去除重复的语言项
                    if (result.Any(l => { return l.LanguageId == rl.LanguageId; }) == false)
                    {
                        // Only the first occurrence of each target LanguageId is kept. A later
                        // entry for the same language, even at a higher level, is discarded.
                        result.Add(rl);
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// 转换性别。
        /// </summary>
        /// <returns></returns>
        private string ConvertGenderId()
        {
            // Indexer lookup limited to the three values in GenderDict.
            return GenderDict[this.sourceResume.Gender];
        }

        /// <summary>
        /// 转换工作经历。
        /// </summary>
        /// <returns></returns>
        private ICollection<ResumeExperience> ConvertExperiences()
        {
            // Converts every source work experience in order. Span tags are removed from text
            // fields, lengths are limited, and industry and occupation codes are mapped.
            List<ResumeExperience> resumeExps = new List<ResumeExperience>();
            // index gives SortOrder 1, 2, 3… with no gaps, because no experience is skipped.
            int index = 0;
            foreach (Model.Experience exp in this.sourceResume.Experiences)
            {
                // The pattern removes opening span tags with any attributes, and the literal
                // "</span>" is removed separately. For example, "<span class=x>ABC</span> Ltd"
                // becomes "ABC Ltd". Other HTML tags are left in place.
                var removeSpan = new System.Text.RegularExpressions.Regex(@"<span[^>]*>");
                var resumeExp = new ResumeExperience();
                var company = removeSpan.Replace(exp.Company, "").Replace(@"</span>", "");
                resumeExp.Company = GetStringByLengthLimit(company, 200);
                // Only year and month are kept, with day 1. Invalid month values make the DateTime
                // constructor throw.
                resumeExp.DateFrom = new DateTime(exp.DateRange.DateFromYear, exp.DateRange.DateFromMonth, 1);
                resumeExp.IsCurrent = exp.DateRange.IsCurrent;
                // For a current job DateTo is not assigned and keeps whatever default
                // ResumeExperience gives it. The end year and month are only read for finished
                // jobs.
                if (!exp.DateRange.IsCurrent)
                {
                    resumeExp.IsCurrent = exp.DateRange.IsCurrent;
                    resumeExp.DateTo = new DateTime(exp.DateRange.DateToYear, exp.DateRange.DateToMonth, 1);
                }

                // A null description becomes "" before stripping. The description has no length
                // limit, unlike company and job title.
                resumeExp.Description = removeSpan.Replace(exp.Description ?? "", "").Replace(@"</span>", "");

                // An empty or null industry code gives Industry.None. A non-empty code goes
                // through the indexer, so a code not in IndustryDict throws and ends the
                // conversion.
                if (string.IsNullOrEmpty(exp.Industry))
                {
                    resumeExp.IndustryId = Industry.None;
                }
                else
                {
                    resumeExp.IndustryId = IndustryDict[exp.Industry];
                }
                var jobTitle = removeSpan.Replace(exp.JobTitle, "").Replace(@"</span>", "");
                resumeExp.JobTitle = GetStringByLengthLimit(jobTitle, 100);
                // Unlike industry, an unknown job category does not throw; it falls back to
                // OccupationDataDefinition.None.
                if (OccupationDict.ContainsKey(exp.JobCategory))
                {
                    resumeExp.OccupationId = OccupationDict[exp.JobCategory];
                }
                else
                {
                    resumeExp.OccupationId = OccupationDataDefinition.None;
                }

                // The byte cast does not check overflow, so a 256th experience would wrap to 0.
                resumeExp.SortOrder = (byte)(++index);
                resumeExps.Add(resumeExp);
            }

            return resumeExps;
        }

        /// <summary>
        /// 转换教育经历。
        /// </summary>
        /// <returns></returns>
        private ICollection<ResumeEducation> ConvertEducations()
        {
            // Converts each education entry in source order. Dates, degree code, MBA status,
            // school and field of study are mapped, and SortOrder runs 1, 2, 3… with no gaps.
            List<ResumeEducation> resEdunations = new List<ResumeEducation>();
            int index = 0;
            foreach (Telnono.Model.Education edu in this.sourceResume.Educations)
            {
                var resEducation = new ResumeEducation
                {
                    DateFrom = new DateTime(edu.DateRange.DateFromYear, edu.DateRange.DateFromMonth, 1),
                    IsCurrent = edu.DateRange.IsCurrent,
                };
                // Ongoing studies leave DateTo at its default. Only finished studies read the end
                // year and month.
                if (!edu.DateRange.IsCurrent)
                {
                    resEducation.IsCurrent = edu.DateRange.IsCurrent;
                    resEducation.DateTo = new DateTime(edu.DateRange.DateToYear, edu.DateRange.DateToMonth, 1);
                }

                // A new EducationLevelInfo is created for every education. The degree code comes
                // from DegreeDict through the indexer, so a degree not in that table throws.
                resEducation.EducationLevel = new EducationLevelInfo();
                resEducation.EducationLevel.EducationLevel = DegreeDict[edu.Degree];
                // MBA status comes from a separate table: Mba gives "1", Emba gives "2", and any
                // other degree, MbaEmba included, gives "0".
                resEducation.EducationLevel.MBAStatus =
                    MBADict.ContainsKey(edu.Degree) ? MBADict[edu.Degree] : "0";

                // School and field of study are each limited to 200 characters, and null values
                // stay null.
                resEducation.Institution = GetStringByLengthLimit(edu.School, 200);
                resEducation.StudyField = GetStringByLengthLimit(edu.StudyField, 200);

                resEducation.SortOrder = (byte)(++index);

                resEdunations.Add(resEducation);
            }

            return resEdunations;

        }

        /// <summary>
        /// 转换期望职位。
        /// </summary>
        /// <returns></returns>
        private ICollection<ResumeDesiredOccupation> ConvertDesiredOccupations()
        {
            // Builds the desired-occupation list, keeping each target code once. SortOrder runs 1,
            // 2, 3… over the entries kept.
            List<ResumeDesiredOccupation> resDesOccs = new List<ResumeDesiredOccupation>();
            int index = 0;
            foreach (string jobType in this.sourceResume.DesiredJobTypes)
            {
                // 智联职位类型长度大于三的都是不合法类型
                if (jobType.Length <= 3 && OccupationDict.ContainsKey(jobType))
                {
                    // 检查重复。
                    string find = OccupationDict[jobType];
                    // Duplicates are detected on the mapped target code, not the source code, and
                    // index is only incremented for kept entries. For example, "470", "471", "006"
                    // give "2014" with SortOrder 1, then skip "471" because it also maps to
                    // "2014", then "0111" with SortOrder 2.
                    if (resDesOccs.Any(e => e.OccupationId == find))
                    {
                        continue;
                    }

                    ResumeDesiredOccupation desOcc = new ResumeDesiredOccupation
                    {
                        OccupationId = find,
                        SortOrder = (byte)(++index),
                    };

                    resDesOccs.Add(desOcc);
                }
            }

            return resDesOccs;
        }

        /// <summary>
        /// 转换期望地区。
        /// </summary>
        /// <returns></returns>
        private ICollection<ResumeDesiredLocation> ConvertDesiredLocations()
        {
            List<ResumeDesiredLocation> resDesLoc = new List<ResumeDesiredLocation>();
            int index = 0;
            // The query is deferred. Each source code is filtered, mapped and compared against
            // resDesLoc only when the foreach below pulls it. Because each result is added before
            // the next code is examined, the "not already present" test sees earlier additions,
            // and index increments only for kept entries. For "2001", "2002", "530", all three map
            // to "01", giving a single entry with SortOrder 1.
            var all = from item in this.sourceResume.DesiredLocations
                      where LocationDict.ContainsKey(item)
                      select LocationDict[item] into find
                      where !resDesLoc.Any(e => e.LocationId == find)
                      select new ResumeDesiredLocation()
                      {
                          LocationId = find,
                          SortOrder = (byte)(++index),
                      };
            // This loop must add items as they are enumerated. Materialising the query first, for
            // example with ToList, would run every duplicate check against an empty list and keep
            // repeated codes.
            foreach (var item in all)
            {
                resDesLoc.Add(item);
            }
            return resDesLoc;
        }

        /// <summary>
        /// 转换期望行业。
        /// </summary>
        /// <returns></returns>
        private ICollection<ResumeDesiredIndustry> ConvertDesiredIndustries()
        {
            // Builds the desired-industry list from codes present in IndustryDict. Unknown codes
            // are skipped silently instead of throwing, unlike the experience industry lookup.
            List<ResumeDesiredIndustry> resDesInds = new List<ResumeDesiredIndustry>();

            int index = 0;

            foreach (string industry in this.sourceResume.DesiredIndustries)
            {
                if (IndustryDict.ContainsKey(industry))
                {
                    // 检查重复。
                    string find = IndustryDict[industry];
                    // Duplicates are judged on the mapped code. For "160000", "160200", "140000",
                    // both of the first two map to "10", so the result is "10" with SortOrder 1
                    // and "04" with SortOrder 2.
                    if (resDesInds.Any(e => e.IndustryId == find))
                    {
                        continue;
                    }

                    ResumeDesiredIndustry desInd = new ResumeDesiredIndustry
                    {
                        IndustryId = find,
                        SortOrder = (byte)(++index)
                    };

                    resDesInds.Add(desInd);
                }
            }

            return resDesInds;
        }
    }
}
