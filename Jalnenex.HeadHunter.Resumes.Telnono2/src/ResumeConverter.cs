/*
 * Turns a resume parsed by Telnono.HtmlResume2013A.HtmlResumeParser into a HeadHunter ResumeInfo,
 * translating the source's coded values into the target model's codes through static lookup tables
 * that the static constructor fills once. A caller first runs one of the LoadResume overloads.
 * That call feeds the parser and, only when the parser reports valid input, keeps the parsed
 * Telnono.Model.Resume in sourceResume. GetResume then reads that one shared object through a
 * chain of private Convert methods, each filling one field. Unmapped codes are handled per field:
 * some are skipped, some fall back to a default, and direct indexer lookups throw
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Jalnenex.HeadHunter.Model;
using Telnono.HtmlResume2013A;
using Telnono.HtmlResume.CalbeTro;
using Telnono.HtmlResume.RalnoRex;


namespace Jalnenex.HeadHunter.Resumes.Telnono2
{
    /// <summary>
    /// 简历模型转换器。
    /// </summary>
    public class ResumeConverter
    {
        /// <summary>
        /// Parsed source resume that every Convert method reads. It stays null until a LoadResume
        /// call finds the parser valid, and GetResume returns null while it is null. A later load
        /// that the parser rejects does not clear it, so the earlier value stays in place.
        /// </summary>
        private Telnono.Model.Resume sourceResume;

        /// <summary>
        /// 年收入转换表。
        /// </summary>
        private static readonly Dictionary<string, int> AnnualSalaryDict = new Dictionary<string, int>();

        /// <summary>
        /// 意向年薪转换表
        /// </summary>
        private static readonly Dictionary<string, SalaryRange> DesiredSalaryDict = new Dictionary<string, SalaryRange>();

        /// <summary>
        /// 学历转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.Degree, string> DegreeDict = new Dictionary<Telnono.Model.Degree, string>();

        /// <summary>
        /// 职位类别转换表。
        /// </summary>
        private static readonly Dictionary<string, string> OccupationDict = new Dictionary<string, string>();

        /// <summary>
        /// 行业类别表。
        /// </summary>
        private static readonly Dictionary<string, string> IndustryDict = new Dictionary<string, string>();

        /// <summary>
        /// 城市互转表。
        /// </summary>
        private static readonly Dictionary<string, string> LocationDict = new Dictionary<string, string>();

        /// <summary>
        /// 语言种类转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.LanguageCategory, string> LanguageDict = new Dictionary<Telnono.Model.LanguageCategory, string>();

        /// <summary>
        /// 性别转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.Gender, string> GenderDict = new Dictionary<Telnono.Model.Gender, string>();

        /// <summary>
        /// 语言熟练程度转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.LanguageLevel, string> LanguageProficiencyDict = new Dictionary<Telnono.Model.LanguageLevel, string>();

        /// <summary>
        /// MBA类型转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.Degree, string> MBADict = new Dictionary<Telnono.Model.Degree, string>();

        /// <summary>
        /// 就职状态转换表。
        /// </summary>
        private static readonly Dictionary<Telnono.Model.Daogang, string> WorkStatusDict = new Dictionary<Telnono.Model.Daogang, string>();

        /// <summary>
        /// 获取手机号的正则。
        /// </summary>
        private static readonly Regex MobileNumberRegex = new Regex(@"1(?:\d{10})", RegexOptions.Compiled);

        /// <summary>
        /// One parser per converter instance, reused by both LoadResume overloads. IsValid reads
        /// this parser's state, so IsValid reports on the most recent Load call, which can differ
        /// from the load that produced sourceResume.
        /// </summary>
        private Telnono.HtmlResume2013A.HtmlResumeParser parser = new Telnono.HtmlResume2013A.HtmlResumeParser();

        /// <summary>
        /// Fills every lookup table once, before the first instance or static member of
        /// ResumeConverter is used; after that the tables are only read. Each entry goes through
        /// Dictionary.Add, which throws ArgumentException on a repeated key. A key added twice here
        /// would therefore make the type fail to initialise, surfacing as
        /// TypeInitializationException on first use.
        /// </summary>
        static ResumeConverter()
        {
            // Annual salary for the target model, keyed by the salary band string of the latest
            // work experience (see ConvertAnnualSalary). For most keys the value is the midpoint
            // of the DesiredSalaryDict range under the same key: "0200104000" gives 36000, halfway
            // between 24000 and 48000. The first key is an exception, with 11988 against a 0 to
            // 12000 range.
            AnnualSalaryDict.Add("0000001000", 11988);
            AnnualSalaryDict.Add("0100002000", 18000);
            AnnualSalaryDict.Add("0200104000", 36000);
            AnnualSalaryDict.Add("0400106000", 60000);
            AnnualSalaryDict.Add("0600108000", 84000);
            AnnualSalaryDict.Add("0800110000", 108000);
            AnnualSalaryDict.Add("1000115000", 150000);
            AnnualSalaryDict.Add("1500125000", 240000);
            // Worked check of the midpoint rule: "2500199999" gives 360000, and DesiredSalaryDict
            // holds 300000 to 420000 for the same key, so (300000 + 420000) / 2 = 360000.
            AnnualSalaryDict.Add("2500199999", 360000);
            AnnualSalaryDict.Add("3500150000", 480000);
            AnnualSalaryDict.Add("5000170000", 720000);
            // Keys are compared as whole strings with the default ordinal, case-sensitive
            // comparer, so an input band with extra spaces, padding or a different length finds no
            // entry and ConvertAnnualSalary returns 0 for it.
            AnnualSalaryDict.Add("70001100000", 1020000);
            // The top band maps to 1200000, which is the lower bound of its range in
            // DesiredSalaryDict rather than a midpoint, since that range has To = 0.
            AnnualSalaryDict.Add("100001150000", 1200000);
            // This key maps to 0, the same result ConvertAnnualSalary returns for an unknown band
            // or a missing last experience, so AnnualSalary = 0 can't tell these three cases
            // apart.
            AnnualSalaryDict.Add("0000000000", 0);

            // Desired salary range per band key, read by ConvertToDesiredSalary and copied into
            // DesiredSalaryFrom and DesiredSalaryTo. The ranges chain end to end, each From equal
            // to the previous To: 0 to 12000, then 12000 to 24000, then 24000 to 48000, and so on
            // up to 840000 to 1200000.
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
            // Here To is 0 while From is 1200000. This is the one entry whose From exceeds its To,
            // so code that reads DesiredSalaryTo as an upper bound gets 0 for this band.
            DesiredSalaryDict.Add("100001150000", new SalaryRange { From = 1200000, To = 0 });
            // The all-zero band gives From 0 and To 0. An unknown band gives SalaryRange.Default
            // instead, whose values are not set here.
            DesiredSalaryDict.Add("0000000000", new SalaryRange { From = 0, To = 0 });

            // Target education-level code per degree. ConvertEducationLevelId uses it for the
            // highest degree and ConvertEducations uses it for each entry, both through the
            // indexer, so a Degree value not added here throws KeyNotFoundException. Twelve values
            // are listed, including Undefined, which maps to "0".
            DegreeDict.Add(Telnono.Model.Degree.BachelorDegree, "3");
            DegreeDict.Add(Telnono.Model.Degree.MasterDegree, "7");
            DegreeDict.Add(Telnono.Model.Degree.AssociateDegree, "1");
            // MBA, EMBA and TechnicalSecondarySchoolDegree all map to "2", so the education level
            // alone can't separate them. ConvertEducations also sets MBAStatus from MBADict, which
            // keeps MBA ("2") and EMBA ("1") apart.
            DegreeDict.Add(Telnono.Model.Degree.MBA, "2");
            DegreeDict.Add(Telnono.Model.Degree.HighSchoolDegree, "5");
            DegreeDict.Add(Telnono.Model.Degree.MiddleSchoolDegree, "4");
            DegreeDict.Add(Telnono.Model.Degree.TechnicalSecondarySchoolDegree, "2");
            DegreeDict.Add(Telnono.Model.Degree.EMBA, "2");
            DegreeDict.Add(Telnono.Model.Degree.CollegeDegree, "8");
            // VocationalSchoolDegree and AlternativeHighSchool share "6". As with the "2" group,
            // the converted level loses the difference between them.
            DegreeDict.Add(Telnono.Model.Degree.VocationalSchoolDegree, "6");
            DegreeDict.Add(Telnono.Model.Degree.AlternativeHighSchool, "6");
            DegreeDict.Add(Telnono.Model.Degree.Undefined, "0");

            #region 地点编码转换

            // Maps source location codes to target location codes. ConvertLiveLocationId reads it
            // through the indexer and throws on an unknown code, while ConvertDesiredLocations
            // checks ContainsKey and drops unknown codes. Many keys share one value: "2001"
            // through "2018" all map to "01", which is also the target of "530".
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
            // Some source codes map to a two-character target such as "04", while their neighbours
            // map to four-character codes that begin with the same two characters, for example
            // "576" to "0401". The converter copies either form unchanged and does not distinguish
            // the lengths.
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
            // two-character "10" rather than a four-character code, so they all merge into a
            // single desired location entry.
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
            // "678" and "679" both give "1215". Repeated values are allowed here; only repeated
            // keys would break the static constructor.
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
            // "758" maps to "1802", the same target as "750", so a desired-location list
            // containing both keeps only the first after ConvertDesiredLocations drops repeats.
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
            // Keys "530" to "560" map to "01" through "31" in ascending order. "561", "562" and
            // "563" break that sequence with "9001", "34" and "32".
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
            LocationDict.Add("561", "9001");
            LocationDict.Add("562", "34");
            LocationDict.Add("563", "32");
            // From here on, runs of four-digit keys collapse onto a single target: "2019" and
            // "2021" to "2036" all give "09" ("2020" is not present and so is dropped as a desired
            // location and throws as a live location). A resume naming several of them yields one
            // "09" desired location.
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

            // Five-digit keys follow the same many-to-one pattern, each mapping to a two-character
            // target. A resume listing "10050" and "10142" as desired locations yields a single
            // "03" entry.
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
            // "480", "489" and "-1" map to "00". "-1" is matched as a literal string, so
            // LiveLocation must hold exactly that text to hit this entry.
            LocationDict.Add("480", "00");
            LocationDict.Add("489", "00");
            LocationDict.Add("-1", "00");

            #endregion

            // Gender codes for ConvertGenderId. Only these three Gender values are covered; any
            // other value throws KeyNotFoundException in that method's indexer.
            GenderDict.Add(Telnono.Model.Gender.Male, "1");
            GenderDict.Add(Telnono.Model.Gender.Female, "2");
            GenderDict.Add(Telnono.Model.Gender.Undefined, "0");

            #region 行业代码转换

            // Source industry codes to target industry codes. ConvertExperiences uses the indexer,
            // so an unknown non-empty experience industry throws. ConvertDesiredIndustries and the
            // fallback in GetResume check ContainsKey and skip unknown codes. Several codes share
            // a target: "160200", "160400" and "160000" all give "10".
            IndustryDict.Add("160200", "10");//通用/设备/工业自动化
            IndustryDict.Add("160400", "10");//贸易/进出口
            IndustryDict.Add("160000", "10");//采购/贸易
            IndustryDict.Add("210500", "07");//批发/零售销售/直销
            IndustryDict.Add("160600", "30");//交通/物流/运输
            IndustryDict.Add("160100", "28");//供应链/物流
            IndustryDict.Add("160500", "47");//专业服务/外包/咨询
            IndustryDict.Add("121200", "34");//前台/接待
            IndustryDict.Add("180000", "16");//质量/安全/健康
            IndustryDict.Add("180100", "42");//医顾各方
            IndustryDict.Add("140000", "04");//行政/后勤
            IndustryDict.Add("140100", "12");//行政/文秘
            IndustryDict.Add("140200", "31");//后勤/保安
            IndustryDict.Add("200302", "05");//保险
            IndustryDict.Add("210300", "20");//金融/证券/期货/投资
            IndustryDict.Add("210600", "35");//银行
            IndustryDict.Add("200300", "41");//贸易/投资
            IndustryDict.Add("201100", "15");//IT/互联网/通信
            IndustryDict.Add("201300", "13");//电子/电器 /半导体/集成电路
            IndustryDict.Add("201400", "40");//技术支持/维护
            IndustryDict.Add("170500", "19");//生产/营运
            IndustryDict.Add("170000", "24");//生产/制造
            IndustryDict.Add("120400", "17");//房地产
            IndustryDict.Add("120200", "21");//建筑/建材/工程
            IndustryDict.Add("120700", "01");//市场/销售
            IndustryDict.Add("120800", "29");//汽车服务/汽车销售
            IndustryDict.Add("129900", "09");//市场/公关
            IndustryDict.Add("121100", "37");//金融/证券/期货/投资
            IndustryDict.Add("121000", "26");//房地产
            IndustryDict.Add("150000", "14");//财务/审计/税务
            IndustryDict.Add("121300", "39");//酒店/餐饮
            IndustryDict.Add("121400", "32");//旅游/度假
            IndustryDict.Add("121500", "33");//娱乐/运动
            IndustryDict.Add("200600", "43");//影视/媒介/出版
            IndustryDict.Add("200700", "36");//艺术/设计
            IndustryDict.Add("200800", "18");//编辑/采编/一版/校对
            IndustryDict.Add("120500", "27");//教育多训
            IndustryDict.Add("130000", "46");//科研
            IndustryDict.Add("130100", "22");//学术研究
            IndustryDict.Add("300000", "06");//人事/行政/高级管理
            IndustryDict.Add("120600", "25");//咨询
            IndustryDict.Add("200100", "38");//贸易/交通/物流
            IndustryDict.Add("201200", "08");//广告
            IndustryDict.Add("100000", "23");//农业
            IndustryDict.Add("100100", "48");//能源/矿产/地质勘查
            // "990000" and "120600" both give "25", so a desired list holding both ends up with
            // one "25" entry.
            IndustryDict.Add("990000", "25");//其他
            IndustryDict.Add("300200", "41");//人才/猎头/中介
            IndustryDict.Add("300100", "28");//客服/技术支持
            IndustryDict.Add("300300", "44");//法律

            #endregion

            #region 职位类别转换

            // Source job category codes to target occupation codes. ConvertExperiences and the
            // GetResume fallback check ContainsKey, so an unmapped category becomes
            // OccupationDataDefinition.None or is skipped rather than throwing.
            // ConvertDesiredOccupations also requires the code to be at most three characters
            // long.
            OccupationDict.Add("006", "0111");//数据库研发/管理
            OccupationDict.Add("007", "0104");//网络技术研发/高级管理
            OccupationDict.Add("008", "0111");//硬件开发
            OccupationDict.Add("009", "0113");//自动化/电子工程师
            OccupationDict.Add("010", "0115");//电子/电器研发/管理
            OccupationDict.Add("011", "0109");//技术研发/高级管理
            OccupationDict.Add("012", "0112");//市场总监
            OccupationDict.Add("018", "0118");//项目管理
            OccupationDict.Add("451", "0106");//软件研发/项目管理
            OccupationDict.Add("452", "0108");//程序员
            OccupationDict.Add("000", "0110");//IT 技术支持/维护
            OccupationDict.Add("001", "0102");//计算机软/硬界面设计
            OccupationDict.Add("002", "0102");//UI/UE
            OccupationDict.Add("003", "0103");//软件测试/QA质量管理
            OccupationDict.Add("004", "0111");//互联/网络游戏开发/设计
            OccupationDict.Add("005", "0116");//游戏攻略/编辑
            OccupationDict.Add("453", "0112");//DBA
            OccupationDict.Add("454", "0108");//IT测试
            OccupationDict.Add("455", "0108");//无线研发总监
            OccupationDict.Add("456", "0105");//无线应用软件工程师
            OccupationDict.Add("457", "0116");//游戏界面设计师
            OccupationDict.Add("458", "0118");//无线产品策划
            OccupationDict.Add("548", "0102");//技术研发工程师
            OccupationDict.Add("015", "0101");//IT 技术管理与高管
            OccupationDict.Add("459", "0102");//系统分析员
            OccupationDict.Add("460", "0107");//网站架构设计师
            OccupationDict.Add("461", "0106");//容灾备份工程师
            OccupationDict.Add("462", "0101");//CIO/CTO
            OccupationDict.Add("463", "0118");//项目经理
            OccupationDict.Add("464", "0118");//项目主管
            OccupationDict.Add("257", "0901");//营销
            OccupationDict.Add("258", "0905");//产品推广
            OccupationDict.Add("260", "0907");//媒介/企划专员
            OccupationDict.Add("261", "0906");//媒介专员/主管
            OccupationDict.Add("262", "0908");//新闻采编
            OccupationDict.Add("390", "0902");//市场活动专员
            OccupationDict.Add("391", "0904");//会展策划
            OccupationDict.Add("392", "0905");//广告创意/设计
            OccupationDict.Add("549", "0906");//媒介顾问
            // "235" to "240", "312" and "550" all map to "2601", so any mix of these in
            // DesiredJobTypes collapses to one desired occupation.
            OccupationDict.Add("235", "2601");//总监/经理/主管
            OccupationDict.Add("236", "2601");//设计师/策划师
            OccupationDict.Add("237", "2601");//客户服务
            OccupationDict.Add("238", "2601");//文案策划
            OccupationDict.Add("239", "2601");//电脑设计/制作
            OccupationDict.Add("240", "2601");//绘画
            OccupationDict.Add("312", "2601");//摄影
            OccupationDict.Add("550", "2601");//商业摄影
            OccupationDict.Add("044", "0417");//人事行政高级管理人员
            OccupationDict.Add("045", "0432");//企业信息技术管理层
            OccupationDict.Add("046", "0401");//销售总监/大区业务总监/销售)
            OccupationDict.Add("047", "0404");//产品信息服务资深经理
            OccupationDict.Add("048", "0409");//大客户经理/资深AE
            OccupationDict.Add("050", "0406");//销售顾问/业务顾问
            OccupationDict.Add("060", "0437");//运营总监
            OccupationDict.Add("079", "0413");//销售副总经理
            OccupationDict.Add("389", "0404");//销售支持
            OccupationDict.Add("551", "0435");//客户经理
            OccupationDict.Add("051", "0428");//药品市场专员
            OccupationDict.Add("052", "0423");//医疗器械生物制品市场专员
            OccupationDict.Add("053", "0418");//销售总监/大区业务总监/
            OccupationDict.Add("054", "0429");//渠道经理
            OccupationDict.Add("055", "0430");//渠道专员
            OccupationDict.Add("056", "0411");//分销商
            OccupationDict.Add("057", "0408");//客户经理
            OccupationDict.Add("059", "0433");//产品信息服务业务员
            OccupationDict.Add("316", "0405");//销售经理
            OccupationDict.Add("317", "0402");//销售代表
            OccupationDict.Add("388", "0428");//医药销售代表
            OccupationDict.Add("400", "0436");//团队销售主管
            OccupationDict.Add("552", "0437");//健康顾问
            OccupationDict.Add("553", "0429");//物业经理
            OccupationDict.Add("554", "0437");//检验报告科医师
            OccupationDict.Add("555", "0402");//汽车销售
            OccupationDict.Add("556", "0437");//经销商管理
            OccupationDict.Add("043", "0431");//房地产开发和销售人员
            OccupationDict.Add("314", "0419");//销售总监/大区业务总监
            OccupationDict.Add("387", "0407");//促销员
            OccupationDict.Add("557", "0437");//游戏运营
            OccupationDict.Add("087", "0603");//市场总监
            OccupationDict.Add("320", "0621");//汽车销售主管
            OccupationDict.Add("321", "0606");//商务渠道拓展
            OccupationDict.Add("322", "0603");//市场总监
            OccupationDict.Add("323", "0624");//游戏运营经理
            OccupationDict.Add("324", "0620");//渠道销售管理人员
            OccupationDict.Add("325", "0620");//销售人员
            OccupationDict.Add("326", "0623");//促销员/督导
            OccupationDict.Add("327", "0629");//医药行政总监
            OccupationDict.Add("499", "0619");//教师
            OccupationDict.Add("500", "0610");//经销商
            OccupationDict.Add("558", "0629");//无线界面设计师
            OccupationDict.Add("033", "0601");//市场策划师/总监
            OccupationDict.Add("078", "0601");//市场总监
            OccupationDict.Add("081", "0607");//产品专员
            OccupationDict.Add("082", "0608");//信息产品业务员
            OccupationDict.Add("083", "0627");//市场专员
            OccupationDict.Add("084", "0628");//增值产品信息服务市场专员
            OccupationDict.Add("085", "0605");//市场主管
            OccupationDict.Add("086", "2002");//市场企划资深经理
            OccupationDict.Add("089", "0629");//产品规划人员
            OccupationDict.Add("091", "0629");//产品企划专员
            OccupationDict.Add("094", "0629");//医药市场总监
            OccupationDict.Add("318", "0606");//产品经理
            OccupationDict.Add("319", "0616");//产品专员
            OccupationDict.Add("401", "0629");//健康食品市场推广经理
            OccupationDict.Add("402", "0629");//健康食品市场推广专员
            OccupationDict.Add("403", "0609");//电信增值业务客户经理
            OccupationDict.Add("404", "0615");//电信增值产品部门经理
            OccupationDict.Add("405", "0615");//电信产品主管
            OccupationDict.Add("406", "0602");//市场企划资深经理
            OccupationDict.Add("407", "0618");//产品策划师/总监
            OccupationDict.Add("408", "0626");//产品研究员
            OccupationDict.Add("409", "0501");//市场调查研究工作
            OccupationDict.Add("410", "0612");//商业分析
            OccupationDict.Add("411", "0625");//产品专员
            OccupationDict.Add("528", "0610");//门店销售经理
            OccupationDict.Add("559", "0611");//药品注册专员/助理
            OccupationDict.Add("560", "3108");//广告设计师/平面设计
            OccupationDict.Add("040", "0426");//客服专员
            OccupationDict.Add("041", "0424");//客服经理
            OccupationDict.Add("042", "0502");//客户服务主管
            OccupationDict.Add("049", "0422");//客户代表
            OccupationDict.Add("058", "0427");//客户服务
            OccupationDict.Add("313", "0425");//客户服务经理
            OccupationDict.Add("315", "0421");//价格信息服务销售专员
            OccupationDict.Add("398", "0414");//客户服务/支持专员
            OccupationDict.Add("561", "0437");//前台客服/收银员
            OccupationDict.Add("096", "0704");//会计师
            OccupationDict.Add("097", "0709");//项目协调经理
            OccupationDict.Add("098", "3206");//法律工作者
            OccupationDict.Add("099", "0705");//资产管理/基金/证券
            OccupationDict.Add("100", "0708");//银行职员
            OccupationDict.Add("102", "0714");//投资银行/基金/证券高级管理人员
            OccupationDict.Add("103", "0715");//投资银行Associate
            OccupationDict.Add("106", "0712");//PMO
            OccupationDict.Add("107", "0718");//风控审核
            OccupationDict.Add("108", "0730");//基金会
            OccupationDict.Add("289", "0705");//加油站业务管理人员
            OccupationDict.Add("350", "0729");//风险投资/基金
            OccupationDict.Add("383", "0722");//计划财务
            OccupationDict.Add("466", "0706");//证券从业人员
            OccupationDict.Add("467", "0730");//文员
            OccupationDict.Add("562", "0715");//证券/期货交易员
            OccupationDict.Add("563", "0707");//会费/财务稽核
            OccupationDict.Add("564", "0720");//风险控制审核
            OccupationDict.Add("565", "0730");//信贷审核员/信贷调查员
            OccupationDict.Add("105", "0716");//奢侈品高级管理
            OccupationDict.Add("351", "0702");//保险
            OccupationDict.Add("566", "0702");//高级审计
            OccupationDict.Add("567", "0703");//审计师
            OccupationDict.Add("568", "0730");//保险泰服务人员
            OccupationDict.Add("095", "0724");//统计分析师
            OccupationDict.Add("101", "0725");//融资总监
            OccupationDict.Add("352", "0727");//精算师
            OccupationDict.Add("393", "0724");//信用管理
            OccupationDict.Add("465", "0725");//风险管理/控制/审核
            OccupationDict.Add("569", "0730");//证券分析
            OccupationDict.Add("200", "0305");//机械设计师/工程师
            OccupationDict.Add("201", "0306");//机械制图/机械设计
            OccupationDict.Add("202", "0301");//机械工程师
            OccupationDict.Add("203", "0309");//机械安装/维修/保养
            OccupationDict.Add("204", "0310");//机械装配
            OccupationDict.Add("205", "0303");//装备工艺
            OccupationDict.Add("206", "0307");//机械模具
            OccupationDict.Add("207", "0308");//机械加工
            OccupationDict.Add("208", "0302");//机械仪表研发/管理
            OccupationDict.Add("209", "0315");//钳工/铆工/钣金工
            OccupationDict.Add("210", "0316");//车工
            OccupationDict.Add("211", "0311");//铸造工
            OccupationDict.Add("212", "0313");//铣工
            OccupationDict.Add("213", "0314");//铲磨工
            OccupationDict.Add("214", "0304");//机械结构工程师
            OccupationDict.Add("215", "0319");//覆膜工
            OccupationDict.Add("399", "0318");//金属切割员/电焊工
            OccupationDict.Add("526", "0308");//铸造品加工人员
            OccupationDict.Add("527", "0311");//车床工/车齿工
            OccupationDict.Add("570", "0319");//电焊工
            OccupationDict.Add("192", "2506");//电器工程师
            OccupationDict.Add("193", "2510");//电气设计
            OccupationDict.Add("194", "2508");//电工
            OccupationDict.Add("347", "2502");//电气工程师
            OccupationDict.Add("571", "2512");//维修电工
            OccupationDict.Add("572", "2506");//系统集成工程师
            OccupationDict.Add("573", "2518");//系统设计师
            OccupationDict.Add("574", "2518");//广播电视工程师
            OccupationDict.Add("187", "2503");//插头/连接线/连接器
            OccupationDict.Add("188", "2511");//组装测试工
            OccupationDict.Add("189", "2504");//电工/机电工程师
            OccupationDict.Add("190", "2505");//电子工程师
            OccupationDict.Add("191", "2506");//硬件工程师
            OccupationDict.Add("195", "2513");//压线工
            OccupationDict.Add("198", "2501");//电子/电器/半导体/集成电路企业管理人员/一般管理人员/总经理/CEO
            OccupationDict.Add("199", "2518");//音视频工程师
            OccupationDict.Add("346", "2504");//电源工程师
            OccupationDict.Add("349", "2503");//物理研究人员
            OccupationDict.Add("468", "2501");//电子技术员
            OccupationDict.Add("575", "2514");//电子工艺师
            OccupationDict.Add("576", "2511");//电子维修
            OccupationDict.Add("577", "2515");//半导体技术应用工程师
            OccupationDict.Add("578", "2507");//物理研究员
            OccupationDict.Add("579", "2517");//电话/手机维修工程师
            OccupationDict.Add("580", "2516");//电器安装/维修工
            OccupationDict.Add("196", "3404");//维修工程师
            OccupationDict.Add("197", "3402");//工程机械/重工机械工程师
            OccupationDict.Add("348", "3401");//机修工
            OccupationDict.Add("535", "3404");//电器维护
            OccupationDict.Add("536", "3407");//工程机械/重工机械技术人员
            OccupationDict.Add("537", "3404");//工程机械/重工机械维修
            OccupationDict.Add("538", "3404");//家电售后服务
            OccupationDict.Add("539", "3406");//机械设备维修员
            OccupationDict.Add("540", "3401");//机组操作人员
            OccupationDict.Add("541", "3405");//缝纫机修理人员
            OccupationDict.Add("542", "3401");//机电人员
            OccupationDict.Add("543", "3403");//钢琴维修
            OccupationDict.Add("544", "3403");//工程机械/重工机械售后服务
            OccupationDict.Add("545", "3402");//家电维修服务
            OccupationDict.Add("546", "3407");//电工
            // The run "469" to "485" plus "581" and "582" all map to "2014". Like the "2601"
            // group, distinct source jobs merge into one target occupation.
            OccupationDict.Add("470", "2014");//塑料设备安装/维修/保养
            OccupationDict.Add("471", "2014");//烟草设备安装/维修/保养
            OccupationDict.Add("472", "2014");//机械设备安装/维修/保养
            OccupationDict.Add("473", "2014");//叉车设备安装/维修/保养
            OccupationDict.Add("474", "2014");//制冷设备安装/维修/保养
            OccupationDict.Add("475", "2014");//电梯设备安装/维修/保养
            OccupationDict.Add("476", "2014");//空调设备安装/维修/保养
            OccupationDict.Add("478", "2014");//通讯线路安装/巡修
            OccupationDict.Add("480", "2014");//管道疏通
            OccupationDict.Add("485", "2014");//电话安装/维修
            OccupationDict.Add("469", "2014");//物理水处理技师/工程师
            OccupationDict.Add("477", "2014");//发电机设备安装/维修/保养
            OccupationDict.Add("479", "2014");//消防水电安装维护
            OccupationDict.Add("481", "2014");//电气设备安装/维修/保养
            OccupationDict.Add("482", "2014");//电信线路工
            OccupationDict.Add("483", "2014");//电器安装工/电话机检修工
            OccupationDict.Add("484", "2014");//热水器安装工
            OccupationDict.Add("581", "2014");//水电维修工
            OccupationDict.Add("582", "2014");//水电工
            OccupationDict.Add("029", "2003");//行政总监
            OccupationDict.Add("090", "1910");//HR HRSSC
            OccupationDict.Add("093", "2005");//行政经理
            OccupationDict.Add("332", "2003");//行政总经理
            OccupationDict.Add("333", "2003");//行政副总经理
            OccupationDict.Add("334", "2006");//行政部员工
            OccupationDict.Add("335", "2022");//行政主管
            OccupationDict.Add("583", "2021");//图书管理员
            OccupationDict.Add("584", "3108");//色彩管理
            OccupationDict.Add("585", "1917");//后勤主管/人事主管
            OccupationDict.Add("586", "3108");//图像处理
            OccupationDict.Add("587", "3108");//打印制版
            OccupationDict.Add("588", "2004");//文员
            OccupationDict.Add("589", "2017");//生活护理
            OccupationDict.Add("590", "2007");//文秘
            OccupationDict.Add("591", "2009");//收发/交换机接线员
            OccupationDict.Add("061", "1902");//HR经理/主管
            OccupationDict.Add("062", "3108");//动画/3D/CG设计师
            OccupationDict.Add("063", "3108");//广告创意/设计
            OccupationDict.Add("064", "1915");//人事专员
            OccupationDict.Add("065", "1914");//薪酬/绩效经理/主管
            OccupationDict.Add("066", "1912");//人事/行政总监/经理
            OccupationDict.Add("067", "1913");//薪酬/绩效专员
            OccupationDict.Add("068", "3108");//动画设计
            OccupationDict.Add("069", "1901");//人事行政专家
            OccupationDict.Add("070", "1904");//HR经理/主管
            OccupationDict.Add("072", "1908");//培训专员
            OccupationDict.Add("073", "1909");//网上培训项目策划
            OccupationDict.Add("074", "1918");//培训经理
            OccupationDict.Add("075", "1919");//高级HR经理/高级HR经理/总监
            OccupationDict.Add("077", "1921");//招聘专员/助理
            OccupationDict.Add("486", "2007");//文员
            OccupationDict.Add("487", "1908");//HRD
            OccupationDict.Add("592", "2018");//文书
            OccupationDict.Add("593", "3108");//美工/业余设计师/插画设计师
            OccupationDict.Add("245", "2017");//合规事务
            OccupationDict.Add("246", "2618");//法律事务专員
            OccupationDict.Add("248", "3309");//护理
            OccupationDict.Add("489", "2608");//法务
            OccupationDict.Add("594", "0908");//广告策划
            OccupationDict.Add("595", "0908");//文案策划
            OccupationDict.Add("155", "2414");//质量管理
            OccupationDict.Add("516", "2414");//体系管理
            OccupationDict.Add("517", "2414");//检验员/测试员
            OccupationDict.Add("518", "2414");//质量保证
            OccupationDict.Add("519", "2414");//质量管理工程师
            OccupationDict.Add("520", "2414");//质量检验主管/经理
            OccupationDict.Add("521", "2414");//质检员
            OccupationDict.Add("522", "2413");//质量总监
            OccupationDict.Add("523", "2414");//来料检验员(IQC)
            OccupationDict.Add("524", "2414");//成品检验员(OQC)
            OccupationDict.Add("525", "2414");//过程检验员(IPQC)
            OccupationDict.Add("596", "2907");//卫生清洁阿姨
            OccupationDict.Add("241", "2617");//货运操作
            OccupationDict.Add("242", "2613");//生产物料计划
            OccupationDict.Add("243", "2605");//生产物料计划/采购员
            OccupationDict.Add("244", "2614");//采购高级管理人员
            OccupationDict.Add("247", "2610");//仓库管理员
            OccupationDict.Add("353", "2606");//船务代理
            OccupationDict.Add("394", "2609");//供应商开发与战略采购
            OccupationDict.Add("488", "2619");//交通管理
            OccupationDict.Add("490", "2615");//物流/仓储操作
            OccupationDict.Add("491", "2622");//物流师
            OccupationDict.Add("597", "2617");//货运经理
            OccupationDict.Add("598", "2622");//报关报检人员
            OccupationDict.Add("336", "1803");//HSE主管/专员
            OccupationDict.Add("337", "1805");//安全员
            OccupationDict.Add("338", "1807");//OHS经理/主管/专员
            OccupationDict.Add("339", "1801");//OHS工程师/顾问
            OccupationDict.Add("340", "1806");//安全经理
            OccupationDict.Add("341", "1802");//职业健康安全经理/主管
            OccupationDict.Add("342", "1808");//环境健康安全专员/助理
            OccupationDict.Add("343", "1811");//环境健康安全管理人员
            OccupationDict.Add("344", "1807");//安全生产管理工程师
            OccupationDict.Add("345", "1812");//安保人员
            OccupationDict.Add("599", "1805");//安全管理员
            OccupationDict.Add("249", "3201");//执业医师
            OccupationDict.Add("250", "3201");//医师
            OccupationDict.Add("251", "3201");//医师研究员
            OccupationDict.Add("252", "3201");//药品临床研究员
            OccupationDict.Add("253", "3201");//心理医生
            OccupationDict.Add("254", "3201");//心理治疗师/咨询师
            OccupationDict.Add("330", "3201");//助理医师
            OccupationDict.Add("331", "3201");//内科医师
            OccupationDict.Add("384", "3201");//兽医
            OccupationDict.Add("529", "3201");//医师和医学营养师
            OccupationDict.Add("158", "2218");//产品认证工程师
            OccupationDict.Add("159", "2217");//实验员/测试员研究员
            OccupationDict.Add("160", "2214");//专利工程师
            OccupationDict.Add("161", "2201");//医药工程师
            OccupationDict.Add("166", "2220");//生化化验
            OccupationDict.Add("167", "2202");//病理化验
            OccupationDict.Add("168", "2202");//临床试验干事
            OccupationDict.Add("170", "2205");//医药临床研究员
            OccupationDict.Add("171", "2214");//药品研究员
            OccupationDict.Add("172", "2206");//检验/化验员
            OccupationDict.Add("174", "2220");//药品注册/申报专员
            OccupationDict.Add("311", "2217");//实验人员
            OccupationDict.Add("600", "2219");//医药/生物研发/注册人员
            OccupationDict.Add("601", "2217");//化学研究员/工程师
            OccupationDict.Add("602", "2214");//电镀研发人员
            OccupationDict.Add("603", "2205");//材料工程师/技术研究员
            OccupationDict.Add("604", "2205");//般胶研究员
            OccupationDict.Add("605", "2201");//医药工程师
            OccupationDict.Add("162", "2215");//兽药研究员
            OccupationDict.Add("163", "2216");//塑化研究员
            OccupationDict.Add("164", "2215");//兽药工程师
            OccupationDict.Add("165", "2216");//调香师
            OccupationDict.Add("606", "2216");//植物提取研发
            OccupationDict.Add("607", "2220");//药剂师
            OccupationDict.Add("149", "2406");//生物工程师
            OccupationDict.Add("150", "2403");//药物化学技术员
            OccupationDict.Add("151", "2410");//有机化学研究员/工程师
            OccupationDict.Add("153", "2412");//化学工程师(塑料工程师)
            OccupationDict.Add("156", "2411");//媒化技术员
            OccupationDict.Add("157", "2415");//药品生产工艺研究员
            OccupationDict.Add("184", "2402");//化学材料技术员/工程师
            OccupationDict.Add("364", "2401");//化验员(化学)
            OccupationDict.Add("365", "2404");//药物制剂技术员/工程师
            OccupationDict.Add("366", "2405");//药物化验员
            OccupationDict.Add("532", "2411");//制药工程师/化学家
            OccupationDict.Add("533", "2415");//药剂师
            OccupationDict.Add("608", "2402");//化工工程师
            OccupationDict.Add("506", "2217");//CRA,临床研究员
            OccupationDict.Add("507", "2214");//研发工程师,研发项目经理
            OccupationDict.Add("508", "0108");//专利工程师或经理
            OccupationDict.Add("509", "2202");//临床研究员或医药注册
            OccupationDict.Add("510", "2201");//制药工程师
            OccupationDict.Add("511", "2208");//质量经理
            OccupationDict.Add("512", "2402");//质量总监
            OccupationDict.Add("513", "2215");//QC质量控制人员
            OccupationDict.Add("514", "2220"); //生产经理
            OccupationDict.Add("515", "2220");//生产总监
            OccupationDict.Add("609", "2220");//高级生产/流程管理人员
            OccupationDict.Add("610", "2208");//品管确认人员
            OccupationDict.Add("611", "2117");//进出口拓展专员
            OccupationDict.Add("152", "2110");//装配工程师
            OccupationDict.Add("175", "2111");//检具治具设计/制作
            OccupationDict.Add("176", "2102");//PQE工程师
            OccupationDict.Add("177", "2115");//PE工程师
            OccupationDict.Add("178", "2117");//ME/MT工程师
            OccupationDict.Add("179", "2112");//IE工程师
            OccupationDict.Add("180", "2109");//工业工程师
            OccupationDict.Add("181", "2104");//QA工程师
            OccupationDict.Add("182", "2114");//QE工程师
            OccupationDict.Add("183", "2106");//制程工程师
            OccupationDict.Add("185", "2113");//TS工程师
            OccupationDict.Add("186", "2118");//TQE工程师
            OccupationDict.Add("367", "2103");//工程师/技术员
            OccupationDict.Add("395", "2107");//品质管理/测试人员
            OccupationDict.Add("612", "2101");//采购工程师/采购专员
            OccupationDict.Add("613", "2118");//采购经理
            OccupationDict.Add("292", "3001");//厨师长/主厨
            OccupationDict.Add("293", "3003");//厨师/炒菜师
            OccupationDict.Add("294", "3006");//点心师
            OccupationDict.Add("295", "3002");//厨师/炒菜师
            OccupationDict.Add("296", "0115");//厨房打荷
            OccupationDict.Add("297", "3012");//厨房杂工
            OccupationDict.Add("378", "0117");
            OccupationDict.Add("495", "3001");//面点师傅
            OccupationDict.Add("496", "3008");//厨房员
            OccupationDict.Add("023", "3012");//食堂厨工
            OccupationDict.Add("111", "3007");//西式面包师
            OccupationDict.Add("112", "3007");//中式面点师
            OccupationDict.Add("113", "3012");//食堂帮厨
            OccupationDict.Add("371", "3003");//凉菜/裱花师
            OccupationDict.Add("396", "3003");//厨师长
            OccupationDict.Add("502", "3003");//水台
            OccupationDict.Add("503", "3001");//水台主管
            OccupationDict.Add("504", "3002");//砧板/切割
            OccupationDict.Add("505", "3009");//寿司师傅
            OccupationDict.Add("614", "3009");//日本料理/韩国料理厨师
            OccupationDict.Add("266", "3012");//咖啡师
            OccupationDict.Add("267", "3012");//茶艺师
            OccupationDict.Add("379", "3012");//调酒师
            OccupationDict.Add("380", "3012");//酒水销售
            OccupationDict.Add("615", "3012");//郎酒师
            OccupationDict.Add("616", "3012");//餐厅工作
            OccupationDict.Add("284", "3105");//采茶工
            OccupationDict.Add("285", "3105");//植保员
            OccupationDict.Add("286", "3105");//阿姨
            OccupationDict.Add("290", "3105");//营养师
            OccupationDict.Add("291", "3105");//保健按摩客户经理
            OccupationDict.Add("372", "3105");//保健按摩师/经理
            OccupationDict.Add("534", "3105");//饭堂/食堂工作人员
            OccupationDict.Add("617", "3105");//保安
            OccupationDict.Add("136", "1001");//AE/AM客户经理
            OccupationDict.Add("137", "1004");//电话销售
            OccupationDict.Add("138", "1003");//商务拓展专员/经理
            OccupationDict.Add("139", "1005");//大客户代表
            OccupationDict.Add("140", "1012");//国外业务经理
            OccupationDict.Add("141", "1008");//房地产销售
            OccupationDict.Add("142", "1002");//汽车销售人员
            OccupationDict.Add("143", "1006");//珠宝销售
            OccupationDict.Add("144", "1007");//奢侈品顾问
            OccupationDict.Add("148", "1013");//销售经理
            OccupationDict.Add("120", "0215");//节目主持人
            OccupationDict.Add("121", "0201");//艺人/模特
            OccupationDict.Add("122", "0202");//演员
            OccupationDict.Add("123", "0203");//主持人
            OccupationDict.Add("124", "0204");//礼仪
            OccupationDict.Add("125", "0205");//歌手
            OccupationDict.Add("126", "0206");//经纪人
            OccupationDict.Add("127", "0208");//模特
            OccupationDict.Add("128", "0216");//其他文体和娱乐经纪人
            OccupationDict.Add("130", "0217");//特约演出人员
            OccupationDict.Add("618", "0201");//导购员
            OccupationDict.Add("619", "0210");//模特
            OccupationDict.Add("620", "0213");//！摄影助理
            OccupationDict.Add("114", "3302");//摄影师
            OccupationDict.Add("115", "3303");//化妆师
            OccupationDict.Add("116", "3304");//摄影助理
            OccupationDict.Add("117", "3305");//摄影师
            OccupationDict.Add("119", "3308");//化妆师/造型师
            OccupationDict.Add("328", "3301");//化妆师
            OccupationDict.Add("329", "3309");//化妆师/舞台/特效
            OccupationDict.Add("497", "3306");//摄影师
            OccupationDict.Add("498", "3307");//助理摄影师/摄影助理
            OccupationDict.Add("621", "3302");//演员
            OccupationDict.Add("622", "3304");//校对员
            OccupationDict.Add("216", "1405");//媒体策划
            OccupationDict.Add("217", "1406");//媒体校对员
            OccupationDict.Add("218", "1403");//出版编辑/出版组稿
            OccupationDict.Add("219", "1401");//发行专员/助理
            OccupationDict.Add("220", "1401");//出版行政专员/助理
            OccupationDict.Add("221", "1408");//新闻记者
            OccupationDict.Add("222", "1408");//记者
            OccupationDict.Add("623", "1408");//校对
            OccupationDict.Add("131", "1204");//设计总监
            OccupationDict.Add("132", "1201");//服装/纺织/皮革设计
            OccupationDict.Add("134", "1209");//珠宝设计
            OccupationDict.Add("135", "1208");//家具设计
            OccupationDict.Add("358", "1203");//工业设计
            OccupationDict.Add("359", "1206");//汽车设计
            OccupationDict.Add("360", "1207");//板式家具设计/制造
            OccupationDict.Add("361", "1202");//多媒体动画/影视制作
            OccupationDict.Add("501", "1208");//家居用品设计
            OccupationDict.Add("624", "1201");//视觉设计师
            OccupationDict.Add("625", "1203");//平面设计
            OccupationDict.Add("626", "1203");//美术设计
            OccupationDict.Add("627", "1203");//包装结构设计
            OccupationDict.Add("628", "1203");//包装设计
            OccupationDict.Add("223", "1103");//文字编辑
            OccupationDict.Add("224", "1102");//记者
            OccupationDict.Add("225", "1104");//编辑
            OccupationDict.Add("226", "1105");//校对员
            OccupationDict.Add("227", "1106");//采编/撰稿/文案人员
            OccupationDict.Add("363", "1101");//译员/笔译员
            OccupationDict.Add("629", "1104");//编辑
            OccupationDict.Add("268", "2701");//VMD专员
            OccupationDict.Add("269", "2702");//广告训练生
            OccupationDict.Add("270", "2704");//广告创意总监/指导
            OccupationDict.Add("271", "2703");//媒介经理/主管
            OccupationDict.Add("272", "2705");//广告创意/设计
            OccupationDict.Add("273", "2707");//媒介/企划经理/主管
            OccupationDict.Add("274", "2709");//媒介专员/助理
            OccupationDict.Add("630", "2706");//美术指导
            OccupationDict.Add("631", "2709");//媒介人员
            OccupationDict.Add("632", "2709");//广告文案
            OccupationDict.Add("633", "2708");//广告设计师
            OccupationDict.Add("016", "2902");//销售人员
            OccupationDict.Add("017", "2906");//收银员
            OccupationDict.Add("173", "2906");//收款员
            OccupationDict.Add("354", "2901");//零售店长
            OccupationDict.Add("355", "2905");//保健品店长
            OccupationDict.Add("356", "2907");//化妆品销售
            OccupationDict.Add("357", "2907");//化妆品店长
            OccupationDict.Add("492", "2904");//BIZ经理
            OccupationDict.Add("493", "2907");//区域督导
            OccupationDict.Add("494", "2907");//超市/卖场店长
            OccupationDict.Add("634", "2903");//防损员
            OccupationDict.Add("635", "2907");//门店管理人员
            OccupationDict.Add("275", "2805");//客车司机
            OccupationDict.Add("276", "2803");//驾驶员
            OccupationDict.Add("277", "2801");//卡车司机
            OccupationDict.Add("279", "2810");//公交司机
            OccupationDict.Add("280", "2814");//船员
            OccupationDict.Add("281", "2808");//出租车司机
            OccupationDict.Add("282", "2817");//货车/拖车司机
            OccupationDict.Add("283", "2819");//特种车辆(起重/挖掘/压路机)司机
            OccupationDict.Add("368", "2802");//代驾司机
            OccupationDict.Add("369", "2805");//客货车司机
            OccupationDict.Add("370", "2809");//酒店司机
            OccupationDict.Add("530", "2806");//穿梭巴士司机
            OccupationDict.Add("531", "2806");//校车司机
            OccupationDict.Add("636", "2810");//F级客户专职司机
            OccupationDict.Add("637", "2801");//旅游大巴司机
            OccupationDict.Add("638", "2819");//驾驶教练
            OccupationDict.Add("234", "2819");//驾驶员/代驾
            OccupationDict.Add("376", "1313");//导游
            OccupationDict.Add("377", "1308");//地陪
            OccupationDict.Add("639", "1308");//旅行顾问
            OccupationDict.Add("640", "1319");//铁路客运人员
            OccupationDict.Add("641", "1311");//景点经理/主管
            OccupationDict.Add("228", "1310");//孕婴护理
            OccupationDict.Add("229", "1303");//健身教练
            OccupationDict.Add("230", "1314");//足疗师
            OccupationDict.Add("232", "1310");//母婴护理师
            OccupationDict.Add("233", "1309");//电竞选手
            OccupationDict.Add("373", "1304");//美容师/美发师
            OccupationDict.Add("374", "1305");//美容/美发顾问
            OccupationDict.Add("375", "1311");//早教顾问
            OccupationDict.Add("397", "1306");//灶台美工
            OccupationDict.Add("642", "1303");//健身房部门负责人
            OccupationDict.Add("643", "1303");//健身器材销售/顾问
            OccupationDict.Add("644", "1303");//健身教练
            OccupationDict.Add("645", "1303");//美容师顾问
            OccupationDict.Add("646", "1303");//灶台美工
            OccupationDict.Add("647", "1303");//调香师
            OccupationDict.Add("648", "1303");//理疗师
            OccupationDict.Add("649", "1317");//美发师
            OccupationDict.Add("650", "1319");//导游
            OccupationDict.Add("104", "3308");//生产资料采购
            OccupationDict.Add("308", "3308");//电子元器件采购
            OccupationDict.Add("309", "3308");//设备/备件采购
            OccupationDict.Add("310", "3308");//原料/包材采购
            OccupationDict.Add("651", "3308");//设备材料采购
            OccupationDict.Add("652", "3308");//货运代理
            OccupationDict.Add("255", "1601");//电力工程师
            OccupationDict.Add("305", "1601");//电力交接班值班员
            OccupationDict.Add("306", "1601");//电力运维
            OccupationDict.Add("362", "1601");//电路工程师
            OccupationDict.Add("382", "1601");//加油站站长
            OccupationDict.Add("385", "1601");//加气站站长
            OccupationDict.Add("386", "1601");//加气站工作人员
            OccupationDict.Add("653", "1601");//电力工程勘测倾委
            OccupationDict.Add("263", "3107");//土木/土建工程师
            OccupationDict.Add("264", "3107");//建筑/土建类制图员
            OccupationDict.Add("654", "3107");//土木/土建类监理
            OccupationDict.Add("655", "3107");//土木/土建技术员
            OccupationDict.Add("656", "3107");//岩土工程师
            OccupationDict.Add("657", "3107");//土木/土建预决算员
            OccupationDict.Add("298", "1504");//IT质量管理/测试人员
            OccupationDict.Add("299", "1504");//硬件测试
            OccupationDict.Add("301", "1504");//进程测试工程师
            OccupationDict.Add("302", "1504");//系统测试员/工程师
            OccupationDict.Add("381", "1504");//智能硬件测试工程师
            OccupationDict.Add("658", "1504");//数模/数字IC测试
            OccupationDict.Add("300", "1504");//软件测试
            OccupationDict.Add("303", "1504");//短信彩信测试工程师
            OccupationDict.Add("659", "1504"); //服务器测试工程师

            #endregion

            // Values are the target's Model.LanguageCategory string constants, and ten categories
            // are listed. ConvertLanguages skips OtherLanguage before the lookup, so any other
            // category missing here throws KeyNotFoundException.
            LanguageDict.Add(Telnono.Model.LanguageCategory.English, Model.LanguageCategory.English);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Japanese, Model.LanguageCategory.Japanese);
            LanguageDict.Add(Telnono.Model.LanguageCategory.French, Model.LanguageCategory.French);
            LanguageDict.Add(Telnono.Model.LanguageCategory.German, Model.LanguageCategory.German);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Korean, Model.LanguageCategory.Korean);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Russian, Model.LanguageCategory.Russian);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Spanish, Model.LanguageCategory.Spanish);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Arabic, Model.LanguageCategory.Arabic);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Italian, Model.LanguageCategory.Italian);
            LanguageDict.Add(Telnono.Model.LanguageCategory.Portuguese, Model.LanguageCategory.Portuguese);

            // Four source levels collapse to three target proficiencies. Weak and Normal both
            // become Basic, so a resume reporting Weak English and one reporting Normal English
            // convert to the same ProficiencyId.
            LanguageProficiencyDict.Add(Telnono.Model.LanguageLevel.Weak, LanguageProficiency.Basic);             // 一般
            LanguageProficiencyDict.Add(Telnono.Model.LanguageLevel.Normal, LanguageProficiency.Basic);
            LanguageProficiencyDict.Add(Telnono.Model.LanguageLevel.Proficient, LanguageProficiency.Proficient);     // 流利
            LanguageProficiencyDict.Add(Telnono.Model.LanguageLevel.Fluent, LanguageProficiency.Expert);         // 精通

            // MBAStatus per degree for ConvertEducations. Only MBA and EMBA are present, and any
            // other degree gets "0" there through the ContainsKey check rather than an exception.
            MBADict.Add(Telnono.Model.Degree.MBA, "2");
            MBADict.Add(Telnono.Model.Degree.EMBA, "1");

            // Work status for ConvertWorkStatusId, which uses the indexer. Only Unemployed and
            // EmployedSeeking produce a specific status (Lizhi and Zaizhi). EmployedOpen,
            // NotSeeking and Graduate fall to Undefined along with Undefined itself, and a Daogang
            // value not listed throws.
            WorkStatusDict.Add(Telnono.Model.Daogang.Undefined, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Telnono.Model.Daogang.Unemployed, ResumeWorkStatus.Lizhi);
            WorkStatusDict.Add(Telnono.Model.Daogang.EmployedSeeking, ResumeWorkStatus.Zaizhi);
            WorkStatusDict.Add(Telnono.Model.Daogang.EmployedOpen, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Telnono.Model.Daogang.NotSeeking, ResumeWorkStatus.Undefined);
            WorkStatusDict.Add(Telnono.Model.Daogang.Graduate, ResumeWorkStatus.Undefined);
        }

        /// <summary>
        /// 加载简历数据。
        /// </summary>
        public void LoadResume(string filename, Encoding enc)
        {
            // The parser reads the file with the given encoding and decides validity itself; this
            // class only checks the result.
            this.parser.Load(filename, enc);
            // sourceResume is replaced only on valid input. After a rejected load it still holds
            // the previous valid resume, or null if there was none, so GetResume then converts
            // that earlier data while IsValid reports false.
            if (parser.IsValid)
            {
                sourceResume = parser.GetResume();
            }
        }

        /// <summary>
        /// 加载简历数据。
        /// </summary>
        public void LoadResume(string content)
        {
            // Same flow as the file overload, but the parser receives the content string directly,
            // so no encoding is involved.
            this.parser.Load(content);
            if (parser.IsValid)
            {
                sourceResume = parser.GetResume();
            }
        }

        /// <summary>
        /// 简历数据是否通过验证。
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Passes through the parser state of the last Load call. It does not show whether
                // sourceResume is set, since an invalid load can follow a valid one.
                return this.parser.IsValid;
            }
        }

        /// <summary>
        /// 获取转换完成的简历模型。
        /// </summary>
        public ResumeInfo GetResume()
        {
            // Without a successful load there is nothing to convert. Returning null here keeps
            // every Convert method below from dereferencing a null sourceResume.
            if (null == this.sourceResume)
            {
                return null;
            }

            // info.Resume is read straight after construction and filled in place, so info carries
            // every value assigned below and is what the method returns.
            ResumeInfo info = new ResumeInfo();
            Resume resume = info.Resume;

            // Both timestamps take the same DateTime.Now value, so a freshly converted resume has
            // CreatedTime equal to LastUpdatedTime.
            resume.CreatedTime = DateTime.Now;
            resume.LastUpdatedTime = resume.CreatedTime;

            // Starts as not completed. UpdateCompleted at the end of this method runs only after
            // every field, including the recent-experience fallback, has been assigned.
            resume.IsCompleted = false;
            resume.Source = ResumeSource.Telnono;
            // ResumeCode may be null; the coalesce turns it into an empty string before the
            // 50-character limit, so ResumeSourceCode is never null. A 60-character code keeps its
            // first 50 characters.
            resume.ResumeSourceCode = GetStringByLengthLimit(sourceResume.ResumeCode ?? string.Empty, 50);
            // One lookup feeds both bounds. For band "0400106000", DesiredSalaryFrom becomes 48000
            // and DesiredSalaryTo 72000; an unknown band takes both from SalaryRange.Default.
            SalaryRange sr = ConvertToDesiredSalary();
            resume.DesiredSalaryFrom = sr.From;
            resume.DesiredSalaryTo = sr.To;
            resume.YearsExperience = ConvertToYearsExperiences();
            resume.Statements = GetStatements();

            resume.AnnualSalary = ConvertAnnualSalary();
            resume.Birthdate = ConvertBirthdate();
            // The desired lists each drop unknown codes and repeated targets, so a resume whose
            // desires are all unmapped gets empty lists, not an error.
            resume.DesiredIndustries = ConvertDesiredIndustries();
            resume.DesiredLocations = ConvertDesiredLocations();
            resume.DesiredOccupations = ConvertDesiredOccupations();
            resume.Educations = ConvertEducations();
            // Several converters use dictionary indexers: education level, gender, live location,
            // work status, languages and experience industry. One unmapped code among these fails
            // the whole GetResume call with KeyNotFoundException instead of leaving a single field
            // blank.
            resume.EducationLevelId = ConvertEducationLevelId();
            resume.Email = ConvertEmail();
            // Experiences is assigned before ResetUpdateExp is called, and IsRecentExpEmpty is
            // read only after both. Moving these lines changes what the fallback block below sees.
            resume.Experiences = ConvertExperiences();
            resume.ResetUpdateExp();
            resume.GenderId = ConvertGenderId();
            resume.Languages = ConvertLanguages();
            resume.LiveLocationId = ConvertLiveLocationId();
            resume.MobileNumber = ConvertMobileNumber();
            resume.Name = ConvertName();
            resume.PhotoAccessCode = ConvertPhotoAccessCode();
            resume.WorkStatusId = ConvertWorkStatusId();
            // Project experiences come last among the Convert calls. A source entry with an
            // invalid date throws inside DateTime construction and aborts the whole conversion.
            resume.ResumeProjectExperiences = ConvertResumeProjectExperiences();

            // When IsRecentExpEmpty holds and ResumeName differs from string.Empty (a null
            // ResumeName also passes), recent industry and occupation are taken from the desired
            // lists instead. Each loop overwrites on every mapped code, so the last mapped entry
            // wins: desired industries "160200", "999999", "150000" give RecentIndustry "14".
            if (resume.IsRecentExpEmpty && sourceResume.ResumeName != string.Empty)
            {
                foreach (string s in sourceResume.DesiredIndustries)
                    if (IndustryDict.ContainsKey(s))
                        resume.RecentIndustry = IndustryDict[s];

                // Same last-wins rule. Unlike ConvertDesiredOccupations there is no
                // three-character limit here; any key found in OccupationDict counts.
                foreach (string s in sourceResume.DesiredJobTypes)
                    if (OccupationDict.ContainsKey(s))
                        resume.RecentOccupation = OccupationDict[s];
            }

            // Runs after all fields, including the fallback above, are set, so it sees the final
            // state of the resume.
            resume.UpdateCompleted();

            return info;
        }

        /// <summary>
        /// Builds project experiences in source order with SortOrder 1, 2, 3 and so on. Dates use
        /// the first of the month, and a current project gets DateTo = DateTime.MinValue with
        /// IsCurrent true. JobTitle and Performance are left empty, ProjectName is cut to 100
        /// characters, and Duty is assembled by FormateDuty.
        /// </summary>
        private ICollection<ResumeProjectExperience> ConvertResumeProjectExperiences()
        {
            // An empty source list returns an empty collection instead of null, so GetResume
            // assigns an empty ResumeProjectExperiences.
            if (!sourceResume.ProjectExperienceses.Any())
                return new System.Collections.ObjectModel.Collection<ResumeProjectExperience>();

            var now = DateTime.Now;
            // Captured by the lambda and incremented once per projected item. ToList forces the
            // projection to run exactly once, so the numbering neither restarts nor skips through
            // re-enumeration.
            byte sortOrder = 1;
            if (sourceResume.ProjectExperienceses != null && sourceResume.ProjectExperienceses.Any())
            {
                // Each DateRange year and month feeds new DateTime(year, month, 1), which throws
                // ArgumentOutOfRangeException for a month outside 1 to 12 or a year outside 1 to
                // 9999. For example, DateFromYear 2015 and DateFromMonth 3 give 2015-03-01.
                return sourceResume.ProjectExperienceses.Select(s => new ResumeProjectExperience
                {
                    DateFrom = new DateTime(s.DateRange.DateFromYear, s.DateRange.DateFromMonth, 1),
                    DateTo = s.DateRange.IsCurrent ? DateTime.MinValue : new DateTime(s.DateRange.DateToYear, s.DateRange.DateToMonth, 1),
                    IsCurrent = s.DateRange.IsCurrent,
                    JobTitle = "",
                    ProjectName = MaxSubstring(s.ProjectName, 100),
                    Duty = FormateDuty(s),
                    Performance = string.Empty,
                    RecordTime = now,
                    SortOrder = sortOrder++
                }).ToList();
            }

            return null;
        }

        private static string MaxSubstring(string source, int maxLength)
        {
            // Returns null, empty or whitespace-only input unchanged whatever its length;
            // otherwise keeps the first maxLength characters. MaxSubstring("ProjectAlpha", 7)
            // gives "Project". Unlike GetStringByLengthLimit, it leaves a long whitespace-only
            // string untouched.
            if (string.IsNullOrWhiteSpace(source) || source.Length <= maxLength)
                return source;

            return source.Substring(0, maxLength);
        }

        /// <summary>
        /// Builds the Duty text from up to five optional fields in a fixed order: software,
        /// hardware, tool, description, duty. Each field is written as a bracketed header line
        /// followed by its value line. Null or empty fields are omitted entirely, and with all five
        /// empty the result is an empty string.
        /// </summary>
        private string FormateDuty(Telnono.Model.ProjectExperience exp)
        {
            // Example: with only Description set to "Built X", the result is the description
            // header, a line break, "Built X" and a final line break.
            var stringBuiler = new StringBuilder();
            if (! string.IsNullOrEmpty(exp.SoftWareEnvironment))
            {
                stringBuiler.AppendLine("【软件环境】");
                stringBuiler.AppendLine(exp.SoftWareEnvironment);
            }
            if (!string.IsNullOrEmpty(exp.HardWareEnvironment))
            {
                stringBuiler.AppendLine("【硬件环境】");
                stringBuiler.AppendLine(exp.HardWareEnvironment);
            }
            if (!string.IsNullOrEmpty(exp.DevelopmentTool))
            {
                stringBuiler.AppendLine("【开发工具】");
                stringBuiler.AppendLine(exp.DevelopmentTool);
            }
            if (!string.IsNullOrEmpty(exp.Description))
            {
                stringBuiler.AppendLine("【项目描述】");
                stringBuiler.AppendLine(exp.Description);
            }
            if (!string.IsNullOrEmpty(exp.Duty))
            {
                stringBuiler.AppendLine("【项目职责】");
                stringBuiler.AppendLine(exp.Duty);
            }

            // AppendLine uses Environment.NewLine, so the result ends with a line break whenever
            // any section was written.
            return stringBuiler.ToString();
        }

        private string ConvertWorkStatusId()
        {
            // Indexer lookup: a Daogang value absent from WorkStatusDict throws
            // KeyNotFoundException rather than falling back to Undefined.
            return WorkStatusDict[this.sourceResume.Daogang];
        }

        private short ConvertToYearsExperiences()
        {
            // Convert.ToInt16 throws OverflowException for a value outside -32768 to 32767 instead
            // of clamping it.
            return Convert.ToInt16(sourceResume.YearsExperiences);
        }

        private string GetStatements()
        {
            // Passed through with no trimming or length limit, unlike Name and Email.
            return this.sourceResume.Statements;
        }

        private string ConvertEmail()
        {
            // Email is trimmed before the 200-character cut, so surrounding spaces don't count
            // toward the limit. A null Email makes Trim throw NullReferenceException.
            return GetStringByLengthLimit(this.sourceResume.Email.Trim(), 200);
        }

        private string ConvertEducationLevelId()
        {
            // Only the highest degree is used. GetHighestDegree must return one of the twelve
            // DegreeDict keys, or the indexer throws.
            return DegreeDict[this.sourceResume.GetHighestDegree()];
        }

        private SalaryRange ConvertToDesiredSalary()
        {
            // An unknown band string falls back to SalaryRange.Default instead of throwing, but
            // ContainsKey throws ArgumentNullException if DesiredSalary is null. For example,
            // "1500125000" gives From 180000 and To 300000.
            if (!DesiredSalaryDict.ContainsKey(this.sourceResume.DesiredSalary))
            {
                return SalaryRange.Default;
            }

            return DesiredSalaryDict[this.sourceResume.DesiredSalary];
        }

        private DateTime ConvertBirthdate()
        {
            // Only a birthdate matching Birthdate.Undefined in both year and month becomes
            // DateTime.MinValue. A value equal to Undefined in just one part goes to the DateTime
            // constructor, which throws if that part is out of range.
            if (sourceResume.Birthdate.Year == Telnono.Model.Birthdate.Undefined.Year
                && sourceResume.Birthdate.Month == Telnono.Model.Birthdate.Undefined.Month)
            {
                return DateTime.MinValue;
            }

            // The day is fixed at 1, so year 1990 and month 5 give 1990-05-01.
            return new DateTime(sourceResume.Birthdate.Year, sourceResume.Birthdate.Month, 1);
        }

        private int ConvertAnnualSalary()
        {
            // Takes the salary band of the experience returned by GetLastExperience. For example,
            // band "0600108000" yields 84000.
            var exp = this.sourceResume.GetLastExperience();

            // A null experience or an unmapped band gives 0. ContainsKey throws
            // ArgumentNullException if exp.Salary is null, so a null band is not treated like an
            // unknown one.
            if ((null == exp) || !AnnualSalaryDict.ContainsKey(exp.Salary))
            {
                return 0;
            }

            return AnnualSalaryDict[exp.Salary];
        }

        private string ConvertPhotoAccessCode()
        {
            // Always empty; no photo data is carried over from the source resume.
            return string.Empty;
        }

        private string ConvertName()
        {
            // Name is limited to 50 characters; a null Name passes through as null.
            return GetStringByLengthLimit(sourceResume.Name, 50);
        }

        #region 32转31

        /// <summary>
        /// 按最大长度截断字符串
        /// </summary>
        public static string GetStringByLengthLimit(string input, int max)
        {
            // Cuts only when input is longer than max: ("abcdef", 4) gives "abcd", ("abc", 4)
            // returns "abc" unchanged, and null returns null. A negative max makes Substring throw
            // ArgumentOutOfRangeException for any non-null input.
            if (input != null && input.Length > max)
                return input.Substring(0, max);
            else
                return input;
        }

        #endregion

        private string ConvertMobileNumber()
        {
            // Null or empty input returns string.Empty without running the regex, so MobileNumber
            // is never null.
            if (string.IsNullOrEmpty(sourceResume.MobilePhoneNumber))
            {
                return string.Empty;
            }

            // Finds every run of "1" followed by ten digits anywhere in the text, with no
            // boundaries. "8613812345678" matches "13812345678", while "+86 138 1234 5678" has no
            // match because the spaces break the run.
            MatchCollection mc = MobileNumberRegex.Matches(sourceResume.MobilePhoneNumber);
            if (mc.Count == 0)
            {
                return string.Empty;
            }

            // Only the first match is kept. Groups[0] is the whole match because the inner group
            // is non-capturing.
            return mc[0].Groups[0].Value;
        }

        private string ConvertLiveLocationId()
        {
            if (string.IsNullOrEmpty(sourceResume.LiveLocation))
            {
                // A null or empty LiveLocation becomes HeadHunter.Model.Location.None instead of
                // going through the lookup.
                return HeadHunter.Model.Location.None;
            }

            // Any other code must exist in LocationDict or the indexer throws
            // KeyNotFoundException, unlike ConvertDesiredLocations, which drops unknown codes.
            return LocationDict[sourceResume.LiveLocation];
        }

        private ICollection<ResumeLanguage> ConvertLanguages()
        {
            var list = new List<ResumeLanguage>();
            // SortOrder counter. It is bumped before the duplicate check, so dropped duplicates
            // leave gaps: English, English, Japanese gives English 1 and Japanese 3.
            int s = 0;

            foreach (Telnono.Model.Language lang in sourceResume.Languages)
            {
                // OtherLanguage entries are skipped before any lookup and do not advance the
                // SortOrder counter.
                if (lang.LanguageCategory != Telnono.Model.LanguageCategory.OtherLanguage)
                {
                    ResumeLanguage language = new ResumeLanguage();
                    // The LanguageDict indexer throws for any category other than OtherLanguage
                    // that is not among the ten listed.
                    language.LanguageId = LanguageDict[lang.LanguageCategory];
                    // GetMaxLevel selects the level to convert; Weak and Normal both become Basic.
                    language.ProficiencyId = LanguageProficiencyDict[lang.GetMaxLevel()];
                    // Convert.ToByte throws OverflowException once the counter passes 255.
                    language.SortOrder = Convert.ToByte(++s);

                    // Duplicates are detected by LanguageId after mapping. When two source entries
                    // give the same language, only the first is kept with its level, and a higher
                    // level later in the list is discarded.
                    if (list.Any(l => l.LanguageId == language.LanguageId) == false)
                    {
                        list.Add(language);
                    }
                }
            }

            return list;
        }

        private string ConvertGenderId()
        {
            // GenderDict indexer: a Gender value outside the three listed throws
            // KeyNotFoundException.
            return GenderDict[sourceResume.Gender];
        }

        private ICollection<ResumeExperience> ConvertExperiences()
        {
            // Converts each work experience in source order, strips span tags from company,
            // description and job title, and numbers SortOrder from 1. DateTo is set only for
            // finished experiences; current ones keep the default DateTo.
            List<ResumeExperience> list = new List<ResumeExperience>();
            int s = 0;

            foreach (Telnono.Model.Experience exp in sourceResume.Experiences)
            {
                // Matches an opening span tag with any attributes. Closing tags are removed
                // separately by the string Replace calls after each regex pass, so "<span
                // class=\"hl\">Acme</span> Ltd" becomes "Acme Ltd".
                System.Text.RegularExpressions.Regex dd = new System.Text.RegularExpressions.Regex( @"<span[^>]*>");
                ResumeExperience e = new ResumeExperience();
                // Regex.Replace throws ArgumentNullException on a null Company, and the same holds
                // for Description and JobTitle below.
                string temp = dd.Replace(exp.Company, "");
                temp = temp.Replace("</span>", "");
                e.Company = GetStringByLengthLimit(temp, 200);
                // First of the month. A month outside 1 to 12 throws ArgumentOutOfRangeException
                // and aborts the conversion.
                e.DateFrom = new DateTime(exp.DateRange.DateFromYear, exp.DateRange.DateFromMonth, 1);
                e.IsCurrent = exp.DateRange.IsCurrent;
                // Only finished experiences get an end date, built from DateToYear and DateToMonth
                // with the day fixed at 1.
                if (!exp.DateRange.IsCurrent)
                {
                    e.IsCurrent = exp.DateRange.IsCurrent;
                    e.DateTo = new DateTime(exp.DateRange.DateToYear, exp.DateRange.DateToMonth, 1);
                }

                // Description is stripped of tags but not length-limited, unlike Company (200
                // characters) and JobTitle (100 characters).
                e.Description = dd.Replace(exp.Description, "");
                e.Description = e.Description.Replace("</span>", "");
                // Only the exact empty string maps to Industry.None. A non-empty code missing from
                // IndustryDict throws KeyNotFoundException, and a null Industry throws
                // ArgumentNullException from the indexer.
                if (exp.Industry == "")
                    e.IndustryId = HeadHunter.Model.Industry.None;
                else
                    e.IndustryId = IndustryDict[exp.Industry];

                string jobTitle = dd.Replace(exp.JobTitle, "");
                jobTitle = jobTitle.Replace("</span>", "");
                e.JobTitle = GetStringByLengthLimit(jobTitle, 100);
                // Unlike industry, an unmapped job category falls back to
                // OccupationDataDefinition.None without throwing; "452" becomes "0108".
                if (OccupationDict.ContainsKey(exp.JobCategory))
                    e.OccupationId = OccupationDict[exp.JobCategory];
                else
                    e.OccupationId = OccupationDataDefinition.None;
                // Explicit byte cast. In an unchecked context the 256th experience wraps to 0.
                e.SortOrder = (byte)(++s);

                list.Add(e);
            }

            return list;
        }

        private ICollection<ResumeEducation> ConvertEducations()
        {
            // Converts educations in source order with SortOrder from 1. Each degree supplies an
            // education level from DegreeDict and an MBAStatus from MBADict, with MBAStatus "0"
            // when the degree is neither MBA nor EMBA.
            List<ResumeEducation> list = new List<ResumeEducation>();
            int s = 0;

            foreach (Telnono.Model.Education item in sourceResume.Educations)
            {
                ResumeEducation e = new ResumeEducation
                {
                    DateFrom = new DateTime(item.DateRange.DateFromYear, item.DateRange.DateFromMonth, 1),
                    IsCurrent = item.DateRange.IsCurrent
                };
                // Only finished entries get DateTo. Current ones keep the default value with
                // IsCurrent true, as in ConvertExperiences.
                if (!item.DateRange.IsCurrent)
                {
                    e.IsCurrent = item.DateRange.IsCurrent;
                    e.DateTo = new DateTime(item.DateRange.DateToYear, item.DateRange.DateToMonth, 1);
                }
                // The DegreeDict indexer throws for a degree not listed, while MBAStatus falls
                // back to "0" through ContainsKey. For example, an EMBA entry gets EducationLevel
                // "2" and MBAStatus "1".
                e.EducationLevel = new EducationLevelInfo
                {
                    EducationLevel = DegreeDict[item.Degree],
                    MBAStatus = MBADict.ContainsKey(item.Degree) ? MBADict[item.Degree] : "0"
                };
                // School and study field are each cut to 200 characters; null values pass through
                // as null.
                e.Institution = GetStringByLengthLimit(item.School, 200);
                e.StudyField = GetStringByLengthLimit(item.StudyField, 200);
                e.SortOrder = (byte)(++s);

                list.Add(e);
            }

            return list;
        }

        private ICollection<ResumeDesiredOccupation> ConvertDesiredOccupations()
        {
            // Maps desired job types, keeping codes found in OccupationDict and dropping repeats
            // of the same target occupation. SortOrder is bumped only when an entry is added, so
            // numbering has no gaps: "452", "454", "012" map to "0108", "0108", "0112" and give
            // "0108" with 1 and "0112" with 2.
            var list = new List<ResumeDesiredOccupation>();
            int s = 0;

            foreach (string ss in sourceResume.DesiredJobTypes)
            {
                // The length test runs first, so codes longer than three characters are skipped
                // even if a matching key existed. A null entry throws NullReferenceException on
                // Length.
                if (ss.Length <= 3 && OccupationDict.ContainsKey(ss))
                {
                    string find = OccupationDict[ss];

                    // The duplicate test compares mapped occupation codes, so distinct source
                    // codes sharing a target count as repeats.
                    if (list.Any(e => e.OccupationId == find) == false)
                    {
                        ResumeDesiredOccupation edu = new ResumeDesiredOccupation
                        {
                            OccupationId = find,
                            SortOrder = (byte)(++s)
                        };
                        list.Add(edu);
                    }
                }
            }

            return list;
        }

        private ICollection<ResumeDesiredLocation> ConvertDesiredLocations()
        {
            // Maps desired locations, dropping unknown codes and repeats of the same target code,
            // with SortOrder numbered from 1.
            var list = new List<ResumeDesiredLocation>();
            // Incremented inside the select only for items that pass the duplicate filter, so
            // SortOrder runs 1, 2, 3 without gaps.
            byte sortOrder = 0;

            // Unknown codes are filtered out before mapping, so they neither throw nor take a
            // SortOrder number.
            var tq = from item
                         in this.sourceResume.DesiredLocations
                     where LocationDict.ContainsKey(item)
                     select LocationDict[item];

            // Both queries are deferred, so the duplicate check runs item by item during the
            // foreach below, after earlier items have been added to list. Materialising q before
            // the loop would check against an empty list and keep duplicates. Example: "530",
            // "2001", "531" map to "01", "01", "02" and yield "01" (1) and "02" (2).
            var q = from find
                        in tq
                    where (list.Any(e => e.LocationId == find) == false)
                    select new ResumeDesiredLocation { LocationId = find, SortOrder = ++sortOrder };

            // Adding to list while enumerating q is allowed because q iterates
            // sourceResume.DesiredLocations, not list.
            foreach (ResumeDesiredLocation item in q)
            {
                list.Add(item);
            }

            return list;
        }

        private ICollection<ResumeDesiredIndustry> ConvertDesiredIndustries()
        {
            // Same pattern for desired industries: unknown codes are skipped, repeats of a target
            // are dropped, and SortOrder has no gaps. "160200", "160400", "150000" give "10" with
            // 1 and "14" with 2, since the first two share a target.
            List<ResumeDesiredIndustry> list = new List<ResumeDesiredIndustry>();
            int s = 0;

            foreach (string ss in sourceResume.DesiredIndustries)
            {
                if (IndustryDict.ContainsKey(ss))
                {
                    string find = IndustryDict[ss];

                    // The duplicate test compares mapped IndustryId values, so distinct source
                    // codes that share a target count as duplicates and only the first keeps a
                    // place.
                    if (list.Any(e => e.IndustryId == find) == false)
                    {
                        ResumeDesiredIndustry edu = new ResumeDesiredIndustry
                        {
                            IndustryId = find,
                            SortOrder = (byte)(++s)
                        };
                        list.Add(edu);
                    }
                }
            }
            return list;
        }
    }
}
