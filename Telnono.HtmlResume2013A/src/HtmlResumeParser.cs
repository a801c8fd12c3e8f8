using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.IO;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Telnono.Model;
using Telnono.Common;

namespace Telnono.HtmlResume2013A
{
    /// <summary>
    /// Turns one saved résumé page into a Resume record. Call Load first, then check IsValid, then
    /// call GetResume. Node fields hold state from the last Load, so one instance handles one page
    /// at a time.
    /// </summary>
    public class HtmlResumeParser
    {
        HtmlNode summaryNode;
        HtmlNodeCollection previewAllNodes;
        string html;

        HtmlNode nameWrapper;
        HtmlNode titleWrapper;
        HtmlNode resumeCodeWrapper;
        HtmlNode updateTimeNode;

        /// <summary>
        /// Place and job-type tables are built once in the static constructor and shared by all
        /// instances. They are only read after that.
        /// </summary>
        static readonly DataInfoHelper LocationHelper;
        static readonly DataInfoHelper JobTypeHelper;

        /// <summary>
        /// Matches a file name of exactly 23 ASCII letters or digits. That name is taken as the
        /// résumé code.
        /// </summary>
        static readonly Regex ResumeCodeRegex2 = new Regex(@"^[A-Za-z0-9]{23}$", RegexOptions.Compiled);
        /// <summary>
        /// Takes everything after the full-width colon in the "ID：" label. The colon is U+FF1A, not
        /// an ASCII colon.
        /// </summary>
        static readonly Regex ResumeCodeRegex = new Regex(@"^ID：(.*?)$", RegexOptions.Compiled);
        static readonly Regex MobileRegex = new Regex(@"^手机(?:\s+)：(.*?)$", RegexOptions.Compiled);

        /// <summary>
        /// Summary items must be exactly 11 digits starting with 1 to count as a mobile number, for
        /// example "13912345678". Any leading or trailing text makes the item fail this test.
        /// </summary>
        static readonly Regex MobileNumberRegex = new Regex(@"^(1[0-9][0-9]|14[5|7]|15[0|1|2|3|5|6|7|8|9]|18[0|1|2|3|5|6|7|8|9])\d{8}$", RegexOptions.Compiled);
        static readonly Regex eMailRegex = new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", RegexOptions.Compiled);
        /// <summary>
        /// Reads birth year and month from items like "25 岁（1987年2月）". Group 1 is the year and
        /// group 2 is the month. The age number is matched but not kept.
        /// </summary>
        static readonly Regex AgeBirthdateRegex = new Regex(@"^(?:\d+) 岁（(\d+)年(\d+)月）$", RegexOptions.Compiled);
        /// <summary>
        /// Matches items like "11 年工作经验". Group 1 is the whole number of years.
        /// </summary>
        static readonly Regex YearsExperiencesRegex = new Regex(@"^(\d+) 年工作经验$", RegexOptions.Compiled);
        /// <summary>
        /// Splits at the first full-width colon, because the first group is lazy. For example,
        /// "现居住地：北京 朝阳区" gives label "现居住地" and content "北京 朝阳区".
        /// </summary>
        static readonly Regex LabelContentRegex = new Regex(@"(.*?)：(.*)", RegexOptions.Compiled);
        static readonly Regex EmailRegex = new Regex("<a href=\"mailto:(.*?)\">(.*?)</a>");

        static readonly Regex SummaryTopPart1Regex = new Regex(@"^<span>(.*?)</span>$", RegexOptions.Compiled);
        static readonly Regex HaiwaiRegex = new Regex(@"有海外工作/学习经验", RegexOptions.Compiled);

        /// <summary>
        /// With Singleline, ".*?" can cross line breaks. A match runs from the first "&lt;p" to
        /// just before the next literal "&lt;p&gt;", or to the end of the item. Paragraph tags that
        /// carry attributes do not end the match.
        /// </summary>
        static readonly Regex ExperienceSectionRegex = new Regex(@"<p.*?(?=<p>|$)", RegexOptions.Compiled | RegexOptions.Singleline);
        /// <summary>
        /// Gives start date, end date or "至今", then the rest of the line. For example, "2011.08 -
        /// 2012.07 ACME" gives "2011.08", "2012.07" and "ACME". The separator must be " - " with
        /// single spaces.
        /// </summary>
        static readonly Regex ExpH2Regex = new Regex(@"(\d{4}\.\d{1,2}) \- ((?:\d{4}\.\d{1,2})|(?:至今)) (.*)", RegexOptions.Compiled);
        static readonly Regex CompanyNatureRegex = new Regex(@"^企业性质：(.*)$", RegexOptions.Compiled);
        static readonly Regex CompanyScaleRegex = new Regex(@"^企业规模：(.*)$", RegexOptions.Compiled);

        /// <summary>
        /// Six-column education line: dates, school, field, degree and one more. The trailing lazy
        /// groups can match empty text, so a shorter line may still match.
        /// </summary>
        static readonly Regex EducationSectionRegex = new Regex(@"(\d{4}\.\d{1,2}) \- ((?:\d{4}\.\d{1,2})|(?:至今)) (.*?) (.*?) (.*?) (.*?)", RegexOptions.Compiled);
        static readonly Regex EducationSectionRegex2 = new Regex(@"(\d{4}\.\d{1,2}) \- ((?:\d{4}\.\d{1,2})|(?:至今)) (.*?) (.*?) (.*?)", RegexOptions.Compiled);
        /// <summary>
        /// Each level must be wrapped in whitespace or tabs, and exactly three spaces must separate
        /// the 听说 part from the 读写 part.
        /// </summary>
        static readonly Regex LanguageSectionRegex = new Regex(@"[\t\s]听说：(.*?)   读写：(.*?)[\t\s]", RegexOptions.Compiled);

        //读取期望行业的数据
        static readonly Regex IndustryRegex = new Regex(@"(通信/电信运营，增值服务|.+?)(?:，|$)", RegexOptions.Compiled);
        /// <summary>
        /// Captures month and day only, for example "3月 15日". The text has no year, so the parsed
        /// date depends on how DateTime.TryParse reads it.
        /// </summary>
        static readonly Regex UpdateDateRegex = new Regex(@"(\d{1,2}月 \d{1,2}日)", RegexOptions.Compiled);

        /// <summary>
        /// Lookups below map the exact text shown on the page to model values. Keys must match the
        /// page text character for character, including any trailing spaces.
        /// </summary>
        static readonly Dictionary<string, Model.Gender> GenderDictionary = new Dictionary<string, Gender>();
        static readonly Dictionary<string, Model.Degree> DegreeLevelDictionary = new Dictionary<string, Degree>();
        static readonly Dictionary<string, Model.MaitalStatus> MaritalDictionary = new Dictionary<string, MaitalStatus>();
        static readonly Dictionary<string, Model.PersonalIdType> PersonIdTypeDictionary = new Dictionary<string, PersonalIdType>();
        static readonly Dictionary<string, Model.PoliticalStatus> PoliticalStatusDictionary = new Dictionary<string, PoliticalStatus>();

        /// <summary>
        /// Salary codes pack the range bounds as two five-digit numbers. For example,
        /// "1000-2000元/月" becomes "01000" + "02000" = "0100002000".
        /// </summary>
        static readonly Dictionary<string, string> DesiredSalaryDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Same ranges as DesiredSalaryDictionary, except the undisclosed entry is keyed "保密"
        /// rather than "面议". Experience salary text is looked up here.
        /// </summary>
        static readonly Dictionary<string, string> ExpSalaryDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Several keys are long and short forms of the same sentence. That way the status is found
        /// whether or not the bracketed arrival-time note is present.
        /// </summary>
        static readonly Dictionary<string, Model.Daogang> DaogangDictionary = new Dictionary<string, Daogang>();
        static readonly Dictionary<string, Model.WorkType> WorkTypeDictionary = new Dictionary<string, WorkType>();

        static readonly Dictionary<string, string> IndustryDictionary = new Dictionary<string, string>();
        static readonly Dictionary<string, string> CompanyNatureDictionary = new Dictionary<string, string>();
        static readonly Dictionary<string, string> CompanyScaleDictionary = new Dictionary<string, string>();
        static readonly Dictionary<string, LanguageCategory> LanguageDictionary = new Dictionary<string, LanguageCategory>();
        static readonly Dictionary<string, LanguageLevel> LanguageLevelDictionary = new Dictionary<string, LanguageLevel>();

        /// <summary>
        /// Fills every lookup table. Dictionary.Add throws on a duplicate key, so a repeated key
        /// added here fails type initialisation and makes the whole parser unusable.
        /// </summary>
        static HtmlResumeParser()
        {
            GenderDictionary.Add("男", Gender.Male);
            GenderDictionary.Add("女", Gender.Female);

            DegreeLevelDictionary.Add("初中", Degree.JuniorMiddleSchool);
            DegreeLevelDictionary.Add("中技", Degree.Professional);
            DegreeLevelDictionary.Add("高中", Degree.SeniorMiddleSchool);
            DegreeLevelDictionary.Add("中专", Degree.Technical);
            DegreeLevelDictionary.Add("大专", Degree.Associate);
            DegreeLevelDictionary.Add("本科", Degree.Bachelor);
            DegreeLevelDictionary.Add("硕士", Degree.Master);
            DegreeLevelDictionary.Add("MBA", Degree.Mba);
            DegreeLevelDictionary.Add("EMBA", Degree.Emba);
            DegreeLevelDictionary.Add("博士", Degree.Doctor);
            DegreeLevelDictionary.Add("其他", Degree.Other);

            MaritalDictionary.Add("未婚", MaitalStatus.Single);
            MaritalDictionary.Add("已婚", MaitalStatus.Married);
            MaritalDictionary.Add("离异", MaitalStatus.Divorced);
            MaritalDictionary.Add("保密", MaitalStatus.Unknown);

            PersonIdTypeDictionary.Add("身份证", PersonalIdType.IdentityCard);
            PersonIdTypeDictionary.Add("护照", PersonalIdType.Passport);
            PersonIdTypeDictionary.Add("军官证", PersonalIdType.OfficerCard);
            PersonIdTypeDictionary.Add("其他", PersonalIdType.Other);
            PersonIdTypeDictionary.Add("香港身份证", PersonalIdType.IdentityCardHongKong);
            PersonIdTypeDictionary.Add("澳门身份证", PersonalIdType.IdentityCardMacau);
            PersonIdTypeDictionary.Add("港澳通行证", PersonalIdType.PassportHkmo);
            PersonIdTypeDictionary.Add("台胞证", PersonalIdType.PassportTaiwan);

            PoliticalStatusDictionary.Add("中共党员(含预备党员) ", PoliticalStatus.Member);
            PoliticalStatusDictionary.Add("团员", PoliticalStatus.LeagueMember);
            PoliticalStatusDictionary.Add("群众", PoliticalStatus.Public);
            PoliticalStatusDictionary.Add("民主党派", PoliticalStatus.DemocraticParties);
            PoliticalStatusDictionary.Add("无党派人士", PoliticalStatus.NonPartisan);
            PoliticalStatusDictionary.Add("无可奉告 ", PoliticalStatus.NotForSale);

            DesiredSalaryDictionary.Add("1000元/月以下", "0000001000");
            DesiredSalaryDictionary.Add("1000-2000元/月", "0100002000");
            DesiredSalaryDictionary.Add("2001-4000元/月", "0200104000");
            DesiredSalaryDictionary.Add("4001-6000元/月", "0400106000");
            DesiredSalaryDictionary.Add("6001-8000元/月", "0600108000");
            DesiredSalaryDictionary.Add("8001-10000元/月", "0800110000");
            DesiredSalaryDictionary.Add("10001-15000元/月", "1000115000");
            DesiredSalaryDictionary.Add("15000-25000元/月", "1500125000");
            DesiredSalaryDictionary.Add("25000-35000元/月", "2500199999");
            DesiredSalaryDictionary.Add("35000-50000元/月", "3500150000");
            DesiredSalaryDictionary.Add("50000-70000元/月", "5000170000");
            DesiredSalaryDictionary.Add("70000-100000元/月", "70001100000");
            DesiredSalaryDictionary.Add("100000元/月以上", "100001150000");
            DesiredSalaryDictionary.Add("面议", "0000000000");

            DaogangDictionary.Add("我目前处于离职状态，可立即上岗（到岗时间一个月内）", Daogang.NowFree);
            DaogangDictionary.Add("我目前处于离职状态，可立即上岗", Daogang.NowFree);
            DaogangDictionary.Add("我目前在职，正考虑换个新环境（如有合适的工作机会，到岗时间一个月左右）", Daogang.ConsiderChanging);
            DaogangDictionary.Add("我目前在职，正考虑换个新环境", Daogang.ConsiderChanging);
            DaogangDictionary.Add("目前暂无跳槽打算", Daogang.JobChanging);
            DaogangDictionary.Add("我对现有工作还算满意，如有更好的工作机会，我也可以考虑。（到岗时间另议）", Daogang.Satisfied);
            DaogangDictionary.Add("我对现有工作还算满意，如有更好的工作机会，我也可以考虑。", Daogang.Satisfied);

            DaogangDictionary.Add("应届毕业生", Daogang.BeforeGraduation);
            // An empty 目前状况 value maps to NotClear. GetCareerGoalContent returns an empty string
            // when the field is missing, so that case is covered too.
            DaogangDictionary.Add("", Daogang.NotClear);

            WorkTypeDictionary.Add("全职", WorkType.Full);
            WorkTypeDictionary.Add("兼职", WorkType.Partial);
            // Both the plain and the "/临时" label map to Partial. GetDesiredWorkType looks up each
            // label with the indexer, so every label the page can show must be a key.
            WorkTypeDictionary.Add("兼职/临时", WorkType.Partial);
            WorkTypeDictionary.Add("实习", WorkType.Training);

            IndustryDictionary.Add("互联网/电子商务", "210500");
            IndustryDictionary.Add("计算机软件", "160400");

            IndustryDictionary.Add("IT服务（系统/数据/维护）/多领域经营", "160000");

            IndustryDictionary.Add("电子技术/半导体/集成电路", "160500");
            IndustryDictionary.Add("计算机硬件及网络设备", "160200");

            IndustryDictionary.Add("通信/电信/网络设备", "300100");
            // A work experience writes this item with "、"; the desired-industry list writes it with
            // "，", which SplitDesiredIndustry keeps as one item. Both spellings get the code.
            IndustryDictionary.Add("通信/电信运营、增值服务", "160100");
            IndustryDictionary.Add("通信/电信运营，增值服务", "160100");
            IndustryDictionary.Add("网络游戏", "160600");

            IndustryDictionary.Add("金融/银行/投资/基金/证券/期货", "180000");
            IndustryDictionary.Add("保险", "180100");

            IndustryDictionary.Add("房地产/建筑/建材/工程", "140000");
            IndustryDictionary.Add("家居/室内设计/装饰装潢", "140100");
            IndustryDictionary.Add("物业管理/商业中心", "140200");

            IndustryDictionary.Add("专业服务(咨询/财会/法律等)", "200300");

            IndustryDictionary.Add("广告/会展/公关/市场推广", "200302");
            IndustryDictionary.Add("中介服务", "201400");
            IndustryDictionary.Add("检验/检测/认证", "201300");
            IndustryDictionary.Add("会计/审计", "300200");
            IndustryDictionary.Add("外包服务", "300300");

            IndustryDictionary.Add("印刷/包装/造纸", "210600");

            IndustryDictionary.Add("快速消费品（食品/饮料/烟酒/日化）", "120400");
            IndustryDictionary.Add("耐用消费品（服装服饰/纺织/皮革/家具/家电）", "120200");

            IndustryDictionary.Add("贸易/进出口", "170500");
            IndustryDictionary.Add("零售/批发", "170000");
            IndustryDictionary.Add("礼品/玩具/工艺美术/收藏品/奢侈品", "120800");

            IndustryDictionary.Add("汽车/摩托车（制造/维护/配件/销售/服务/租赁）", "121000");
            IndustryDictionary.Add("大型设备/机电设备/重工业", "129900");
            IndustryDictionary.Add("加工制造（原料加工/模具）", "121100");

            IndustryDictionary.Add("仪器仪表及工业自动化", "121200");

            IndustryDictionary.Add("环保", "201200");
            IndustryDictionary.Add("办公用品及设备", "120700");

            IndustryDictionary.Add("航空/航天研究与制造", "300000");
            IndustryDictionary.Add("交通/运输/物流", "150000");

            IndustryDictionary.Add("医药/生物工程", "121300");
            IndustryDictionary.Add("医疗/护理/美容/保健/卫生服务", "121400");

            IndustryDictionary.Add("医疗设备/器械", "121500");
            IndustryDictionary.Add("教育/培训/院校", "201100");

            IndustryDictionary.Add("酒店/餐饮", "200600");
            IndustryDictionary.Add("旅游/度假", "200800");

            IndustryDictionary.Add("媒体/出版/影视/文化传播", "210300");
            IndustryDictionary.Add("娱乐/体育/休闲", "200700");

            IndustryDictionary.Add("石油/石化/化工", "120500");
            IndustryDictionary.Add("能源/矿产/采掘/冶炼", "130000");

            IndustryDictionary.Add("电气/电力/水利", "130100");
            IndustryDictionary.Add("学术/科研", "120600");

            IndustryDictionary.Add("政府/公共事业/非盈利机构", "200100");

            IndustryDictionary.Add("农/林/牧/渔", "100000");

            IndustryDictionary.Add("跨领域经营", "100100");

            // Both spellings of "other" map to the same code.
            IndustryDictionary.Add("其它", "990000");
            IndustryDictionary.Add("其他", "990000");

            // Each entry is code, parent code and display name. Parent "0" marks a top level and
            // "489" marks provinces. Some codes are listed twice with a short and a full name,
            // such as 534 for "内蒙" and "内蒙古", so both spellings resolve to one code. Some names,
            // such as "和平区", occur under several parents, so a text lookup can return more than
            // one code.
            DataInfo[] locations = new DataInfo[]
            {
                new DataInfo("481", "0", "阿根廷"), new DataInfo("482", "0", "澳大利亚"), new DataInfo("483", "0", "奥地利"), new DataInfo("484", "0", "白俄罗斯"),
                new DataInfo("485", "0", "比利时"), new DataInfo("486", "0", "巴西"), new DataInfo("487", "0", "保加利亚"), new DataInfo("488", "0", "加拿大"),
                new DataInfo("490", "0", "塞浦路斯"), new DataInfo("491", "0", "捷克"), new DataInfo("492", "0", "丹麦"), new DataInfo("493", "0", "埃及"),
                new DataInfo("494", "0", "芬兰"), new DataInfo("495", "0", "法国"), new DataInfo("496", "0", "德国"), new DataInfo("497", "0", "希腊"),
                new DataInfo("498", "0", "匈牙利"), new DataInfo("499", "0", "冰岛"), new DataInfo("500", "0", "印度"), new DataInfo("501", "0", "印度尼西亚"),
                new DataInfo("502", "0", "爱尔兰"), new DataInfo("503", "0", "以色列"), new DataInfo("504", "0", "意大利"), new DataInfo("505", "0", "日本"),
                new DataInfo("506", "0", "韩国"), new DataInfo("507", "0", "科威特"), new DataInfo("508", "0", "马来西亚"), new DataInfo("509", "0", "荷兰"),
                new DataInfo("510", "0", "新西兰"), new DataInfo("511", "0", "挪威"), new DataInfo("512", "0", "其他"), new DataInfo("513", "0", "巴基斯坦"),
                new DataInfo("514", "0", "波兰"), new DataInfo("515", "0", "葡萄牙"), new DataInfo("516", "0", "俄罗斯联邦"), new DataInfo("517", "0", "沙特阿拉伯"),
                new DataInfo("518", "0", "新加坡"), new DataInfo("519", "0", "南非"), new DataInfo("520", "0", "西班牙"), new DataInfo("521", "0", "瑞典"),
                new DataInfo("522", "0", "瑞士"), new DataInfo("523", "0", "泰国"), new DataInfo("524", "0", "土耳其"), new DataInfo("525", "0", "乌克兰"),
                new DataInfo("526", "0", "阿联酋"), new DataInfo("527", "0", "英国"), new DataInfo("528", "0", "美国"), new DataInfo("529", "0", "越南"),
                new DataInfo("913", "0", "安哥拉"), new DataInfo("914", "0", "加纳"), new DataInfo("915", "0", "尼日利亚"), new DataInfo("916", "0", "坦桑尼亚"),
                new DataInfo("917", "0", "乌干达"), new DataInfo("918", "0", "阿尔及利亚"), new DataInfo("919", "0", "塞内加尔"),
                new DataInfo("532", "489", "河北"), new DataInfo("533", "489", "山西"), new DataInfo("534", "489", "内蒙"), new DataInfo("534", "489", "内蒙古"),
                new DataInfo("535", "489", "辽宁"), new DataInfo("536", "489", "吉林"), new DataInfo("537", "489", "黑龙江"), new DataInfo("539", "489", "江苏"),
                new DataInfo("540", "489", "浙江"), new DataInfo("541", "489", "安徽"), new DataInfo("542", "489", "福建省"), new DataInfo("542", "489", "福建"),
                new DataInfo("543", "489", "江西省"), new DataInfo("543", "489", "江西"), new DataInfo("544", "489", "山东"), new DataInfo("545", "489", "河南省"),
                new DataInfo("545", "489", "河南"), new DataInfo("546", "489", "湖北"), new DataInfo("547", "489", "湖南省"), new DataInfo("547", "489", "湖南"),
                new DataInfo("548", "489", "广东"), new DataInfo("549", "489", "广西"), new DataInfo("550", "489", "海南省"), new DataInfo("550", "489", "海南"),
                new DataInfo("551", "489", "重庆"), new DataInfo("552", "489", "四川"), new DataInfo("553", "489", "贵州省"), new DataInfo("553", "489", "贵州"),
                new DataInfo("554", "489", "云南省"), new DataInfo("554", "489", "云南"), new DataInfo("555", "489", "西藏自治区"), new DataInfo("555", "489", "西藏"),
                new DataInfo("556", "489", "陕西"), new DataInfo("557", "489", "甘肃省"), new DataInfo("557", "489", "甘肃"), new DataInfo("558", "489", "青海省"),
                new DataInfo("558", "489", "青海"), new DataInfo("559", "489", "宁夏回族自治区"), new DataInfo("559", "489", "宁夏"), new DataInfo("560", "489", "新疆维吾尔自治区"),
                new DataInfo("560", "489", "新疆"), new DataInfo("561", "489", "香港特别行政区"), new DataInfo("561", "489", "香港"), new DataInfo("562", "489", "澳门特别行政区"),
                new DataInfo("562", "489", "澳门"), new DataInfo("563", "489", "台湾省"), new DataInfo("563", "489", "台湾"),
                new DataInfo("10050", "532", "燕郊开发区"), new DataInfo("10142", "532", "固安"), new DataInfo("10143", "532", "遵化"), new DataInfo("10167", "532", "香河"), new DataInfo("10170", "532", "三河"),
                new DataInfo("910", "533", "永济市"), new DataInfo("10082", "533", "和顺"),
                new DataInfo("10031", "534", "乌审旗"), new DataInfo("10157", "534", "满洲里"),
                new DataInfo("10023", "535", "兴城"), new DataInfo("10070", "535", "海城"), new DataInfo("10080", "535", "昌图"), new DataInfo("10144", "535", "开原"),
                new DataInfo("10122", "536", "公主岭"),
                new DataInfo("628", "537", "伊春"), new DataInfo("629", "537", "佳木斯"), new DataInfo("630", "537", "七台河"), new DataInfo("631", "537", "牡丹江"),
                new DataInfo("632", "537", "黑河"), new DataInfo("633", "537", "绥化"), new DataInfo("634", "537", "大兴安岭"), new DataInfo("10081", "537", "安达"),
                new DataInfo("10159", "537", "双城"), new DataInfo("10160", "537", "尚志"), new DataInfo("10161", "537", "绥芬河"),
                new DataInfo("911", "539", "太仓市"), new DataInfo("10017", "539", "吴江"), new DataInfo("10028", "539", "句容"), new DataInfo("10049", "539", "宜兴"),
                new DataInfo("10051", "539", "如皋"), new DataInfo("10114", "539", "丹阳"), new DataInfo("10124", "539", "扬中"), new DataInfo("10126", "539", "高邮"),
                new DataInfo("10136", "539", "启东"), new DataInfo("10149", "539", "泰兴"), new DataInfo("10150", "539", "溧阳"), new DataInfo("10152", "539", "盱眙"),
                new DataInfo("10155", "539", "通州"), new DataInfo("10175", "539", "金湖"),
                new DataInfo("909", "540", "玉环县"), new DataInfo("10004", "540", "义乌"), new DataInfo("10052", "540", "平湖"), new DataInfo("10055", "540", "永康"),
                new DataInfo("10056", "540", "东阳"), new DataInfo("10067", "540", "嘉善"), new DataInfo("10085", "540", "余姚"), new DataInfo("10086", "540", "慈溪"),
                new DataInfo("10089", "540", "乐清"), new DataInfo("10091", "540", "永嘉"), new DataInfo("10095", "540", "萧山"), new DataInfo("10125", "540", "临安"),
                new DataInfo("10127", "540", "桐乡"), new DataInfo("10128", "540", "瑞安"), new DataInfo("10129", "540", "温岭"), new DataInfo("10130", "540", "上虞"),
                new DataInfo("10131", "540", "诸暨"), new DataInfo("10132", "540", "富阳"), new DataInfo("10133", "540", "海宁"), new DataInfo("10134", "540", "宁海"),
                new DataInfo("10135", "540", "桐庐"), new DataInfo("10145", "540", "三门"), new DataInfo("10151", "540", "德清"), new DataInfo("10154", "540", "象山"),
                new DataInfo("10158", "540", "方家山"), new DataInfo("10162", "540", "淳安"), new DataInfo("10180", "540", "龙泉"),
                new DataInfo("10069", "541", "凤阳"), new DataInfo("10181", "541", "广德"), new DataInfo("10182", "541", "宿松"),
                new DataInfo("681", "542", "福州"), new DataInfo("682", "542", "厦门"), new DataInfo("683", "542", "莆田"), new DataInfo("684", "542", "三明"),
                new DataInfo("685", "542", "泉州"), new DataInfo("686", "542", "泉港区"), new DataInfo("687", "542", "漳州"), new DataInfo("688", "542", "南平"),
                new DataInfo("689", "542", "龙岩"), new DataInfo("690", "542", "宁德"), new DataInfo("10020", "542", "福安"), new DataInfo("10087", "542", "长乐"),
                new DataInfo("10141", "542", "福清"), new DataInfo("10148", "542", "晋江"),
                new DataInfo("691", "543", "南昌"), new DataInfo("692", "543", "景德镇"), new DataInfo("693", "543", "萍乡"), new DataInfo("694", "543", "九江"),
                new DataInfo("695", "543", "新余"), new DataInfo("696", "543", "鹰潭"), new DataInfo("697", "543", "赣州"), new DataInfo("698", "543", "吉安"),
                new DataInfo("699", "543", "宜春"), new DataInfo("700", "543", "抚州"), new DataInfo("701", "543", "上饶"),
                new DataInfo("908", "544", "章丘"), new DataInfo("912", "544", "荣成"), new DataInfo("10026", "544", "黄岛"), new DataInfo("10060", "544", "乳山"),
                new DataInfo("10096", "544", "城阳"), new DataInfo("10097", "544", "即墨"), new DataInfo("10099", "544", "肥城"), new DataInfo("10116", "544", "兖州"),
                new DataInfo("10146", "544", "海阳"), new DataInfo("10156", "544", "胶州"), new DataInfo("10172", "544", "胶南"), new DataInfo("10173", "544", "平度"),
                new DataInfo("10174", "544", "莱西"),
                new DataInfo("719", "545", "郑州"), new DataInfo("720", "545", "开封"), new DataInfo("721", "545", "洛阳"), new DataInfo("722", "545", "平顶山"),
                new DataInfo("723", "545", "安阳"), new DataInfo("724", "545", "鹤壁"), new DataInfo("725", "545", "新乡"), new DataInfo("726", "545", "焦作"),
                new DataInfo("727", "545", "濮阳"), new DataInfo("728", "545", "许昌"), new DataInfo("729", "545", "漯河"), new DataInfo("730", "545", "三门峡"),
                new DataInfo("731", "545", "南阳"), new DataInfo("732", "545", "商丘"), new DataInfo("733", "545", "信阳"), new DataInfo("734", "545", "周口"),
                new DataInfo("735", "545", "驻马店"), new DataInfo("10044", "545", "济源"), new DataInfo("10059", "545", "西平"), new DataInfo("10137", "545", "长葛"),
                new DataInfo("10057", "546", "公安"), new DataInfo("10139", "546", "武穴"), new DataInfo("10140", "546", "天门"), new DataInfo("10168", "546", "仙桃"),
                new DataInfo("10169", "546", "潜江"), new DataInfo("10171", "546", "宜城"), new DataInfo("10179", "546", "神农架"),
                new DataInfo("749", "547", "长沙"), new DataInfo("750", "547", "株洲"), new DataInfo("751", "547", "湘潭"), new DataInfo("752", "547", "衡阳"),
                new DataInfo("753", "547", "邵阳"), new DataInfo("754", "547", "岳阳"), new DataInfo("755", "547", "常德"), new DataInfo("756", "547", "张家界"),
                new DataInfo("757", "547", "益阳"), new DataInfo("758", "547", "郴州"), new DataInfo("759", "547", "永州"), new DataInfo("760", "547", "怀化"),
                new DataInfo("761", "547", "娄底"), new DataInfo("762", "547", "湘西土家族苗族自治州"),
                new DataInfo("10025", "548", "顺德"), new DataInfo("10083", "548", "番禺"), new DataInfo("10088", "548", "增城"), new DataInfo("10090", "548", "花都"),
                new DataInfo("10112", "548", "台山"), new DataInfo("10113", "548", "普宁"), new DataInfo("10117", "548", "南沙开发区"), new DataInfo("10118", "548", "开平"),
                new DataInfo("10120", "548", "龙川"), new DataInfo("10138", "548", "鹤山"), new DataInfo("10147", "548", "从化"),
                new DataInfo("799", "550", "海口"), new DataInfo("800", "550", "三亚"), new DataInfo("907", "550", "洋浦市/洋浦经济开发区"), new DataInfo("10153", "550", "琼海"),
                new DataInfo("10183", "550", "儋州"), new DataInfo("10184", "550", "五指山"), new DataInfo("10185", "550", "文昌"), new DataInfo("10186", "550", "万宁"),
                new DataInfo("10187", "550", "东方"), new DataInfo("10188", "550", "定安"), new DataInfo("10189", "550", "屯昌"), new DataInfo("10190", "550", "澄迈"),
                new DataInfo("10191", "550", "临高"), new DataInfo("10192", "550", "琼中黎族苗族自治县"), new DataInfo("10193", "550", "保亭黎族苗族自治县"), new DataInfo("10194", "550", "白沙黎族自治县"),
                new DataInfo("10195", "550", "昌江黎族自治县"), new DataInfo("10196", "550", "乐东黎族自治县"), new DataInfo("10197", "550", "陵水黎族自治县"),
                new DataInfo("10065", "552", "峨嵋"), new DataInfo("10104", "552", "西昌"),
                new DataInfo("822", "553", "贵阳"), new DataInfo("823", "553", "六盘水"), new DataInfo("824", "553", "遵义"), new DataInfo("825", "553", "安顺"),
                new DataInfo("826", "553", "铜仁"), new DataInfo("827", "553", "黔西南布依族苗族自治州"), new DataInfo("828", "553", "毕节"), new DataInfo("829", "553", "黔东南苗族侗族自治州"),
                new DataInfo("830", "553", "黔南布依族苗族自治州"),
                new DataInfo("831", "554", "昆明"), new DataInfo("832", "554", "曲靖"), new DataInfo("833", "554", "玉溪"), new DataInfo("834", "554", "保山"),
                new DataInfo("835", "554", "昭通"), new DataInfo("836", "554", "楚雄彝族自治州"), new DataInfo("837", "554", "红河哈尼族彝族自治州"), new DataInfo("838", "554", "文山壮族苗族自治州"),
                new DataInfo("839", "554", "思茅"), new DataInfo("840", "554", "西双版纳傣族自治州"), new DataInfo("841", "554", "大理白族自治州"), new DataInfo("842", "554", "德宏傣族景颇族自治州"),
                new DataInfo("843", "554", "丽江"), new DataInfo("844", "554", "怒江傈僳族自治州"), new DataInfo("845", "554", "迪庆藏族自治州"), new DataInfo("846", "554", "临沧"),
                new DataInfo("10163", "554", "普洱"),
                new DataInfo("847", "555", "拉萨"), new DataInfo("848", "555", "昌都"), new DataInfo("849", "555", "山南"), new DataInfo("850", "555", "日喀则"),
                new DataInfo("851", "555", "那曲"), new DataInfo("852", "555", "阿里"), new DataInfo("853", "555", "林芝"),
                new DataInfo("10058", "556", "兴平"),
                new DataInfo("864", "557", "兰州"), new DataInfo("865", "557", "嘉峪关"), new DataInfo("866", "557", "金昌"), new DataInfo("867", "557", "白银"),
                new DataInfo("868", "557", "天水"), new DataInfo("869", "557", "武威"), new DataInfo("870", "557", "张掖"), new DataInfo("871", "557", "平凉"),
                new DataInfo("872", "557", "酒泉"), new DataInfo("873", "557", "庆阳"), new DataInfo("874", "557", "定西"), new DataInfo("875", "557", "陇南"),
                new DataInfo("876", "557", "临夏回族自治州"), new DataInfo("877", "557", "甘南藏族自治州"),
                new DataInfo("878", "558", "西宁"), new DataInfo("879", "558", "海东"), new DataInfo("880", "558", "海北藏族自治州"), new DataInfo("881", "558", "黄南藏族自治州"),
                new DataInfo("882", "558", "海南藏族自治州"), new DataInfo("883", "558", "果洛藏族自治州"), new DataInfo("884", "558", "玉树藏族自治州"), new DataInfo("885", "558", "海西蒙古族藏族自治州"),
                new DataInfo("886", "559", "银川"), new DataInfo("887", "559", "石嘴山"), new DataInfo("888", "559", "吴忠"), new DataInfo("889", "559", "固原"),
                new DataInfo("906", "559", "中卫"),
                new DataInfo("890", "560", "乌鲁木齐"), new DataInfo("891", "560", "克拉玛依"), new DataInfo("892", "560", "吐鲁番"), new DataInfo("893", "560", "哈密"),
                new DataInfo("894", "560", "昌吉回族自治州"), new DataInfo("895", "560", "博尔塔拉蒙古自治州"), new DataInfo("896", "560", "巴音郭楞蒙古自治州"), new DataInfo("897", "560", "阿克苏"),
                new DataInfo("898", "560", "克孜勒苏柯尔克孜自治州"), new DataInfo("899", "560", "喀什"), new DataInfo("900", "560", "和田"), new DataInfo("901", "560", "伊犁哈萨克自治州"),
                new DataInfo("902", "560", "塔城"), new DataInfo("903", "560", "阿勒泰"), new DataInfo("10061", "560", "石河子"), new DataInfo("10164", "560", "奎屯市"),
                new DataInfo("10166", "560", "乌苏"), new DataInfo("10176", "560", "阿拉尔"), new DataInfo("10177", "560", "图木舒克"), new DataInfo("10178", "560", "五家渠"),
                new DataInfo("480", "0", "国外"), new DataInfo("489", "0", "全国"),
                new DataInfo("530", "489", "北京"), new DataInfo("531", "489", "天津"), new DataInfo("532", "489", "河北省"), new DataInfo("533", "489", "山西省"),
                new DataInfo("534", "489", "内蒙古自治区"), new DataInfo("535", "489", "辽宁省"), new DataInfo("536", "489", "吉林省"), new DataInfo("537", "489", "黑龙江省"),
                new DataInfo("538", "489", "上海"), new DataInfo("539", "489", "江苏省"), new DataInfo("540", "489", "浙江省"), new DataInfo("541", "489", "安徽省"),
                new DataInfo("544", "489", "山东省"), new DataInfo("546", "489", "湖北省"), new DataInfo("548", "489", "广东省"), new DataInfo("549", "489", "广西壮族自治区"),
                new DataInfo("552", "489", "四川省"), new DataInfo("556", "489", "陕西省"),
                new DataInfo("2001", "530", "东城区"), new DataInfo("2002", "530", "西城区"), new DataInfo("2003", "530", "崇文区"), new DataInfo("2004", "530", "宣武区"),
                new DataInfo("2005", "530", "海淀区"), new DataInfo("2006", "530", "朝阳区"), new DataInfo("2007", "530", "丰台区"), new DataInfo("2008", "530", "石景山区"),
                new DataInfo("2009", "530", "通州区"), new DataInfo("2010", "530", "顺义区"), new DataInfo("2011", "530", "房山区"), new DataInfo("2012", "530", "大兴区"),
                new DataInfo("2013", "530", "昌平区"), new DataInfo("2014", "530", "怀柔区"), new DataInfo("2015", "530", "平谷区"), new DataInfo("2016", "530", "门头沟区"),
                new DataInfo("2017", "530", "密云县"), new DataInfo("2018", "530", "延庆县"),
                new DataInfo("2165", "531", "和平区"), new DataInfo("2166", "531", "河东区"), new DataInfo("2167", "531", "河西区"), new DataInfo("2168", "531", "南开区"),
                new DataInfo("2169", "531", "河北区"), new DataInfo("2170", "531", "红桥区"), new DataInfo("2171", "531", "滨海新区"), new DataInfo("2172", "531", "东丽区"),
                new DataInfo("2173", "531", "西青区"), new DataInfo("2174", "531", "津南区"), new DataInfo("2175", "531", "北辰区"), new DataInfo("2176", "531", "武清区"),
                new DataInfo("2177", "531", "宝坻区"), new DataInfo("2178", "531", "静海县"), new DataInfo("2179", "531", "宁河县"), new DataInfo("2180", "531", "蓟县"),
                new DataInfo("565", "532", "石家庄"), new DataInfo("566", "532", "唐山"), new DataInfo("567", "532", "秦皇岛"), new DataInfo("568", "532", "邯郸"),
                new DataInfo("569", "532", "邢台"), new DataInfo("570", "532", "保定"), new DataInfo("571", "532", "张家口"), new DataInfo("572", "532", "承德"),
                new DataInfo("573", "532", "沧州"), new DataInfo("574", "532", "廊坊"), new DataInfo("575", "532", "衡水"),
                new DataInfo("576", "533", "太原"), new DataInfo("577", "533", "大同"), new DataInfo("578", "533", "阳泉"), new DataInfo("579", "533", "长治"),
                new DataInfo("580", "533", "晋城"), new DataInfo("581", "533", "朔州"), new DataInfo("582", "533", "晋中"), new DataInfo("583", "533", "运城"),
                new DataInfo("584", "533", "忻州"), new DataInfo("585", "533", "临汾"), new DataInfo("586", "533", "吕梁"),
                new DataInfo("587", "534", "呼和浩特"), new DataInfo("588", "534", "包头"), new DataInfo("589", "534", "乌海"), new DataInfo("590", "534", "赤峰"),
                new DataInfo("591", "534", "通辽"), new DataInfo("592", "534", "鄂尔多斯"), new DataInfo("593", "534", "呼伦贝尔"), new DataInfo("594", "534", "兴安盟"),
                new DataInfo("595", "534", "锡林郭勒盟"), new DataInfo("596", "534", "乌兰察布"), new DataInfo("597", "534", "巴彦淖尔"), new DataInfo("598", "534", "阿拉善盟"),
                new DataInfo("599", "535", "沈阳"), new DataInfo("600", "535", "大连"), new DataInfo("601", "535", "鞍山"), new DataInfo("602", "535", "抚顺"),
                new DataInfo("603", "535", "本溪"), new DataInfo("604", "535", "丹东"), new DataInfo("605", "535", "锦州"), new DataInfo("606", "535", "营口"),
                new DataInfo("607", "535", "阜新"), new DataInfo("608", "535", "辽阳"), new DataInfo("609", "535", "盘锦"), new DataInfo("610", "535", "铁岭"),
                new DataInfo("611", "535", "朝阳"), new DataInfo("612", "535", "葫芦岛"),
                new DataInfo("613", "536", "长春"), new DataInfo("614", "536", "吉林"), new DataInfo("614", "536", "吉林市"), new DataInfo("615", "536", "四平"),
                new DataInfo("616", "536", "辽源"), new DataInfo("617", "536", "通化"), new DataInfo("618", "536", "白山"), new DataInfo("619", "536", "松原"),
                new DataInfo("620", "536", "白城"), new DataInfo("621", "536", "延边朝鲜族自治州"),
                new DataInfo("622", "537", "哈尔滨"), new DataInfo("623", "537", "齐齐哈尔"), new DataInfo("624", "537", "鸡西"), new DataInfo("625", "537", "鹤岗"),
                new DataInfo("626", "537", "双鸭山"), new DataInfo("627", "537", "大庆"),
                new DataInfo("2019", "538", "黄浦区"), new DataInfo("2021", "538", "徐汇区"), new DataInfo("2022", "538", "长宁区"), new DataInfo("2023", "538", "静安区"),
                new DataInfo("2024", "538", "普陀区"), new DataInfo("2025", "538", "闸北区"), new DataInfo("2026", "538", "虹口区"), new DataInfo("2027", "538", "杨浦区"),
                new DataInfo("2028", "538", "闵行区"), new DataInfo("2029", "538", "宝山区"), new DataInfo("2030", "538", "嘉定区"), new DataInfo("2031", "538", "浦东新区"),
                new DataInfo("2032", "538", "金山区"), new DataInfo("2033", "538", "松江区"), new DataInfo("2034", "538", "青浦区"), new DataInfo("2035", "538", "奉贤区"),
                new DataInfo("2036", "538", "崇明县"),
                new DataInfo("635", "539", "南京"), new DataInfo("636", "539", "无锡"), new DataInfo("637", "539", "徐州"), new DataInfo("638", "539", "常州"),
                new DataInfo("639", "539", "苏州"), new DataInfo("640", "539", "昆山"), new DataInfo("641", "539", "南通"), new DataInfo("642", "539", "连云港"),
                new DataInfo("643", "539", "淮安"), new DataInfo("644", "539", "盐城"), new DataInfo("645", "539", "扬州"), new DataInfo("646", "539", "镇江"),
                new DataInfo("647", "539", "泰州"), new DataInfo("648", "539", "宿迁"), new DataInfo("649", "539", "靖江"), new DataInfo("650", "539", "常熟"),
                new DataInfo("651", "539", "江阴"), new DataInfo("652", "539", "张家港"),
                new DataInfo("653", "540", "杭州"), new DataInfo("654", "540", "宁波"), new DataInfo("655", "540", "温州"), new DataInfo("656", "540", "嘉兴"),
                new DataInfo("657", "540", "湖州"), new DataInfo("658", "540", "绍兴"), new DataInfo("659", "540", "金华"), new DataInfo("660", "540", "衢州"),
                new DataInfo("661", "540", "舟山"), new DataInfo("662", "540", "台州"), new DataInfo("663", "540", "丽水"),
                new DataInfo("664", "541", "合肥"), new DataInfo("665", "541", "芜湖"), new DataInfo("666", "541", "蚌埠"), new DataInfo("667", "541", "淮南"),
                new DataInfo("668", "541", "马鞍山"), new DataInfo("669", "541", "淮北"), new DataInfo("670", "541", "铜陵"), new DataInfo("671", "541", "安庆"),
                new DataInfo("672", "541", "黄山"), new DataInfo("673", "541", "滁州"), new DataInfo("674", "541", "阜阳"), new DataInfo("675", "541", "宿州"),
                new DataInfo("676", "541", "巢湖"), new DataInfo("677", "541", "六安"), new DataInfo("678", "541", "亳州"), new DataInfo("679", "541", "池州"),
                new DataInfo("680", "541", "宣城"),
                new DataInfo("702", "544", "济南"), new DataInfo("703", "544", "青岛"), new DataInfo("704", "544", "淄博"), new DataInfo("705", "544", "枣庄"),
                new DataInfo("706", "544", "东营"), new DataInfo("707", "544", "烟台"), new DataInfo("708", "544", "潍坊"), new DataInfo("709", "544", "济宁"),
                new DataInfo("710", "544", "泰安"), new DataInfo("711", "544", "威海"), new DataInfo("712", "544", "日照"), new DataInfo("713", "544", "莱芜"),
                new DataInfo("714", "544", "临沂"), new DataInfo("715", "544", "德州"), new DataInfo("716", "544", "聊城"), new DataInfo("717", "544", "滨州"),
                new DataInfo("718", "544", "菏泽"),
                new DataInfo("736", "546", "武汉"), new DataInfo("737", "546", "黄石"), new DataInfo("738", "546", "十堰"), new DataInfo("739", "546", "宜昌"),
                new DataInfo("740", "546", "襄阳"), new DataInfo("741", "546", "鄂州"), new DataInfo("742", "546", "荆门"), new DataInfo("743", "546", "孝感"),
                new DataInfo("744", "546", "荆州"), new DataInfo("745", "546", "黄冈"), new DataInfo("746", "546", "咸宁"), new DataInfo("747", "546", "随州"),
                new DataInfo("748", "546", "恩施土家族苗族自治州"),
                new DataInfo("763", "548", "广州"), new DataInfo("764", "548", "韶关"), new DataInfo("765", "548", "深圳"), new DataInfo("766", "548", "珠海"),
                new DataInfo("767", "548", "汕头"), new DataInfo("768", "548", "佛山"), new DataInfo("769", "548", "江门"), new DataInfo("770", "548", "湛江"),
                new DataInfo("771", "548", "茂名"), new DataInfo("772", "548", "肇庆"), new DataInfo("773", "548", "惠州"), new DataInfo("774", "548", "梅州"),
                new DataInfo("775", "548", "汕尾"), new DataInfo("776", "548", "河源"), new DataInfo("777", "548", "阳江"), new DataInfo("778", "548", "清远"),
                new DataInfo("779", "548", "东莞"), new DataInfo("780", "548", "中山"), new DataInfo("781", "548", "潮州"), new DataInfo("782", "548", "揭阳"),
                new DataInfo("783", "548", "云浮"), new DataInfo("784", "548", "南海区"),
                new DataInfo("785", "549", "南宁"), new DataInfo("786", "549", "柳州"), new DataInfo("787", "549", "桂林"), new DataInfo("788", "549", "梧州"),
                new DataInfo("789", "549", "北海"), new DataInfo("790", "549", "防城港"), new DataInfo("791", "549", "钦州"), new DataInfo("792", "549", "贵港"),
                new DataInfo("793", "549", "玉林"), new DataInfo("794", "549", "百色"), new DataInfo("795", "549", "贺州"), new DataInfo("796", "549", "河池"),
                new DataInfo("904", "549", "来宾"), new DataInfo("905", "549", "崇左"),
                new DataInfo("2312", "551", "渝中区"), new DataInfo("2313", "551", "江北区"), new DataInfo("2314", "551", "南岸区"), new DataInfo("2315", "551", "沙坪坝区"),
                new DataInfo("2316", "551", "九龙坡区"), new DataInfo("2317", "551", "大渡口区"), new DataInfo("2318", "551", "渝北区"), new DataInfo("2319", "551", "巴南区"),
                new DataInfo("2320", "551", "北碚区"), new DataInfo("2321", "551", "万州区"), new DataInfo("2322", "551", "黔江区"), new DataInfo("2323", "551", "永川区"),
                new DataInfo("2324", "551", "涪陵区"), new DataInfo("2325", "551", "长寿区"), new DataInfo("2326", "551", "江津区"), new DataInfo("2327", "551", "合川区"),
                new DataInfo("2328", "551", "双桥区"), new DataInfo("2329", "551", "万盛区"), new DataInfo("2330", "551", "南川区"), new DataInfo("2331", "551", "荣昌县"),
                new DataInfo("2332", "551", "大足县"), new DataInfo("2333", "551", "壁山县"), new DataInfo("2334", "551", "铜梁县"), new DataInfo("2335", "551", "潼南县"),
                new DataInfo("2336", "551", "綦江县"), new DataInfo("2337", "551", "忠县"), new DataInfo("2338", "551", "开县"), new DataInfo("2339", "551", "云阳县"),
                new DataInfo("2340", "551", "梁平县"), new DataInfo("2341", "551", "垫江县"), new DataInfo("2342", "551", "丰都县"), new DataInfo("2343", "551", "奉节县"),
                new DataInfo("2344", "551", "巫山县"), new DataInfo("2345", "551", "巫溪县"), new DataInfo("2346", "551", "城口县"), new DataInfo("2347", "551", "武隆县"),
                new DataInfo("2348", "551", "石柱县"), new DataInfo("2349", "551", "秀山县"), new DataInfo("2350", "551", "酉阳县"), new DataInfo("2351", "551", "彭水县"),
                new DataInfo("2360", "551", "北部新区"), new DataInfo("2433", "551", "石柱土家族自治县"), new DataInfo("2434", "551", "秀山土家族苗族自治县"), new DataInfo("2435", "551", "酉阳土家族苗族自治县"),
                new DataInfo("2436", "551", "彭水苗族土家族自治县"),
                new DataInfo("801", "552", "成都"), new DataInfo("802", "552", "自贡"), new DataInfo("803", "552", "攀枝花"), new DataInfo("804", "552", "泸州"),
                new DataInfo("805", "552", "德阳"), new DataInfo("806", "552", "绵阳"), new DataInfo("807", "552", "广元"), new DataInfo("808", "552", "遂宁"),
                new DataInfo("809", "552", "内江"), new DataInfo("810", "552", "乐山"), new DataInfo("811", "552", "南充"), new DataInfo("812", "552", "眉山"),
                new DataInfo("813", "552", "宜宾"), new DataInfo("814", "552", "广安"), new DataInfo("815", "552", "达州"), new DataInfo("816", "552", "雅安"),
                new DataInfo("817", "552", "巴中"), new DataInfo("818", "552", "资阳"), new DataInfo("819", "552", "阿坝藏族羌族自治州"), new DataInfo("820", "552", "甘孜藏族自治州"),
                new DataInfo("821", "552", "凉山彝族自治州"),
                new DataInfo("854", "556", "西安"), new DataInfo("855", "556", "铜川"), new DataInfo("856", "556", "宝鸡"), new DataInfo("857", "556", "咸阳"),
                new DataInfo("858", "556", "渭南"), new DataInfo("859", "556", "延安"), new DataInfo("860", "556", "汉中"), new DataInfo("861", "556", "榆林"),
                new DataInfo("862", "556", "安康"), new DataInfo("863", "556", "商洛"),
                new DataInfo("2288", "565", "长安区"), new DataInfo("2289", "565", "桥东区"), new DataInfo("2290", "565", "桥西区"), new DataInfo("2291", "565", "新华区"),
                new DataInfo("2292", "565", "裕华区"), new DataInfo("2293", "565", "东开发区"), new DataInfo("2294", "565", "井陉矿区"), new DataInfo("2295", "565", "辛集市"),
                new DataInfo("2296", "565", "藁城市"), new DataInfo("2297", "565", "晋州市"), new DataInfo("2298", "565", "新乐市"), new DataInfo("2299", "565", "鹿泉市"),
                new DataInfo("2300", "565", "正定县"), new DataInfo("2301", "565", "平山县"), new DataInfo("2302", "565", "元氏县"), new DataInfo("2412", "565", "栾城县"),
                new DataInfo("2413", "565", "行唐县"), new DataInfo("2414", "565", "灵寿县"), new DataInfo("2415", "565", "深泽县"), new DataInfo("2416", "565", "无极县"),
                new DataInfo("2417", "565", "赵县"), new DataInfo("2418", "565", "高邑县"), new DataInfo("2419", "565", "赞皇县"), new DataInfo("2420", "565", "井陉县"),
                new DataInfo("2126", "599", "和平区"), new DataInfo("2127", "599", "沈河区"), new DataInfo("2128", "599", "皇姑区"), new DataInfo("2129", "599", "大东区"),
                new DataInfo("2130", "599", "铁西区"), new DataInfo("2132", "599", "东陵区"), new DataInfo("2133", "599", "于洪区"), new DataInfo("2134", "599", "沈北新区"),
                new DataInfo("2135", "599", "苏家屯区"), new DataInfo("2382", "599", "棋盘山开发区"), new DataInfo("2383", "599", "新民市"), new DataInfo("2384", "599", "辽中县"),
                new DataInfo("2385", "599", "康平县"), new DataInfo("2386", "599", "法库县"),
                new DataInfo("2181", "600", "西岗区"), new DataInfo("2182", "600", "中山区"), new DataInfo("2183", "600", "沙河口区"), new DataInfo("2184", "600", "甘井子区"),
                new DataInfo("2185", "600", "高新园区"), new DataInfo("2186", "600", "开发区"), new DataInfo("2187", "600", "旅顺口区"), new DataInfo("2188", "600", "金州区"),
                new DataInfo("2394", "600", "普兰店市"), new DataInfo("2395", "600", "瓦房店市"), new DataInfo("2396", "600", "庄河市"), new DataInfo("2397", "600", "长海县"),
                new DataInfo("2398", "600", "长兴岛"),
                new DataInfo("2140", "613", "南关区"), new DataInfo("2141", "613", "宽城区"), new DataInfo("2142", "613", "朝阳区"), new DataInfo("2143", "613", "二道区"),
                new DataInfo("2144", "613", "绿园区"), new DataInfo("2145", "613", "高新开发区"), new DataInfo("2146", "613", "经济开发区"), new DataInfo("2147", "613", "汽车产业开发区"),
                new DataInfo("2148", "613", "双阳区"), new DataInfo("2387", "613", "榆树市"), new DataInfo("2388", "613", "九台市"), new DataInfo("2389", "613", "德惠市"),
                new DataInfo("2390", "613", "农安县"),
                new DataInfo("2270", "622", "南岗区"), new DataInfo("2271", "622", "道里区"), new DataInfo("2272", "622", "道外区"), new DataInfo("2273", "622", "香坊区"),
                new DataInfo("2274", "622", "松北区"), new DataInfo("2275", "622", "平房区"), new DataInfo("2276", "622", "呼兰区"), new DataInfo("2277", "622", "阿城区"),
                new DataInfo("2424", "622", "五常市"), new DataInfo("2426", "622", "方正县"), new DataInfo("2427", "622", "依兰县"), new DataInfo("2428", "622", "宾\u3000县"),
                new DataInfo("2429", "622", "巴彦县"), new DataInfo("2430", "622", "木兰县"), new DataInfo("2431", "622", "通河县"), new DataInfo("2432", "622", "延寿县"),
                new DataInfo("2084", "635", "玄武区"), new DataInfo("2085", "635", "白下区"), new DataInfo("2086", "635", "秦淮区"), new DataInfo("2087", "635", "建邺区"),
                new DataInfo("2088", "635", "鼓楼区"), new DataInfo("2089", "635", "下关区"), new DataInfo("2090", "635", "浦口区"), new DataInfo("2091", "635", "六合区"),
                new DataInfo("2092", "635", "栖霞区"), new DataInfo("2093", "635", "雨花台区"), new DataInfo("2094", "635", "江宁区"), new DataInfo("2095", "635", "溧水县"),
                new DataInfo("2096", "635", "高淳县"),
                new DataInfo("2212", "639", "金阊区"), new DataInfo("2213", "639", "沧浪区"), new DataInfo("2214", "639", "平江区"), new DataInfo("2215", "639", "虎丘区"),
                new DataInfo("2216", "639", "吴中区"), new DataInfo("2217", "639", "相城区"), new DataInfo("2218", "639", "工业园区"), new DataInfo("2404", "639", "高新区"),
                new DataInfo("2233", "653", "上城区"), new DataInfo("2234", "653", "下城区"), new DataInfo("2235", "653", "江干区"), new DataInfo("2236", "653", "拱墅区"),
                new DataInfo("2237", "653", "西湖区"), new DataInfo("2238", "653", "滨江区"), new DataInfo("2239", "653", "萧山区"), new DataInfo("2240", "653", "余杭区"),
                new DataInfo("2241", "653", "桐庐县"), new DataInfo("2242", "653", "淳安县"), new DataInfo("2409", "653", "建德市"),
                new DataInfo("2352", "664", "庐阳区"), new DataInfo("2353", "664", "瑶海区"), new DataInfo("2354", "664", "蜀山区"), new DataInfo("2355", "664", "包河区"),
                new DataInfo("2356", "664", "经济技术开发区"), new DataInfo("2357", "664", "滨湖新区"), new DataInfo("2358", "664", "新站综合开发试验区"), new DataInfo("2359", "664", "高新区"),
                new DataInfo("2437", "664", "政务文化新区"), new DataInfo("2438", "664", "北城新区"),
                new DataInfo("2251", "681", "鼓楼区"), new DataInfo("2252", "681", "台江区"), new DataInfo("2253", "681", "仓山区"), new DataInfo("2254", "681", "马尾区"),
                new DataInfo("2255", "681", "晋安区"), new DataInfo("2256", "681", "闽侯县"), new DataInfo("2257", "681", "罗源县"), new DataInfo("2258", "681", "连江县"),
                new DataInfo("2259", "681", "永泰县"), new DataInfo("2260", "681", "闽清县"), new DataInfo("2261", "681", "平潭县"),
                new DataInfo("2264", "682", "思明区"), new DataInfo("2265", "682", "湖里区"), new DataInfo("2266", "682", "集美区"), new DataInfo("2267", "682", "海沧区"),
                new DataInfo("2268", "682", "同安区"), new DataInfo("2269", "682", "翔安区"),
                new DataInfo("2097", "702", "市中区"), new DataInfo("2098", "702", "历下区"), new DataInfo("2099", "702", "天桥区"), new DataInfo("2100", "702", "槐荫区"),
                new DataInfo("2101", "702", "历城区"), new DataInfo("2102", "702", "长清区"), new DataInfo("2103", "702", "平阴县"), new DataInfo("2104", "702", "济阳县"),
                new DataInfo("2105", "702", "商河县"), new DataInfo("2376", "702", "高新区"),
                new DataInfo("2153", "703", "市南区"), new DataInfo("2154", "703", "市北区"), new DataInfo("2155", "703", "四方区"), new DataInfo("2156", "703", "李沧区"),
                new DataInfo("2157", "703", "黄岛区"), new DataInfo("2158", "703", "崂山区"), new DataInfo("2159", "703", "城阳区"), new DataInfo("2160", "703", "胶州市"),
                new DataInfo("2161", "703", "即墨市"), new DataInfo("2162", "703", "平度市"), new DataInfo("2163", "703", "胶南市"), new DataInfo("2164", "703", "莱西市"),
                new DataInfo("2391", "703", "保税区"), new DataInfo("2392", "703", "青岛经济技术开发区"), new DataInfo("2393", "703", "青岛高新技术产业开发区"),
                new DataInfo("2194", "719", "中原区"), new DataInfo("2195", "719", "二七区"), new DataInfo("2196", "719", "管城区"), new DataInfo("2197", "719", "金水区"),
                new DataInfo("2198", "719", "惠济区"), new DataInfo("2199", "719", "郑东新区"), new DataInfo("2203", "719", "经开区"), new DataInfo("2204", "719", "高新区"),
                new DataInfo("2205", "719", "上街区"), new DataInfo("2399", "719", "新郑市"), new DataInfo("2400", "719", "登封市"), new DataInfo("2401", "719", "新密市"),
                new DataInfo("2402", "719", "荥阳市"), new DataInfo("2403", "719", "中牟县"),
                new DataInfo("2057", "736", "江岸区"), new DataInfo("2058", "736", "江汉区"), new DataInfo("2059", "736", "硚口区"), new DataInfo("2060", "736", "汉阳区"),
                new DataInfo("2061", "736", "武昌区"), new DataInfo("2062", "736", "青山区"), new DataInfo("2063", "736", "洪山区"), new DataInfo("2064", "736", "蔡甸区"),
                new DataInfo("2065", "736", "东西湖区"), new DataInfo("2066", "736", "汉南区"), new DataInfo("2067", "736", "江夏区"), new DataInfo("2068", "736", "黄陂区"),
                new DataInfo("2069", "736", "新洲区"), new DataInfo("2365", "736", "武汉经济技术开发区"), new DataInfo("2366", "736", "东湖新技术开发区"), new DataInfo("2367", "736", "武汉吴家山经济技术开发区"),
                new DataInfo("2224", "749", "芙蓉区"), new DataInfo("2225", "749", "天心区"), new DataInfo("2226", "749", "岳麓区"), new DataInfo("2227", "749", "开福区"),
                new DataInfo("2228", "749", "雨花区"), new DataInfo("2405", "749", "望城区"), new DataInfo("2406", "749", "长沙县"), new DataInfo("2407", "749", "宁乡县"),
                new DataInfo("2408", "749", "浏阳市"),
                new DataInfo("2045", "763", "越秀区"), new DataInfo("2046", "763", "海珠区"), new DataInfo("2047", "763", "荔湾区"), new DataInfo("2048", "763", "天河区"),
                new DataInfo("2049", "763", "白云区"), new DataInfo("2050", "763", "黄埔区"), new DataInfo("2051", "763", "番禺区"), new DataInfo("2052", "763", "花都区"),
                new DataInfo("2053", "763", "萝岗区"), new DataInfo("2054", "763", "南沙区"),
                new DataInfo("2037", "765", "福田区"), new DataInfo("2038", "765", "罗湖区"), new DataInfo("2039", "765", "南山区"), new DataInfo("2040", "765", "盐田区"),
                new DataInfo("2041", "765", "宝安区"), new DataInfo("2042", "765", "龙岗区"), new DataInfo("2043", "765", "坪山新区"), new DataInfo("2044", "765", "光明新区"),
                new DataInfo("2361", "765", "龙华新区"), new DataInfo("2362", "765", "大鹏新区"),
                new DataInfo("2246", "773", "惠城区"), new DataInfo("2247", "773", "惠阳区"),
                new DataInfo("2107", "801", "青羊区"), new DataInfo("2108", "801", "锦江区"), new DataInfo("2109", "801", "金牛区"), new DataInfo("2110", "801", "武侯区"),
                new DataInfo("2111", "801", "成华区"), new DataInfo("2112", "801", "龙泉驿区"), new DataInfo("2113", "801", "青白江区"), new DataInfo("2114", "801", "新都区"),
                new DataInfo("2115", "801", "温江区"), new DataInfo("2116", "801", "双流县"), new DataInfo("2117", "801", "郫县"), new DataInfo("2118", "801", "金堂县"),
                new DataInfo("2119", "801", "大邑县"), new DataInfo("2120", "801", "蒲江县"), new DataInfo("2121", "801", "新津县"), new DataInfo("2377", "801", "邛崃市"),
                new DataInfo("2378", "801", "崇州市"), new DataInfo("2379", "801", "彭州市"), new DataInfo("2380", "801", "都江堰市"), new DataInfo("2381", "801", "高新区"),
                new DataInfo("2070", "854", "新城区"), new DataInfo("2071", "854", "碑林区"), new DataInfo("2072", "854", "莲湖区"), new DataInfo("2073", "854", "雁塔区"),
                new DataInfo("2074", "854", "未央区"), new DataInfo("2075", "854", "灞桥区"), new DataInfo("2076", "854", "长安区"), new DataInfo("2077", "854", "阎良区"),
                new DataInfo("2078", "854", "临潼区"), new DataInfo("2079", "854", "蓝田县"), new DataInfo("2080", "854", "周至县"), new DataInfo("2081", "854", "户县"),
                new DataInfo("2082", "854", "高陵县"), new DataInfo("2083", "854", "沣渭新区"), new DataInfo("2368", "854", "高新技术产业开发区"), new DataInfo("2369", "854", "经济技术开发区"),
                new DataInfo("2370", "854", "曲江新区"), new DataInfo("2371", "854", "浐灞生态区"), new DataInfo("2372", "854", "阎良国家航空高新技术产业基地"), new DataInfo("2373", "854", "西安国家民用航天产业基地"),
                new DataInfo("2374", "854", "国际港务区")
            };
            // Entries are handed over in this order. GetFirstLocation takes element 0 of the
            // lookup result, so the order can decide which code wins for ambiguous names.
            LocationHelper = new DataInfoHelper(locations);

            // Same layout as the location table. Top-level job groups use parent "0", and each
            // child lists its group code as parent. Many groups have a child named "其他", which is
            // why GetOccupationsByText skips that text.
            DataInfo[] jobTypes = new DataInfo[]
            {
                new DataInfo("4010200", "0", "销售业务"), new DataInfo("7001000", "0", "销售管理"), new DataInfo("7002000", "0", "销售支持/商务"), new DataInfo("4000000", "0", "客户服务/售前/售后/技术支持"),
                new DataInfo("4083000", "0", "采购/贸易"), new DataInfo("160000", "0", "计算机软件/系统集成"), new DataInfo("160200", "0", "互联网/电子商务/网游"), new DataInfo("160300", "0", "计算机硬件"),
                new DataInfo("5001000", "0", "电信/通信技术开发及应用"), new DataInfo("160100", "0", "电子/电气/半导体/仪器仪表"), new DataInfo("160400", "0", "IT品管/技术支持及其他"), new DataInfo("140000", "0", "建筑装修/市政建设"),
                new DataInfo("141000", "0", "房地产开发/经纪/中介"), new DataInfo("142000", "0", "物业管理"), new DataInfo("2060000", "0", "财务/审计/税务"), new DataInfo("2071000", "0", "银行"),
                new DataInfo("2070000", "0", "金融/证券/期货/投资"), new DataInfo("7006000", "0", "保险"), new DataInfo("7003000", "0", "汽车/摩托车制造"), new DataInfo("7003100", "0", "汽车销售与服务"),
                new DataInfo("5003000", "0", "工程机械"), new DataInfo("121100", "0", "生产/加工/制造"), new DataInfo("4010300", "0", "交通运输服务"), new DataInfo("7005000", "0", "服装/纺织/食品饮料/皮革"),
                new DataInfo("4010400", "0", "物流/仓储"), new DataInfo("5004000", "0", "技工"), new DataInfo("2023405", "0", "质量管理/安全防护"), new DataInfo("4082000", "0", "市场/营销"),
                new DataInfo("4084000", "0", "公关/媒介"), new DataInfo("2100708", "0", "美术/设计/创意"), new DataInfo("7004000", "0", "广告/会展"), new DataInfo("2120000", "0", "传媒/影视/报刊/出版/印刷"),
                new DataInfo("121300", "0", "生物/制药/医疗器械"), new DataInfo("120500", "0", "化工"), new DataInfo("2023100", "0", "环境科学/环保"), new DataInfo("130000", "0", "能源/矿产/地质勘查"),
                new DataInfo("1050000", "0", "高级管理"), new DataInfo("5002000", "0", "人力资源"), new DataInfo("3010000", "0", "行政/后勤/文秘"), new DataInfo("2140000", "0", "咨询/顾问"),
                new DataInfo("2090000", "0", "教育/培训"), new DataInfo("2080000", "0", "律师/法务/合规"), new DataInfo("2120500", "0", "翻译（口译与笔译）"), new DataInfo("5005000", "0", "零售/百货/连锁/超市"),
                new DataInfo("4040000", "0", "酒店/餐饮/旅游/娱乐"), new DataInfo("2050000", "0", "保健/美容/美发/健身"), new DataInfo("2051000", "0", "医院/医疗/护理"), new DataInfo("6270000", "0", "保安/家政/普通劳动力"),
                new DataInfo("200100", "0", "公务员/事业单位/科研机构"), new DataInfo("100000", "0", "农/林/牧/渔业"), new DataInfo("5006000", "0", "毕业生/实习生/培训生"), new DataInfo("1", "0", "兼职/临时"),
                new DataInfo("2", "0", "其他"),
                new DataInfo("006", "4010200", "销售代表"), new DataInfo("008", "4010200", "客户代表"), new DataInfo("011", "4010200", "电话销售"), new DataInfo("009", "4010200", "销售工程师"),
                new DataInfo("007", "4010200", "渠道/分销专员"), new DataInfo("010", "4010200", "医药销售代表"), new DataInfo("012", "4010200", "经销商"), new DataInfo("451", "4010200", "网站推广"),
                new DataInfo("452", "4010200", "团购业务员"), new DataInfo("018", "4010200", "其他"),
                new DataInfo("000", "7001000", "销售总监"), new DataInfo("001", "7001000", "销售经理"), new DataInfo("002", "7001000", "销售主管"), new DataInfo("660", "7001000", "大客户销售经理"),
                new DataInfo("004", "7001000", "客户经理"), new DataInfo("548", "7001000", "客户主管"), new DataInfo("005", "7001000", "区域销售总监/经理"), new DataInfo("003", "7001000", "渠道/分销总监"),
                new DataInfo("453", "7001000", "渠道/分销经理/主管"), new DataInfo("454", "7001000", "业务拓展主管/经理"), new DataInfo("455", "7001000", "团购经理/主管"), new DataInfo("456", "7001000", "售前/售后管理"),
                new DataInfo("457", "7001000", "零售/百货/连锁管理"), new DataInfo("458", "7001000", "其他"),
                new DataInfo("459", "7002000", "销售行政经理/主管"), new DataInfo("015", "7002000", "销售行政专员/助理"), new DataInfo("661", "7002000", "销售运营助理/专员"), new DataInfo("662", "7002000", "销售运营经理/主管"),
                new DataInfo("461", "7002000", "商务经理/主管"), new DataInfo("460", "7002000", "商务专员/助理"), new DataInfo("463", "7002000", "销售培训讲师"), new DataInfo("462", "7002000", "业务分析"),
                new DataInfo("464", "7002000", "其他"),
                new DataInfo("391", "4000000", "客户服务总监"), new DataInfo("390", "4000000", "客户服务经理"), new DataInfo("549", "4000000", "客户服务主管"), new DataInfo("257", "4000000", "客户服务专员/助理"),
                new DataInfo("261", "4000000", "客户关系/投诉/协调人员"), new DataInfo("260", "4000000", "客户咨询热线/呼叫中心人员"), new DataInfo("258", "4000000", "售前/售后技术支持经理"), new DataInfo("392", "4000000", "售前/售后技术支持工程师"),
                new DataInfo("262", "4000000", "其他"),
                new DataInfo("235", "4083000", "采购总监/经理"), new DataInfo("550", "4083000", "采购主管"), new DataInfo("236", "4083000", "采购专员/助理"), new DataInfo("237", "4083000", "外贸/贸易专员/助理"),
                new DataInfo("312", "4083000", "外贸/贸易经理/主管"), new DataInfo("663", "4083000", "供应商开发"), new DataInfo("664", "4083000", "买手"), new DataInfo("238", "4083000", "业务跟单"),
                new DataInfo("239", "4083000", "报关员"), new DataInfo("240", "4083000", "其他"),
                new DataInfo("044", "160000", "高级软件工程师"), new DataInfo("045", "160000", "软件工程师"), new DataInfo("079", "160000", "研发工程师"), new DataInfo("665", "160000", "需求工程师"),
                new DataInfo("667", "160000", "系统架构设计师"), new DataInfo("666", "160000", "系统集成工程师"), new DataInfo("046", "160000", "系统工程师"), new DataInfo("668", "160000", "系统分析员"),
                new DataInfo("050", "160000", "软件测试"), new DataInfo("669", "160000", "软件UI设计师/工程师"), new DataInfo("047", "160000", "数据库开发工程师"), new DataInfo("389", "160000", "数据库管理员"),
                new DataInfo("048", "160000", "ERP技术/开发应用"), new DataInfo("551", "160000", "ERP实施顾问"), new DataInfo("060", "160000", "其他"),
                new DataInfo("052", "160200", "网站运营管理"), new DataInfo("670", "160200", "运营专员"), new DataInfo("056", "160200", "网站编辑"), new DataInfo("316", "160200", "产品经理/主管"),
                new DataInfo("675", "160200", "产品专员/助理"), new DataInfo("552", "160200", "电子商务/SEO"), new DataInfo("676", "160200", "电子商务经理/主管"), new DataInfo("677", "160200", "电子商务专员/助理"),
                new DataInfo("388", "160200", "网络管理员"), new DataInfo("055", "160200", "网络工程师"), new DataInfo("053", "160200", "互联网研发工程师"), new DataInfo("051", "160200", "系统管理员"),
                new DataInfo("400", "160200", "系统分析师/架构师"), new DataInfo("059", "160200", "网络与信息安全工程师"), new DataInfo("317", "160200", "语音/视频/图形开发工程师"), new DataInfo("054", "160200", "网页设计/制作/美工"),
                new DataInfo("553", "160200", "UI/UE设计师/顾问"), new DataInfo("554", "160200", "三维/3D设计/制作"), new DataInfo("555", "160200", "Flash设计/开发"), new DataInfo("057", "160200", "游戏设计/开发"),
                new DataInfo("671", "160200", "游戏策划师"), new DataInfo("672", "160200", "游戏界面设计师"), new DataInfo("673", "160200", "特效设计师"), new DataInfo("674", "160200", "视觉设计师"),
                new DataInfo("556", "160200", "其他"),
                new DataInfo("314", "160300", "高级硬件工程师"), new DataInfo("043", "160300", "硬件工程师"), new DataInfo("387", "160300", "硬件测试人员"), new DataInfo("678", "160300", "计算机硬件维护工程师"),
                new DataInfo("557", "160300", "其他"),
                new DataInfo("321", "5001000", "无线/射频通信工程师"), new DataInfo("087", "5001000", "电信/通信工程师"), new DataInfo("326", "5001000", "通信电源工程师"), new DataInfo("324", "5001000", "移动通信工程师"),
                new DataInfo("325", "5001000", "电信网络工程师"), new DataInfo("322", "5001000", "电信交换工程师"), new DataInfo("323", "5001000", "数据通信工程师"), new DataInfo("320", "5001000", "有线传输工程师"),
                new DataInfo("499", "5001000", "项目经理/主管"), new DataInfo("558", "5001000", "标准化工程师"), new DataInfo("500", "5001000", "研发工程师"), new DataInfo("679", "5001000", "手机软件开发工程师"),
                new DataInfo("680", "5001000", "通信技术工程师"), new DataInfo("327", "5001000", "其他"),
                new DataInfo("081", "160100", "半导体技术"), new DataInfo("528", "160100", "研发工程师"), new DataInfo("318", "160100", "无线电工程师"), new DataInfo("410", "160100", "测试/可靠性工程师"),
                new DataInfo("684", "160100", "射频工程师"), new DataInfo("685", "160100", "工艺工程师"), new DataInfo("686", "160100", "电子技术研发工程师"), new DataInfo("409", "160100", "项目管理/产品管理"),
                new DataInfo("091", "160100", "产品工艺/规划/制程工程师"), new DataInfo("559", "160100", "灯光/照明"), new DataInfo("408", "160100", "版图设计工程师"), new DataInfo("411", "160100", "激光/光电子技术"),
                new DataInfo("086", "160100", "仪器/仪表/计量"), new DataInfo("405", "160100", "IC验证工程师"), new DataInfo("404", "160100", "集成电路IC设计/应用工程师"), new DataInfo("085", "160100", "家用电器/数码产品研发"),
                new DataInfo("084", "160100", "FAE现场应用工程师"), new DataInfo("687", "160100", "嵌入式软件开发(Linux/单片机/DLC/DSP）"), new DataInfo("407", "160100", "嵌入式硬件/软件工程师"), new DataInfo("078", "160100", "电子/电气工程师"),
                new DataInfo("401", "160100", "设备工程师（调试/安装/维护）"), new DataInfo("403", "160100", "电子/电器维修"), new DataInfo("089", "160100", "电路工程师/技术员"), new DataInfo("319", "160100", "机电工程师"),
                new DataInfo("082", "160100", "电子元器件工程师"), new DataInfo("033", "160100", "自动化工程师"), new DataInfo("402", "160100", "音频/视频工程师/技术员"), new DataInfo("406", "160100", "模拟电路设计/应用工程师"),
                new DataInfo("560", "160100", "空调工程/设计"), new DataInfo("681", "160100", "变压器与磁电工程师"), new DataInfo("083", "160100", "电池/电源开发"), new DataInfo("682", "160100", "线路结构设计"),
                new DataInfo("683", "160100", "线路电气设计"), new DataInfo("467", "160100", "电气设计"), new DataInfo("808", "160100", "安防工程师（安全防范系统）"), new DataInfo("094", "160100", "其他"),
                new DataInfo("398", "160400", "首席技术官CTO/首席信息官CIO"), new DataInfo("313", "160400", "技术总监/经理"), new DataInfo("040", "160400", "信息技术经理/主管"), new DataInfo("041", "160400", "信息技术专员"),
                new DataInfo("058", "160400", "技术支持/维护经理"), new DataInfo("315", "160400", "技术支持/维护工程师"), new DataInfo("690", "160400", "技术文员/助理"), new DataInfo("688", "160400", "项目总监"),
                new DataInfo("042", "160400", "项目经理/主管"), new DataInfo("689", "160400", "项目执行/协调人员"), new DataInfo("049", "160400", "质量工程师"), new DataInfo("693", "160400", "品质经理"),
                new DataInfo("694", "160400", "系统测试"), new DataInfo("695", "160400", "软件测试"), new DataInfo("696", "160400", "硬件测试"), new DataInfo("697", "160400", "测试员"),
                new DataInfo("691", "160400", "计量工程师"), new DataInfo("692", "160400", "标准化工程师"), new DataInfo("698", "160400", "Helpdesk"), new DataInfo("699", "160400", "文档工程师"),
                new DataInfo("700", "160400", "网络优化师( 或SEO）"), new DataInfo("561", "160400", "其他"),
                new DataInfo("350", "140000", "高级建筑工程师/总工"), new DataInfo("096", "140000", "建筑师/土建工程师"), new DataInfo("106", "140000", "工程监理/质量工程师"), new DataInfo("099", "140000", "给排水工程/暖通/制冷工程"),
                new DataInfo("097", "140000", "结构工程师"), new DataInfo("102", "140000", "工程造价师/预结算经理"), new DataInfo("098", "140000", "项目管理/招投标"), new DataInfo("103", "140000", "城市规划与设计"),
                new DataInfo("701", "140000", "开发报建"), new DataInfo("702", "140000", "合同管理"), new DataInfo("704", "140000", "资料员"), new DataInfo("562", "140000", "市政工程师"),
                new DataInfo("100", "140000", "室内外装潢设计"), new DataInfo("703", "140000", "效果图设计师"), new DataInfo("563", "140000", "园艺/园林/景观设计"), new DataInfo("564", "140000", "幕墙工程师"),
                new DataInfo("289", "140000", "智能大厦/布线/弱电/安防"), new DataInfo("707", "140000", "岩土工程"), new DataInfo("383", "140000", "测绘/测量/制图"), new DataInfo("466", "140000", "铁路/道路/桥梁技术"),
                new DataInfo("565", "140000", "安全管理/安全员"), new DataInfo("706", "140000", "施工队长"), new DataInfo("107", "140000", "施工员"), new DataInfo("705", "140000", "现场管理人员"),
                new DataInfo("108", "140000", "其他"),
                new DataInfo("709", "141000", "房地产销售经理/主管"), new DataInfo("708", "141000", "房地产销售人员"), new DataInfo("710", "141000", "房地产项目/开发/策划经理"), new DataInfo("351", "141000", "房地产项目/开发/策划主管/专员"),
                new DataInfo("711", "141000", "房产项目配套工程师"), new DataInfo("566", "141000", "项目管理/招投标"), new DataInfo("105", "141000", "房地产中介/交易"), new DataInfo("567", "141000", "房地产评估"),
                new DataInfo("568", "141000", "其他"),
                new DataInfo("393", "142000", "物业经理/主管"), new DataInfo("095", "142000", "物业管理专员/助理"), new DataInfo("101", "142000", "物业招商/租赁/租售"), new DataInfo("352", "142000", "物业维修"),
                new DataInfo("712", "142000", "高级物业顾问/物业顾问"), new DataInfo("465", "142000", "招商经理/主管"), new DataInfo("569", "142000", "其他"),
                new DataInfo("399", "2060000", "首席财务官CFO"), new DataInfo("200", "2060000", "财务总监"), new DataInfo("201", "2060000", "财务经理"), new DataInfo("202", "2060000", "财务主管/总帐主管"),
                new DataInfo("203", "2060000", "财务分析经理/主管"), new DataInfo("714", "2060000", "财务顾问"), new DataInfo("211", "2060000", "成本经理/主管"), new DataInfo("206", "2060000", "会计经理/主管"),
                new DataInfo("526", "2060000", "会计师"), new DataInfo("207", "2060000", "会计"), new DataInfo("527", "2060000", "成本会计"), new DataInfo("713", "2060000", "会计文员"),
                new DataInfo("208", "2060000", "出纳员"), new DataInfo("212", "2060000", "审计经理/主管"), new DataInfo("213", "2060000", "审计专员/助理"), new DataInfo("570", "2060000", "资产/资金管理"),
                new DataInfo("715", "2060000", "资金专员"), new DataInfo("205", "2060000", "财务助理/会计助理"), new DataInfo("209", "2060000", "税务经理/主管"), new DataInfo("210", "2060000", "税务专员/助理"),
                new DataInfo("214", "2060000", "统计员"), new DataInfo("204", "2060000", "财务分析员"), new DataInfo("215", "2060000", "其他"),
                new DataInfo("716", "2071000", "行长/副行长"), new DataInfo("347", "2071000", "银行经理/主任"), new DataInfo("193", "2071000", "银行会计/柜员"), new DataInfo("571", "2071000", "信用卡/银行卡/电子银行业务推广"),
                new DataInfo("194", "2071000", "信贷管理/资信评估/分析"), new DataInfo("192", "2071000", "客户服务"), new DataInfo("572", "2071000", "公司业务"), new DataInfo("573", "2071000", "个人业务"),
                new DataInfo("717", "2071000", "外汇交易"), new DataInfo("718", "2071000", "高级客户经理/客户经理"), new DataInfo("719", "2071000", "综合业务经理/主管"), new DataInfo("720", "2071000", "综合业务专员/助理"),
                new DataInfo("721", "2071000", "大堂经理"), new DataInfo("722", "2071000", "进出口/信用证结算"), new DataInfo("723", "2071000", "清算人员"), new DataInfo("724", "2071000", "风险控制"),
                new DataInfo("725", "2071000", "信审核查"), new DataInfo("574", "2071000", "其他"),
                new DataInfo("349", "2070000", "证券总监/部门经理"), new DataInfo("187", "2070000", "证券/期货/外汇经纪人"), new DataInfo("575", "2070000", "证券分析/金融研究"), new DataInfo("191", "2070000", "客户经理/主管"),
                new DataInfo("188", "2070000", "投资/理财服务"), new DataInfo("576", "2070000", "投资银行业务"), new DataInfo("468", "2070000", "项目经理/主管"), new DataInfo("346", "2070000", "融资总监"),
                new DataInfo("809", "2070000", "融资经理/主管"), new DataInfo("810", "2070000", "融资专员/助理"), new DataInfo("577", "2070000", "股票/期货操盘手"), new DataInfo("190", "2070000", "风险管理/控制/稽查"),
                new DataInfo("578", "2070000", "基金管理"), new DataInfo("195", "2070000", "外汇交易/基金/国债经理人"), new DataInfo("579", "2070000", "资产评估"), new DataInfo("580", "2070000", "担保/拍卖/典当业务"),
                new DataInfo("198", "2070000", "储备经理人"), new DataInfo("199", "2070000", "其他"),
                new DataInfo("535", "7006000", "业务经理/主管"), new DataInfo("536", "7006000", "项目经理/主管"), new DataInfo("196", "7006000", "保险代理/经纪人/客户经理"), new DataInfo("537", "7006000", "保险顾问/财务规划师"),
                new DataInfo("540", "7006000", "保险产品开发/项目策划"), new DataInfo("543", "7006000", "保险培训师"), new DataInfo("545", "7006000", "契约管理"), new DataInfo("197", "7006000", "核保理赔"),
                new DataInfo("726", "7006000", "车险核保岗"), new DataInfo("538", "7006000", "受理"), new DataInfo("542", "7006000", "精算/投资/稽核/律师/法务/合规"), new DataInfo("348", "7006000", "保险精算师"),
                new DataInfo("541", "7006000", "客户服务/续期管理"), new DataInfo("539", "7006000", "保险内勤"), new DataInfo("544", "7006000", "储备经理人"), new DataInfo("546", "7006000", "其他"),
                new DataInfo("471", "7003000", "项目工程管理"), new DataInfo("470", "7003000", "设计工程师"), new DataInfo("473", "7003000", "研发工程师"), new DataInfo("474", "7003000", "发动机/底盘/总装工程师"),
                new DataInfo("475", "7003000", "机械工程师"), new DataInfo("476", "7003000", "电子工程师"), new DataInfo("478", "7003000", "安全性能工程师"), new DataInfo("472", "7003000", "装配工艺工程师"),
                new DataInfo("480", "7003000", "理赔专员/顾问"), new DataInfo("485", "7003000", "其他"),
                new DataInfo("469", "7003100", "销售/经纪人"), new DataInfo("482", "7003100", "汽车/摩托车修理"), new DataInfo("728", "7003100", "汽车修理人员"), new DataInfo("581", "7003100", "售后服务/客户服务"),
                new DataInfo("477", "7003100", "4S店管理"), new DataInfo("479", "7003100", "零配件销售"), new DataInfo("483", "7003100", "装饰美容"), new DataInfo("727", "7003100", "汽车质量管理"),
                new DataInfo("481", "7003100", "检验检测"), new DataInfo("484", "7003100", "二手车评估师"), new DataInfo("582", "7003100", "其他"),
                new DataInfo("332", "5003000", "工程机械经理"), new DataInfo("333", "5003000", "工程机械主管"), new DataInfo("729", "5003000", "工程/设备经理"), new DataInfo("583", "5003000", "工程/设备工程师"),
                new DataInfo("029", "5003000", "机械工程师"), new DataInfo("584", "5003000", "技术研发工程师"), new DataInfo("090", "5003000", "技术文档工程师"), new DataInfo("585", "5003000", "产品工艺/制程工程师"),
                new DataInfo("586", "5003000", "结构工程师"), new DataInfo("587", "5003000", "气动工程师"), new DataInfo("588", "5003000", "模具工程师"), new DataInfo("093", "5003000", "机械设计师"),
                new DataInfo("334", "5003000", "机械制图员"), new DataInfo("589", "5003000", "维修工程师"), new DataInfo("590", "5003000", "铸造/锻造工程师/技师"), new DataInfo("733", "5003000", "CNC工程师"),
                new DataInfo("591", "5003000", "CNC/数控工程师"), new DataInfo("074", "5003000", "工业工程师"), new DataInfo("593", "5003000", "材料工程师"), new DataInfo("732", "5003000", "机电工程师"),
                new DataInfo("734", "5003000", "飞机维修机械师"), new DataInfo("735", "5003000", "飞行器设计与制造"), new DataInfo("335", "5003000", "其他"),
                new DataInfo("061", "121100", "工厂厂长/副厂长"), new DataInfo("065", "121100", "生产总监/经理/车间主任"), new DataInfo("063", "121100", "项目经理/主管"), new DataInfo("066", "121100", "质量管理"),
                new DataInfo("064", "121100", "生产主管/督导/组长"), new DataInfo("075", "121100", "制造工程师"), new DataInfo("062", "121100", "项目工程师"), new DataInfo("073", "121100", "维修工程师"),
                new DataInfo("487", "121100", "生产计划"), new DataInfo("068", "121100", "设备管理"), new DataInfo("072", "121100", "产品开发/技术/工艺"), new DataInfo("067", "121100", "化验/检验"),
                new DataInfo("069", "121100", "仓库物料"), new DataInfo("070", "121100", "采购管理"), new DataInfo("592", "121100", "包装工程师"), new DataInfo("077", "121100", "其他"),
                new DataInfo("246", "4010300", "司机/驾驶员"), new DataInfo("245", "4010300", "航空/列车/船舶操作维修"), new DataInfo("489", "4010300", "航空/列车/船舶乘务"), new DataInfo("594", "4010300", "公交/地铁"),
                new DataInfo("595", "4010300", "飞机/列车/船舶设计与制造"), new DataInfo("736", "4010300", "地勤人员"), new DataInfo("737", "4010300", "空乘人员"), new DataInfo("248", "4010300", "其他"),
                new DataInfo("155", "7005000", "服装/店面/纺织设计"), new DataInfo("521", "7005000", "面料辅料开发/采购"), new DataInfo("522", "7005000", "服装打样/制版"), new DataInfo("738", "7005000", "电脑放码员"),
                new DataInfo("517", "7005000", "项目经理/主管"), new DataInfo("518", "7005000", "生产管理"), new DataInfo("739", "7005000", "服装/纺织/皮革工艺师"), new DataInfo("520", "7005000", "服装/纺织/皮革跟单"),
                new DataInfo("516", "7005000", "销售/市场推广"), new DataInfo("519", "7005000", "质量管理/验货员(QA/QC)"), new DataInfo("523", "7005000", "样衣工"), new DataInfo("524", "7005000", "裁床"),
                new DataInfo("596", "7005000", "食品/饮料研发检验"), new DataInfo("525", "7005000", "其他"),
                new DataInfo("241", "4010400", "物流总监/经理"), new DataInfo("597", "4010400", "物流主管"), new DataInfo("242", "4010400", "物流专员/助理"), new DataInfo("243", "4010400", "仓库经理/主管"),
                new DataInfo("244", "4010400", "仓库/物料管理员"), new DataInfo("488", "4010400", "供应链管理"), new DataInfo("740", "4010400", "货运代理"), new DataInfo("353", "4010400", "运输经理/主管"),
                new DataInfo("247", "4010400", "快递员/速递员"), new DataInfo("742", "4010400", "报关员"), new DataInfo("745", "4010400", "理货员"), new DataInfo("394", "4010400", "调度员"),
                new DataInfo("490", "4010400", "单证员"), new DataInfo("491", "4010400", "搬运工"), new DataInfo("741", "4010400", "集装箱业务"), new DataInfo("743", "4010400", "供应链经理"),
                new DataInfo("744", "4010400", "项目经理/主管"), new DataInfo("746", "4010400", "船务/空运陆运操作"), new DataInfo("598", "4010400", "其他"),
                new DataInfo("339", "5004000", "车床/磨床/铣床/冲床工"), new DataInfo("338", "5004000", "钳工/机修工/钣金工"), new DataInfo("337", "5004000", "电焊工/铆焊工"), new DataInfo("599", "5004000", "电工"),
                new DataInfo("336", "5004000", "汽车修理工/机修工"), new DataInfo("342", "5004000", "水工/木工/油漆工"), new DataInfo("343", "5004000", "模具工"), new DataInfo("344", "5004000", "普工/操作工"),
                new DataInfo("341", "5004000", "铲车/叉车工"), new DataInfo("340", "5004000", "空调工/电梯工/锅炉工"), new DataInfo("345", "5004000", "其他"),
                new DataInfo("249", "2023405", "质量管理/测试经理(QA/QC经理)"), new DataInfo("250", "2023405", "质量管理/测试主管(QA/QC主管)"), new DataInfo("252", "2023405", "质量检验员/测试员"), new DataInfo("251", "2023405", "质量管理/测试工程师(QA/QC工程师)"),
                new DataInfo("384", "2023405", "安全消防"), new DataInfo("253", "2023405", "认证/体系工程师/审核员"), new DataInfo("330", "2023405", "供应商/采购设备与材料质量管理"), new DataInfo("331", "2023405", "安全管理"),
                new DataInfo("807", "2023405", "环境/健康/安全经理/主管(EHS)"), new DataInfo("529", "2023405", "环境/健康/安全工程师(EHS)"), new DataInfo("254", "2023405", "其他"),
                new DataInfo("158", "4082000", "市场总监"), new DataInfo("159", "4082000", "市场营销经理"), new DataInfo("601", "4082000", "市场营销主管"), new DataInfo("160", "4082000", "市场营销专员/助理"),
                new DataInfo("311", "4082000", "市场拓展经理/主管"), new DataInfo("602", "4082000", "市场拓展专员/助理"), new DataInfo("600", "4082000", "市场经理"), new DataInfo("604", "4082000", "市场主管"),
                new DataInfo("171", "4082000", "市场专员/市场助理"), new DataInfo("168", "4082000", "产品/品牌经理"), new DataInfo("603", "4082000", "产品/品牌主管"), new DataInfo("170", "4082000", "产品/品牌专员/助理"),
                new DataInfo("167", "4082000", "市场调研与分析"), new DataInfo("161", "4082000", "市场策划/企划经理/主管"), new DataInfo("605", "4082000", "市场策划/企划专员/助理"), new DataInfo("747", "4082000", "选址拓展/新店开发"),
                new DataInfo("748", "4082000", "促销主管/督导"), new DataInfo("166", "4082000", "促销督导"), new DataInfo("174", "4082000", "其他"),
                new DataInfo("162", "4084000", "公关总监/经理"), new DataInfo("606", "4084000", "公关主管"), new DataInfo("163", "4084000", "公关专员/助理"), new DataInfo("164", "4084000", "媒介经理/主管"),
                new DataInfo("165", "4084000", "媒介专员/媒介购买"), new DataInfo("607", "4084000", "其他"), new DataInfo("172", "4084000", "会务专员"), new DataInfo("749", "4084000", "活动策划"),
                new DataInfo("153", "2100708", "创意指导/总监"), new DataInfo("184", "2100708", "美术编辑/美术设计"), new DataInfo("753", "2100708", "绘画"), new DataInfo("754", "2100708", "原画师"),
                new DataInfo("150", "2100708", "产品/包装设计"), new DataInfo("156", "2100708", "展示/装潢设计"), new DataInfo("149", "2100708", "平面设计"), new DataInfo("366", "2100708", "家具设计"),
                new DataInfo("751", "2100708", "家居用品设计"), new DataInfo("365", "2100708", "工艺品/珠宝设计"), new DataInfo("752", "2100708", "玩具设计"), new DataInfo("755", "2100708", "展览/展示/店面设计"),
                new DataInfo("532", "2100708", "店面/陈列/展览设计"), new DataInfo("151", "2100708", "多媒体/动画设计"), new DataInfo("533", "2100708", "印刷排版/制版"), new DataInfo("364", "2100708", "设计管理人员"),
                new DataInfo("750", "2100708", "工业/产品设计"), new DataInfo("608", "2100708", "CAD设计/制图"), new DataInfo("157", "2100708", "其他"),
                new DataInfo("756", "7004000", "广告创意总监"), new DataInfo("757", "7004000", "广告创意/设计经理"), new DataInfo("506", "7004000", "客户总监/经理"), new DataInfo("507", "7004000", "客户主管/专员"),
                new DataInfo("609", "7004000", "项目管理"), new DataInfo("508", "7004000", "业务拓展"), new DataInfo("513", "7004000", "媒介策划/管理"), new DataInfo("510", "7004000", "设计/创意管理"),
                new DataInfo("610", "7004000", "会展策划/设计"), new DataInfo("511", "7004000", "企业策划人员"), new DataInfo("509", "7004000", "文案策划"), new DataInfo("611", "7004000", "婚礼策划服务"),
                new DataInfo("512", "7004000", "美术指导"), new DataInfo("514", "7004000", "制作执行"), new DataInfo("758", "7004000", "活动策划"), new DataInfo("759", "7004000", "活动执行专员"),
                new DataInfo("515", "7004000", "其他"),
                new DataInfo("175", "2120000", "导演/编导/影视制作"), new DataInfo("367", "2120000", "总编/副总编/主编"), new DataInfo("180", "2120000", "艺术指导/舞美设计"), new DataInfo("179", "2120000", "摄影师/摄像师"),
                new DataInfo("185", "2120000", "后期制作/音效师"), new DataInfo("177", "2120000", "主持人/演员/模特/配音"), new DataInfo("762", "2120000", "作家/撰稿人"), new DataInfo("176", "2120000", "编辑/撰稿"),
                new DataInfo("761", "2120000", "电话采编"), new DataInfo("612", "2120000", "记者/采编"), new DataInfo("152", "2120000", "文案/策划"), new DataInfo("395", "2120000", "校对/录入"),
                new DataInfo("183", "2120000", "出版/发行"), new DataInfo("181", "2120000", "排版设计/完稿/美编"), new DataInfo("613", "2120000", "印刷操作"), new DataInfo("182", "2120000", "化妆师/造型师/服装/道具"),
                new DataInfo("178", "2120000", "经纪人/星探"), new DataInfo("760", "2120000", "放映员"), new DataInfo("186", "2120000", "其他"),
                new DataInfo("770", "121300", "医药销售经理/主管"), new DataInfo("296", "121300", "医药代表"), new DataInfo("773", "121300", "医疗器械销售"), new DataInfo("378", "121300", "医疗器械推广"),
                new DataInfo("766", "121300", "药品市场推广经理/主管"), new DataInfo("767", "121300", "药品市场推广主管/专员"), new DataInfo("295", "121300", "产品研发/注册"), new DataInfo("495", "121300", "项目经理/主管"),
                new DataInfo("294", "121300", "药品生产/质量管理"), new DataInfo("292", "121300", "生物工程/生物制药"), new DataInfo("496", "121300", "招商经理/主管"), new DataInfo("293", "121300", "临床研究/协调"),
                new DataInfo("763", "121300", "化学分析测试员"), new DataInfo("764", "121300", "医药技术研发管理人员"), new DataInfo("765", "121300", "临床数据分析员"), new DataInfo("768", "121300", "政府事务管理"),
                new DataInfo("769", "121300", "招投标管理"), new DataInfo("771", "121300", "医疗设备注册"), new DataInfo("772", "121300", "医疗设备生产/质量管理"), new DataInfo("774", "121300", "医疗器械维修人员"),
                new DataInfo("775", "121300", "学术主管"), new DataInfo("776", "121300", "药品研发/注册"), new DataInfo("297", "121300", "其他"),
                new DataInfo("023", "120500", "化工工程师"), new DataInfo("396", "120500", "化学分析"), new DataInfo("371", "120500", "化学制剂研发"), new DataInfo("111", "120500", "化学操作"),
                new DataInfo("112", "120500", "化学技术应用"), new DataInfo("502", "120500", "研发工程师"), new DataInfo("503", "120500", "项目经理/主管"), new DataInfo("614", "120500", "塑料工程师"),
                new DataInfo("504", "120500", "化学实验室技术员/研究员"), new DataInfo("505", "120500", "油漆/化工涂料"), new DataInfo("113", "120500", "其他"),
                new DataInfo("615", "2023100", "污水处理工程师"), new DataInfo("266", "2023100", "环境工程技术/园林景区"), new DataInfo("379", "2023100", "环境管理/保护"), new DataInfo("380", "2023100", "环保技术"),
                new DataInfo("616", "2023100", "EHS管理"), new DataInfo("267", "2023100", "其他"),
                new DataInfo("534", "130000", "项目经理/主管"), new DataInfo("284", "130000", "石油天然气技术人员"), new DataInfo("285", "130000", "空调/热能工程师"), new DataInfo("290", "130000", "核力/火力工程师"),
                new DataInfo("286", "130000", "电力工程师/技术员"), new DataInfo("372", "130000", "地质勘查/选矿/采矿"), new DataInfo("617", "130000", "水利/水电工程师"), new DataInfo("291", "130000", "其他"),
                new DataInfo("136", "1050000", "首席执行官CEO/总裁/总经理"), new DataInfo("138", "1050000", "首席运营官COO/运营总监"), new DataInfo("139", "1050000", "首席财务官CFO"), new DataInfo("137", "1050000", "首席技术官CTO/首席信息官CIO"),
                new DataInfo("140", "1050000", "副总裁/副总经理"), new DataInfo("142", "1050000", "总裁助理/总经理助理"), new DataInfo("144", "1050000", "总监/部门经理"), new DataInfo("777", "1050000", "部门经理"),
                new DataInfo("141", "1050000", "分公司经理/代表处首代"), new DataInfo("143", "1050000", "合伙人"), new DataInfo("148", "1050000", "其他"),
                new DataInfo("120", "5002000", "人力资源总监"), new DataInfo("121", "5002000", "人力资源经理"), new DataInfo("618", "5002000", "人力资源主管"), new DataInfo("122", "5002000", "人力资源专员/助理"),
                new DataInfo("125", "5002000", "培训经理/主管"), new DataInfo("126", "5002000", "培训专员/助理/培训师"), new DataInfo("124", "5002000", "招聘专员/助理"), new DataInfo("123", "5002000", "招聘经理/主管"),
                new DataInfo("127", "5002000", "薪酬福利管理"), new DataInfo("780", "5002000", "薪资福利专员/助理"), new DataInfo("619", "5002000", "绩效考核管理"), new DataInfo("778", "5002000", "绩效考核专员/助理"),
                new DataInfo("620", "5002000", "员工关系/企业文化/工会"), new DataInfo("128", "5002000", "猎头顾问/助理"), new DataInfo("779", "5002000", "人力资源信息系统专员"), new DataInfo("130", "5002000", "其他"),
                new DataInfo("328", "3010000", "行政总监"), new DataInfo("114", "3010000", "行政经理/办公室主任"), new DataInfo("621", "3010000", "行政主管"), new DataInfo("115", "3010000", "行政专员/助理"),
                new DataInfo("116", "3010000", "助理/秘书"), new DataInfo("117", "3010000", "前台/总机/接待"), new DataInfo("119", "3010000", "后勤人员"), new DataInfo("497", "3010000", "合同管理"),
                new DataInfo("498", "3010000", "电脑操作/打字/录入员"), new DataInfo("622", "3010000", "文员"), new DataInfo("329", "3010000", "其他"),
                new DataInfo("783", "2140000", "管理咨询项目经理"), new DataInfo("784", "2140000", "管理咨询高级顾问"), new DataInfo("216", "2140000", "咨询总监"), new DataInfo("217", "2140000", "咨询经理/主管"),
                new DataInfo("219", "2140000", "咨询顾问"), new DataInfo("220", "2140000", "专业顾问"), new DataInfo("781", "2140000", "猎头/人才中介"), new DataInfo("221", "2140000", "情报信息分析"),
                new DataInfo("218", "2140000", "培训师"), new DataInfo("623", "2140000", "市场调研"), new DataInfo("782", "2140000", "咨询员"), new DataInfo("222", "2140000", "其他"),
                new DataInfo("131", "2090000", "培训师/讲师"), new DataInfo("786", "2090000", "培训督导"), new DataInfo("788", "2090000", "培训助理"), new DataInfo("789", "2090000", "培训/课程顾问"),
                new DataInfo("787", "2090000", "培训策划"), new DataInfo("501", "2090000", "招生/课程顾问"), new DataInfo("624", "2090000", "校长"), new DataInfo("132", "2090000", "教学/教务管理人员"),
                new DataInfo("358", "2090000", "大学教师"), new DataInfo("625", "2090000", "高中教师"), new DataInfo("626", "2090000", "职业中专/技校教师"), new DataInfo("627", "2090000", "初中教师"),
                new DataInfo("628", "2090000", "小学教师"), new DataInfo("361", "2090000", "幼教"), new DataInfo("790", "2090000", "音乐/美术教师"), new DataInfo("791", "2090000", "理科老师"),
                new DataInfo("792", "2090000", "文科老师"), new DataInfo("793", "2090000", "外语老师"), new DataInfo("785", "2090000", "兼职教师"), new DataInfo("135", "2090000", "教育产品开发"),
                new DataInfo("359", "2090000", "家教"), new DataInfo("360", "2090000", "教练"), new DataInfo("134", "2090000", "其他"),
                new DataInfo("225", "2080000", "法务经理/主管"), new DataInfo("629", "2080000", "法务专员/助理"), new DataInfo("223", "2080000", "律师/律师助理"), new DataInfo("224", "2080000", "律师/法务/合规顾问"),
                new DataInfo("363", "2080000", "律师/法务/合规部经理/主任"), new DataInfo("226", "2080000", "产权/专利顾问/专业代理"), new DataInfo("227", "2080000", "其他"),
                new DataInfo("268", "2120500", "英语类"), new DataInfo("271", "2120500", "法语类"), new DataInfo("269", "2120500", "日语类"), new DataInfo("270", "2120500", "德语类"),
                new DataInfo("272", "2120500", "俄语类"), new DataInfo("273", "2120500", "韩语类"), new DataInfo("630", "2120500", "西班牙语翻译"), new DataInfo("631", "2120500", "意大利语翻译"),
                new DataInfo("632", "2120500", "葡萄牙语翻译"), new DataInfo("633", "2120500", "阿拉伯语翻译"), new DataInfo("274", "2120500", "其他语种类"),
                new DataInfo("494", "5005000", "奢侈品业务"), new DataInfo("016", "5005000", "店长/卖场经理/楼面管理"), new DataInfo("634", "5005000", "品类管理"), new DataInfo("355", "5005000", "理货员/陈列员"),
                new DataInfo("794", "5005000", "收银主管"), new DataInfo("354", "5005000", "收银员"), new DataInfo("017", "5005000", "店员/营业员/导购员"), new DataInfo("173", "5005000", "促销专员/导购"),
                new DataInfo("356", "5005000", "兼职店员"), new DataInfo("492", "5005000", "防损员/内保"), new DataInfo("493", "5005000", "招商经理/主管"), new DataInfo("635", "5005000", "食品加工/处理"),
                new DataInfo("357", "5005000", "其他"),
                new DataInfo("281", "4040000", "酒店管理"), new DataInfo("276", "4040000", "大堂经理/领班"), new DataInfo("795", "4040000", "楼面经理"), new DataInfo("797", "4040000", "楼面服务员"),
                new DataInfo("277", "4040000", "前厅接待/礼仪/迎宾"), new DataInfo("636", "4040000", "客房服务"), new DataInfo("796", "4040000", "预订员"), new DataInfo("798", "4040000", "行李员"),
                new DataInfo("368", "4040000", "娱乐或餐饮管理"), new DataInfo("799", "4040000", "旅游产品销售"), new DataInfo("530", "4040000", "旅游顾问"), new DataInfo("282", "4040000", "导游/票务"),
                new DataInfo("531", "4040000", "计划调度/旅游产品"), new DataInfo("800", "4040000", "签证专员"), new DataInfo("637", "4040000", "主持/司仪"), new DataInfo("279", "4040000", "服务员"),
                new DataInfo("275", "4040000", "厨师/面点师"), new DataInfo("801", "4040000", "厨工"), new DataInfo("369", "4040000", "调酒师/茶艺师"), new DataInfo("370", "4040000", "营养师"),
                new DataInfo("638", "4040000", "救生员"), new DataInfo("280", "4040000", "保安"), new DataInfo("283", "4040000", "其他"),
                new DataInfo("377", "2050000", "美发/发型师"), new DataInfo("376", "2050000", "健身/美体/舞蹈教练"), new DataInfo("639", "2050000", "整形/美容/美甲"), new DataInfo("640", "2050000", "化妆师"),
                new DataInfo("802", "2050000", "专柜彩妆顾问(BA)"), new DataInfo("641", "2050000", "按摩/足疗"), new DataInfo("803", "2050000", "店长"), new DataInfo("234", "2050000", "其他"),
                new DataInfo("230", "2051000", "医药代表"), new DataInfo("229", "2051000", "医生/医师"), new DataInfo("397", "2051000", "护士/护理人员"), new DataInfo("642", "2051000", "内科医生"),
                new DataInfo("643", "2051000", "外科医生"), new DataInfo("644", "2051000", "儿科医生"), new DataInfo("645", "2051000", "牙科医生"), new DataInfo("646", "2051000", "中医科医生"),
                new DataInfo("647", "2051000", "麻醉医生"), new DataInfo("373", "2051000", "心理医生"), new DataInfo("648", "2051000", "眼科医生/验光师"), new DataInfo("232", "2051000", "药库主任/药剂师"),
                new DataInfo("374", "2051000", "医药质检"), new DataInfo("228", "2051000", "医疗管理人员"), new DataInfo("649", "2051000", "营养师"), new DataInfo("233", "2051000", "宠物护理/兽医"),
                new DataInfo("375", "2051000", "针灸推拿"), new DataInfo("804", "2051000", "理疗师"), new DataInfo("650", "2051000", "其他"),
                new DataInfo("104", "6270000", "保安"), new DataInfo("805", "6270000", "保安经理"), new DataInfo("651", "6270000", "保洁"), new DataInfo("309", "6270000", "普工"),
                new DataInfo("806", "6270000", "搬运工"), new DataInfo("652", "6270000", "话务员"), new DataInfo("308", "6270000", "家政人员"), new DataInfo("310", "6270000", "其他"),
                new DataInfo("305", "200100", "公务员/事业单位"), new DataInfo("362", "200100", "科研管理人员"), new DataInfo("255", "200100", "科研人员"), new DataInfo("653", "200100", "人文/社会科学"),
                new DataInfo("382", "200100", "航空航天"), new DataInfo("386", "200100", "声光学技术·激光技术"), new DataInfo("385", "200100", "气象"), new DataInfo("306", "200100", "其他"),
                new DataInfo("263", "100000", "农/林/牧/渔"), new DataInfo("654", "100000", "饲料业务"), new DataInfo("655", "100000", "养殖人员"), new DataInfo("656", "100000", "农艺师"),
                new DataInfo("657", "100000", "畜牧师"), new DataInfo("264", "100000", "其他"),
                new DataInfo("658", "5006000", "志愿者"), new DataInfo("302", "5006000", "培训生"), new DataInfo("299", "5006000", "实习生"), new DataInfo("301", "5006000", "储备干部"),
                new DataInfo("298", "5006000", "毕业生"), new DataInfo("381", "5006000", "其他"),
                new DataInfo("659", "1", "兼职"), new DataInfo("300", "1", "临时"), new DataInfo("303", "1", "其他"),
                new DataInfo("304", "2", "其他")
            };
            JobTypeHelper = new DataInfoHelper(jobTypes);

            ExpSalaryDictionary.Add("1000元/月以下", "0000001000");
            ExpSalaryDictionary.Add("1000-2000元/月", "0100002000");
            ExpSalaryDictionary.Add("2001-4000元/月", "0200104000");
            ExpSalaryDictionary.Add("4001-6000元/月", "0400106000");
            ExpSalaryDictionary.Add("6001-8000元/月", "0600108000");
            ExpSalaryDictionary.Add("8001-10000元/月", "0800110000");
            ExpSalaryDictionary.Add("10001-15000元/月", "1000115000");
            ExpSalaryDictionary.Add("15000-25000元/月", "1500125000");
            ExpSalaryDictionary.Add("25000-35000元/月", "2500199999");
            ExpSalaryDictionary.Add("35000-50000元/月", "3500150000");
            ExpSalaryDictionary.Add("50000-70000元/月", "5000170000");
            ExpSalaryDictionary.Add("70000-100000元/月", "70001100000");
            ExpSalaryDictionary.Add("100000元/月以上", "100001150000");
            // "保密" maps to an all-zero code, so experience salaries marked undisclosed still
            // resolve instead of failing the indexer lookup.
            ExpSalaryDictionary.Add("保密", "0000000000");

            CompanyNatureDictionary.Add("国企", "1");
            CompanyNatureDictionary.Add("外商独资", "2");
            CompanyNatureDictionary.Add("代表处", "3");
            CompanyNatureDictionary.Add("合资", "4");
            CompanyNatureDictionary.Add("民营", "5");
            CompanyNatureDictionary.Add("股份制企业", "8");
            CompanyNatureDictionary.Add("上市公司", "9");
            CompanyNatureDictionary.Add("国家机关", "6");
            CompanyNatureDictionary.Add("事业单位", "10");
            // Both spellings of "other" map to code 7.
            CompanyNatureDictionary.Add("其它", "7");
            CompanyNatureDictionary.Add("其他", "7");

            CompanyNatureDictionary.Add("银行", "11");
            CompanyNatureDictionary.Add("医院", "12");
            CompanyNatureDictionary.Add("学校/下级学院", "13");
            CompanyNatureDictionary.Add("律师事务所", "14");
            CompanyNatureDictionary.Add("社会团体", "15");
            CompanyNatureDictionary.Add("港澳台公司", "16");

            CompanyScaleDictionary.Add("20人以下", "1");
            CompanyScaleDictionary.Add("20-99人", "2");
            CompanyScaleDictionary.Add("100-499人", "3");
            CompanyScaleDictionary.Add("500-999人", "4");
            CompanyScaleDictionary.Add("1000-9999人", "5");
            CompanyScaleDictionary.Add("10000人以上", "6");

            LanguageDictionary.Add("英语", LanguageCategory.English);
            LanguageDictionary.Add("日语", LanguageCategory.Japanese);
            LanguageDictionary.Add("法语", LanguageCategory.French);
            LanguageDictionary.Add("德语", LanguageCategory.German);
            LanguageDictionary.Add("韩语", LanguageCategory.Korean);
            LanguageDictionary.Add("俄语", LanguageCategory.Russian);
            LanguageDictionary.Add("西班牙语", LanguageCategory.Spanish);
            LanguageDictionary.Add("葡萄牙语", LanguageCategory.Portuguese);
            LanguageDictionary.Add("阿拉伯语", LanguageCategory.Arabic);
            LanguageDictionary.Add("意大利语", LanguageCategory.Italy);
            LanguageDictionary.Add("其他", LanguageCategory.Other);
            // The literal "999" also maps to Other, so that value resolves alongside the Chinese
            // label.
            LanguageDictionary.Add("999", LanguageCategory.Other);

            LanguageLevelDictionary.Add("一般", LanguageLevel.Bad);
            LanguageLevelDictionary.Add("良好", LanguageLevel.Common);
            LanguageLevelDictionary.Add("熟练", LanguageLevel.Skilled);
            LanguageLevelDictionary.Add("精通", LanguageLevel.Best);
        }

        /// <summary>
        /// Quick check for whether a page has this layout. It builds a throw-away parser, so no
        /// state leaks between calls.
        /// </summary>
        public static bool Test(string html)
        {
            HtmlResumeParser test = new HtmlResumeParser();
            test.Load(html);
            return test.IsValid;
        }

        /// <summary>
        /// Reads the whole file with the given encoding. File exceptions propagate to the caller.
        /// </summary>
        public static bool Test(string file, Encoding encoding)
        {
            return Test(File.ReadAllText(file, encoding));
        }

        public void Load(string html)
        {
            // Cleared on each load so a code from a previous file never carries over to this page.
            resumeCode = string.Empty;
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);

            this.html = html;
            UpdateNodes(doc.DocumentNode);
        }

        /// <summary>
        /// The code from the file name must be read after Load, because Load clears resumeCode.
        /// </summary>
        public void Load(string file, Encoding encoding)
        {
            string html = System.IO.File.ReadAllText(file, encoding);
            Load(html);

            TryGetResumeCodeFromFilename(file);
        }

        /// <summary>
        /// Leaves resumeCode unchanged when the file name is not exactly 23 letters or digits.
        /// </summary>
        private void TryGetResumeCodeFromFilename(string file)
        {
            Match match = ResumeCodeRegex2.Match(Path.GetFileNameWithoutExtension(file));
            if (match.Success)
            {
                resumeCode = match.Groups[0].Value;
            }
        }

        /// <summary>
        /// Each selector returns null when its node is absent. IsValid checks the name, summary and
        /// section nodes. Title, code and update-time nodes are not checked there.
        /// </summary>
        private void UpdateNodes(HtmlNode documentNode)
        {
            titleWrapper = documentNode.SelectSingleNode("//div[contains(@class, 'resume-content')]/dl[contains(@class, 'resume-content__property')]/dd");
            resumeCodeWrapper = documentNode.SelectSingleNode("//span[contains(@class, 'resume-content--letter-spacing')]");
            nameWrapper = documentNode.SelectSingleNode("//span[contains(@class, 'resume-content__candidate-name')]");
            summaryNode = documentNode.SelectSingleNode("//div[@class='resume-content__section-body resume-content__candidate']");
            updateTimeNode = documentNode.SelectSingleNode("//div[@class='resume-content__header']/span/span[@class='resume-tomb']");

            // All section blocks of the page. The Select helpers below filter this list by heading
            // text.
            previewAllNodes = documentNode.SelectNodes("//div[contains(@class, 'resume-content__section')]");
        }

        /// <summary>
        /// Returns null for a page that fails IsValid. Otherwise it fills the record block by
        /// block. A missing required node or an unknown dictionary text inside a block throws, and
        /// no partial record is returned.
        /// </summary>
        public Resume GetResume()
        {
            if (!IsValid) return null;

            Resume resume = new Resume();


            {
                //预览标题
                var policy = PreviewTitlePolicyFactory.Create(titleWrapper);
                resume.ResumeName = policy.GetContent("简历名称");


                //最近更新日期
                var updateDateString = updateTimeNode == null ? string.Empty : updateTimeNode.InnerText;
                // With no update-time node, the empty string fails to match, and the date falls
                // back to DateTime.MinValue.
                var match = UpdateDateRegex.Match(updateDateString);
                DateTime updateTime;
                if (DateTime.TryParse(match.Value, out updateTime))
                {
                    resume.RecentUpdated = updateTime;
                }
                else
                {
                    resume.RecentUpdated = DateTime.MinValue;
                }

                //简历编号
                string resumeCodeText = resumeCodeWrapper.InnerText.Trim();
                // When the "ID：" prefix is missing, group 1 is empty and ResumeCode becomes an
                // empty string.
                resume.ResumeCode = ResumeCodeRegex.Match(resumeCodeText).Groups[1].Value;

                //姓名
                string name = nameWrapper.InnerText.Trim();
                resume.Name = name;
            }
            {
                //求职意向-在线简历

                //照片
                var photoWrapper = summaryNode.SelectSingleNode("//div[@class='resume-content__portrait']/div[contains(@class, 'resume-content__portrait-inner')]");
                string photoUrl = photoWrapper?.SelectSingleNode("img[1]")?.GetAttributeValue("src", string.Empty) ?? string.Empty;
                resume.PhotoUrl = photoUrl;

                //求职意向简洁显示
                var likeNode = summaryNode.SelectSingleNode("div/p[@class='resume-content__labels']");
                var otherNode = summaryNode.SelectSingleNode("div/p[@class='resume-content__labels--sub']");
                var mobileEmailNode = summaryNode.SelectSingleNode("div/div[contains(@class,'resume-content__contact-info')]");

                List<string> top = new List<string>();
                var spans = likeNode.SelectNodes("span");
                // SelectNodes returns null when nothing matches, so a labels paragraph without
                // spans throws here.
                for (var i = 0; i < spans.Count; i++)
                {
                    top.Add(spans[i].InnerText);
                }

                List<string> center = new List<string>();
                var otherSpans = otherNode.SelectNodes("span");
                for (var i = 0; i < otherSpans.Count; i++)
                {
                    center.Add(otherSpans[i].InnerText);
                }

                List<string> bottom = new List<string>();
                //手机邮件联系地址等
                var ourInnerTextArray = mobileEmailNode?.SelectNodes("p");
                if (ourInnerTextArray != null)
                {
                    for (var i = 0; i < ourInnerTextArray.Count; i++)
                    {
                        // Strips HTML comment text that InnerText leaves in place, so the regex
                        // tests in SetSummary see only the visible value.
                        var visibleText = System.Text.RegularExpressions.Regex.Replace(ourInnerTextArray[i].InnerText, @"(<!-- (\S*?)[^>]*>.*?|<.*? -->)", "");
                        bottom.Add(visibleText.Trim());
                    }
                }

                // Union keeps the first occurrence of each text and drops exact duplicates, in the
                // order top, center, bottom. SetSummary therefore sees each distinct item once.
                SetSummary(resume, top.Union(center).Union(bottom).ToArray());
            }

            {
                string desiredLocationContent = GetCareerGoalContent("期望工作地点");
                // Splits on the full-width comma and drops empty pieces. An empty field gives no
                // locations.
                string[] desiredLocationTextes = desiredLocationContent.Split(new string[] { "，" }, StringSplitOptions.RemoveEmptyEntries);
                resume.DesiredLocations = GetLocationsByText(desiredLocationTextes);

                string desiredSalaryContent = GetCareerGoalContent("期望月薪");
                // "面议", "不显示职位月薪范围" and an empty field all give an empty salary. Any other text
                // must be a DesiredSalaryDictionary key, or the indexer throws
                // KeyNotFoundException.
                resume.DesiredSalary = ((desiredSalaryContent == "面议" ||
                                         desiredSalaryContent == "不显示职位月薪范围" ||
                                         string.IsNullOrEmpty(desiredSalaryContent)) ? string.Empty :
                                            DesiredSalaryDictionary[desiredSalaryContent]);

                //求职意向-默认显示
                if (DaogangDictionary.ContainsKey(GetCareerGoalContent("目前状况")))
                {
                    resume.Daogang = DaogangDictionary[GetCareerGoalContent("目前状况")];
                }

                string desiredWorkTypeContent = GetCareerGoalContent("期望工作性质");
                // Each piece goes through the WorkTypeDictionary indexer, so an unlisted work type
                // throws.
                string[] desiredWorkTypeTextes = desiredWorkTypeContent.Split(new string[] { "，" }, StringSplitOptions.RemoveEmptyEntries);
                resume.DesiredWorkType = GetDesiredWorkType(desiredWorkTypeTextes);

                string desiredJobContent = GetCareerGoalContent("期望从事职业");
                string[] desiredJobTypeArray = desiredJobContent.Split(new string[] { "，" }, StringSplitOptions.RemoveEmptyEntries);
                resume.DesiredJobTypes = GetOccupationsByText(desiredJobTypeArray);

                string desiredIndContent = GetCareerGoalContent("期望从事行业");
                // Split with IndustryRegex rather than a plain comma split, because one industry
                // name itself contains "，".
                string[] desiredIndustryTextes = SplitDesiredIndustry(desiredIndContent);
                resume.DesiredIndustries = GetIndustriesByText(desiredIndustryTextes);

                //求职意向-自我描述
                resume.CareerGoalDescription = GetCareerGoalDescription();
            }

            {
                //自我评价
                HtmlNode workExperienceWrapper;
                // Looked up by section heading. When the section is missing, Statements is set to
                // an empty string, never left null.
                if (TrySelectResumePreviewAllNode("自我评价", out workExperienceWrapper))
                {
                    // Keeps inner HTML and turns "<br>" into line breaks. Other tags stay in the
                    // text.
                    resume.Statements = workExperienceWrapper.SelectSingleNode("div[1]").InnerHtml.Replace("<br>", "\n");
                }
                else
                {
                    resume.Statements = string.Empty;
                }
            }
            {
                //工作经历
                HtmlNode workExperienceWrapper;
                if (TrySelectResumePreviewAllNode("工作经历", out workExperienceWrapper))
                {
                    // Assumes the section holds a ul of li items. When there are none, SelectNodes
                    // returns null and the loop throws.
                    HtmlNodeCollection itemNodes = workExperienceWrapper.SelectNodes("ul/li");

                    List<Experience> list = new List<Experience>();
                    for (int i = 0; i < itemNodes.Count; i++)
                    {
                        // Each item is cut down to the part the pattern matches before
                        // GetExperience parses it.
                        Match match = ExperienceSectionRegex.Match(itemNodes[i].InnerHtml);
                        if (match.Groups.Count == 0) continue;

                        Experience exp = GetExperience(match.Groups[0].Value);
                        list.Add(exp);
                    }

                    resume.Experiences = list.ToArray();
                }
                else
                {
                    // An empty array rather than null, so callers can iterate without a null
                    // check.
                    resume.Experiences = new Experience[0];
                }

            }
            {
                //项目经历
                HtmlNode workExperienceWrapper;
                if (TrySelectResumePreviewAllNode("项目经历", out workExperienceWrapper))
                {
                    HtmlNodeCollection itemNodes = workExperienceWrapper.SelectNodes("ul/li");

                    List<ProjectExperience> list = new List<ProjectExperience>();
                    for (int i = 0; i < itemNodes.Count; i++)
                    {
                        Match match = ExperienceSectionRegex.Match(itemNodes[i].InnerHtml);
                        if (match.Groups.Count == 0) continue;

                        ProjectExperience exp = GetProjectExperiences(match.Groups[0].Value);
                        list.Add(exp);
                    }
                    resume.ProjectExperienceses = list.ToArray();
                }
                else
                {
                    // An empty array rather than null, like the other missing sections.
                    resume.ProjectExperienceses = new ProjectExperience[0];
                }
            }

            {
                //教育经历
                HtmlNode eduExperienceWrapper;
                if (TrySelectResumePreviewAllNode("教育经历", out eduExperienceWrapper))
                {
                    HtmlNodeCollection itemNodes = eduExperienceWrapper.SelectNodes("ul/li");


                    List<Education> edulist = new List<Education>();
                    for (int i = 0; i < itemNodes.Count; i++)
                    {
                        // Only the first paragraph of each item carries the dates, school, field
                        // and degree line.
                        HtmlNode node = itemNodes[i].SelectSingleNode("p[1]");
                        string text = node.InnerText;

                        if (!string.IsNullOrEmpty(text))
                        {
                            // Removes the "985" and "211" markers, then collapses runs of
                            // whitespace to one space, so the space-separated education pattern
                            // can split the columns.
                            text = text.Replace("985", "");
                            text = text.Replace("211", "");
                            text = Regex.Replace(text, @"\s+", " ");
                        }
                        // Also strips HTML comment text, as in the contact lines.
                        text = Regex.Replace(text, @"(<!-- (\S*?)[^>]*>.*?|<.*? -->)", "");

                        Match match = EducationSectionRegex.Match(text);
                        if (match.Groups.Count == 0) continue;
                        if (match.Groups.Count < 6)
                        {
                            // Fallback for lines with one column fewer. In that case the degree is
                            // passed as "其他".
                            match = EducationSectionRegex2.Match(text);
                            if (match.Groups.Count < 5) continue;
                            Education edu1 = GetEducation(match.Groups[1].Value, match.Groups[2].Value,
                                                         match.Groups[3].Value, match.Groups[4].Value, "其他");
                            edulist.Add(edu1);

                            continue;
                        }
                        // Group 5 is the degree text. GetEducation maps it through
                        // DegreeLevelDictionary.
                        Education edu = GetEducation(match.Groups[1].Value, match.Groups[2].Value,
                                                     match.Groups[3].Value, match.Groups[4].Value,
                                                     match.Groups[5].Value);
                        edulist.Add(edu);
                    }
                    resume.Educations = edulist.ToArray();
                }
                else
                {
                    resume.Educations = new Education[0];
                }
            }

            {
                //语言能力
                HtmlNode languageWrapper;
                if (TrySelectResumePreviewAllNode("语言能力", out languageWrapper))
                {
                    HtmlNodeCollection itemNodes = languageWrapper.SelectNodes("ul/li");

                    List<Language> list = new List<Language>();
                    for (int i = 0; i < itemNodes.Count; i++)
                    {
                        HtmlNode node = itemNodes[i];
                        HtmlNode langName = itemNodes[i].SelectSingleNode("p[1]");
                        HtmlNode langLevel = itemNodes[i].SelectSingleNode("p[2]");

                        // The level text comes from the second paragraph and the language name
                        // from the first.
                        string test = langLevel.InnerText;

                        Match match = LanguageSectionRegex.Match(test);
                        if (match.Groups.Count == 0) continue;

                        // Skips languages that are not in LanguageDictionary, so the indexer in
                        // GetLanguage does not throw for the name.
                        if (!LanguageDictionary.Any(m => m.Key == langName.InnerText.Trim())) continue;

                        // Group 1 is the text after "听说" and group 2 the text after "读写". A
                        // text that is no LanguageLevelDictionary key reads as General.
                        Language lang = GetLanguage(langName.InnerText, match.Groups[2].Value, match.Groups[1].Value);

                        list.Add(lang);
                    }
                    resume.Languages = list.ToArray();
                }
                else
                {
                    resume.Languages = new Language[0];
                }
            }

            return resume;
        }

        /// <summary>
        /// Returns the inner HTML of the dd that follows the dt labelled with the caption, inside
        /// the "求职意向" block. It returns an empty string when the block or label is missing.
        /// </summary>
        private string GetCareerGoalContent(string capation)
        {
            var matchedNodes = SelectResumePreviewAllNodes("求职意向");
            if (matchedNodes.Length == 0) return string.Empty;

            // SingleOrDefault throws if more than one 求职意向 block carries the same label. The
            // caption is pasted into the XPath, so it must not contain an apostrophe.
            var node = matchedNodes.Where(r => r.SelectSingleNode("div[1]/dl/dt[text()='" + capation + "']/following-sibling::dd[1]") != null).SingleOrDefault();
            if (node == null) return string.Empty;
            // This second query limits the search to the first dl. When the label sits only in a
            // later dl, the method returns an empty string.
            var target = node.SelectSingleNode("div[1]/dl[1]/dt[text()='" + capation + "']/following-sibling::dd[1]");
            if (target == null) return string.Empty;

            return target.InnerHtml;
        }

        /// <summary>
        /// Returns the free-text description under 求职意向, or an empty string. SingleOrDefault throws
        /// if two such blocks both have a div[1]/div[1].
        /// </summary>
        private string GetCareerGoalDescription()
        {
            var matchedNodes = SelectResumePreviewAllNodes("求职意向");
            if (matchedNodes.Length == 0) return string.Empty;

            var node = matchedNodes.Where(r => r.SelectSingleNode("div[1]/div[1]") != null).SingleOrDefault();
            if (node == null) return string.Empty;
            var target = node.SelectSingleNode("div[1]/div[1]");
            if (target == null) return string.Empty;

            return target.InnerHtml;
        }

        /// <summary>
        /// 选择单一的简历分类标签
        /// </summary>
        /// <param name="capation">分类标签名</param>
        /// <returns>简历节点</returns>
        private HtmlNode SelectResumePreviewAllNode(string capation)
        {
            // Matches on the h3 heading, while SelectResumePreviewAllNodes matches on the first p.
            // SingleOrDefault throws if two sections share the same h3 text.
            return previewAllNodes.SingleOrDefault(n => n.SelectSingleNode("self::div[h3[1]/text()='" + capation + "']") != null);
        }

        /// <summary>
        /// 选择所有匹配的简历分类标签
        /// </summary>
        /// <param name="capation">分类标签名</param>
        /// <returns>简历节点</returns>
        private HtmlNode[] SelectResumePreviewAllNodes(string capation)
        {
            // Matches any text node under the first p that equals the caption exactly, with no
            // trimming.
            return previewAllNodes.Where(n => n.SelectSingleNode("self::div[p[1]//text()='" + capation + "']") != null).ToArray();
        }

        /// <summary>
        /// 选择一个唯一的匹配节点
        /// 如果匹配的节点是数组 则返回第一个节点
        /// </summary>
        private bool TrySelectResumePreviewAllNode(string capation, out HtmlNode targetNode)
        {
            HtmlNode[] nodes = SelectResumePreviewAllNodes(capation);
            targetNode = nodes.FirstOrDefault();
            return (targetNode != null);
        }

        /// <summary>
        /// Each match takes one item up to the next "，" or the end of the text. The fixed
        /// alternative comes first, so "通信/电信运营，增值服务" stays one item instead of being split at its
        /// comma. Empty input gives an empty array.
        /// </summary>
        public static string[] SplitDesiredIndustry(string desiredIndustryContent)
        {
            MatchCollection matchCollection = IndustryRegex.Matches(desiredIndustryContent);
            List<string> list = new List<string>();
            for (int i = 0; i < matchCollection.Count; i++)
            {
                list.Add(matchCollection[i].Groups[1].Value);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Every name and level is trimmed before lookup. An unknown name throws
        /// KeyNotFoundException; an unknown level reads as General.
        /// </summary>
        private static Language GetLanguage(string lang, string readWriteLevel, string listenSpeakLevel)
        {
            Language language = new Language();
            language.LanguageCategory = LanguageDictionary[lang.Trim()];
            language.ListenSpeakLevel = LanguageLevelDictionary.ContainsKey(listenSpeakLevel.Trim()) ? LanguageLevelDictionary[listenSpeakLevel.Trim()] : LanguageLevel.General;
            language.ReadWrtiteLevel = LanguageLevelDictionary.ContainsKey(readWriteLevel.Trim()) ? LanguageLevelDictionary[readWriteLevel.Trim()] : LanguageLevel.General;
            return language;
        }


        private static Education GetEducation(string dateFrom, string dateTo,
                                              string school, string field, string degree)
        {
            Education edu = new Education();

            // "至今" means the range is still open, so only the start date is passed.
            if (dateTo == "至今")
            {
                edu.DateRange = DateRange.FromString(dateFrom, ".");
            }
            else
            {
                edu.DateRange = DateRange.FromString(dateFrom, dateTo, ".");
            }

            // School and field are trimmed. Empty strings are kept as they are.
            edu.School = school.Trim();
            edu.StudyField = field.Trim();

            Degree d = Degree.Other;
            DegreeLevelDictionary.TryGetValue(degree.Trim(), out d);
            edu.Degree = d;

            return edu;
        }


        /// <summary>
        /// Parses one project item fragment. It returns an empty ProjectExperience when the
        /// fragment has no first paragraph.
        /// </summary>
        public static ProjectExperience GetProjectExperiences(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);

            ProjectExperience projExp = new ProjectExperience();



            HtmlNode titleNode = doc.DocumentNode.SelectSingleNode("p[1]");
            if (titleNode == null) return new ProjectExperience();

            string titleText = titleNode.InnerText;
            //文本中去掉公司名称里面的注释
            titleText = Regex.Replace(titleText, "<!--.*-->", "");
            //文本中去掉衡量工作经验的描述
            titleText = Regex.Replace(titleText, @"( \d{1,3}年| \d{1,3}年 \d{1,2}个月| \d{1,2}个月| 不到\d{1,2}个月)", "");


            // When the title does not match, all groups are empty strings, and the date range is
            // built from empty text.
            Match titleMatch = ExpH2Regex.Match(titleText);

            string from = titleMatch.Groups[1].Value;
            string to = titleMatch.Groups[2].Value;
            string company = titleMatch.Groups[3].Value;

            //2011.08 - 2012.07 公司名称 公司性质 (企业性质：外商独资)
            projExp.DateRange = to == "至今" ?
                DateRange.FromString(from, ".") :
                DateRange.FromString(from, to, ".");

            projExp.ProjectName = company == null ? "" : company.Trim();

            // Each field is the dd after the dt with that label. A missing label gives an empty
            // string.
            projExp.Duty = GetNodeTextByText(doc, "责任描述");
            projExp.Description = GetNodeTextByText(doc, "项目描述");
            projExp.SoftWareEnvironment = GetNodeTextByText(doc, "软件环境");
            projExp.HardWareEnvironment = GetNodeTextByText(doc, "硬件环境");
            projExp.DevelopmentTool = GetNodeTextByText(doc, "开发工具");
            return projExp;
        }

        /// <summary>
        /// Parses one work item fragment. Paragraph 1 holds dates and company, paragraph 2 holds
        /// department, title and salary, paragraph 3 holds industry, nature and scale, and the dl
        /// holds the description.
        /// </summary>
        public static Experience GetExperience(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);

            Experience exp = new Experience();
            
            HtmlNode titleNode = doc.DocumentNode.SelectSingleNode("p[1]");
            if (titleNode == null) return new Experience();

            string titleText = titleNode.InnerText;
            //文本中去掉公司名称里面的注释
            titleText = Regex.Replace(titleText, "<!--.*-->", ""); 
            //括弧部分特殊字符串
            titleText = Regex.Replace(titleText, @"[\（]", "(");
            titleText = Regex.Replace(titleText, @"[\）]", ")");
            //文本中去掉衡量工作经验的描述
            titleText = Regex.Replace(titleText, @"( \d{1,3}年\d{1,2}个月| \d{1,3}年| \d{1,2}个月| 不到\d{1,2}个月)", "");

            Match titleMatch = ExpH2Regex.Match(titleText);


            if (titleMatch.Groups.Count == 0 || titleMatch.Groups.Count < 3) return new Experience();

            string from = titleMatch.Groups[1].Value;
            string to = titleMatch.Groups[2].Value;
            // Group 3 is everything after the end date, including any text that follows the
            // company name.
            string company = titleMatch.Groups[3].Value.Trim();
            //2011.08 - 2012.07 公司名称 公司性质 (企业性质：外商独资)
            exp.DateRange = to == "至今" ?
                DateRange.FromString(from, ".") :
                DateRange.FromString(from, to, ".");
            exp.Company = company == null ? "" : company.Trim();

            HtmlNodeCollection jblockNodeCollection = doc.DocumentNode.SelectNodes("p[2]/span");
            string department;
            string jobTitle;
            string salaryText;
            
            // The span layout depends on how many fields the candidate filled in. Department,
            // title and salary are worked out from the span count and from whether a span is a
            // known salary text.
            if (jblockNodeCollection == null || jblockNodeCollection.Count == 0)
            {
                department = string.Empty;
                jobTitle = string.Empty;
                salaryText = string.Empty;
            }
            else if (jblockNodeCollection.Count == 2)
            {
                //部门/职位 或者 职位/薪资
                if (ExpSalaryDictionary.ContainsKey(jblockNodeCollection[1].InnerText))
                {
                    department = string.Empty;
                    jobTitle = jblockNodeCollection[0].InnerText;
                    salaryText = jblockNodeCollection[1].InnerText;
                }
                else
                {
                    department = jblockNodeCollection[0].InnerText;
                    jobTitle = jblockNodeCollection[1].InnerText;
                    salaryText = string.Empty;
                }
            }
            else if (jblockNodeCollection.Count == 1 && ExpSalaryDictionary.ContainsKey(jblockNodeCollection[0].InnerText))
            {
                department = string.Empty;
                jobTitle = string.Empty;
                salaryText = jblockNodeCollection[0].InnerText;
            }
            else if (jblockNodeCollection.Count == 1)
            {
                // A single non-salary span is used as both department and job title.
                department = jblockNodeCollection[0].InnerText;
                jobTitle = jblockNodeCollection[0].InnerText;
                salaryText = string.Empty;
            }
            else
            {
                // Three or more spans are read as department, title and salary, and any extra
                // spans are ignored. The third text must be an ExpSalaryDictionary key, or the
                // lookup below throws.
                department = jblockNodeCollection[0].InnerText;
                jobTitle = jblockNodeCollection[1].InnerText;
                salaryText = jblockNodeCollection[2].InnerText;
            }



            // Only the first matching job code is kept. No match gives an empty category.
            string[] jobTypes = JobTypeHelper.FindByText(jobTitle);
            exp.JobCategory = jobTypes.Length == 0 ? string.Empty : jobTypes[0];
            exp.Department = department;
            exp.JobTitle = jobTitle;
            // salaryText is non-empty only when it came from the page. In the two-span and
            // one-span branches it was already confirmed as a key.
            exp.Salary = salaryText == string.Empty ? string.Empty : ExpSalaryDictionary[salaryText];

            HtmlNodeCollection industryBlockNodeCollection = doc.DocumentNode.SelectNodes("p[3]/span");

            string industry;
            string nature;
            string scale;

            // One span is industry only, two add the company nature, three add nature and scale.
            // No spans, or any other count, leaves all three empty.
            if (industryBlockNodeCollection != null && industryBlockNodeCollection.Any() && industryBlockNodeCollection.Count == 1)
            {
                //技术支持/维护
                industry = industryBlockNodeCollection[0].InnerText;
                nature = string.Empty;
                scale = string.Empty;

            }
            else if (industryBlockNodeCollection != null && industryBlockNodeCollection.Any() && industryBlockNodeCollection.Count == 2)
            {
                //信息技术（IT） 上市公司
                industry = industryBlockNodeCollection[0].InnerText;
                // The nature span has the form "企业性质：X", and only X is kept. Text without that
                // prefix gives an empty string.
                nature = GetCompanyNatureContent(industryBlockNodeCollection[1].InnerText);
                scale = string.Empty;
            }
            else if (industryBlockNodeCollection != null && industryBlockNodeCollection.Any() && industryBlockNodeCollection.Count == 3)
            {
                industry = industryBlockNodeCollection[0].InnerText;
                nature = GetCompanyNatureContent(industryBlockNodeCollection[1].InnerText);
                scale = GetCompanyScaleContent(industryBlockNodeCollection[2].InnerText);
            }
            else
            {
                industry = string.Empty;
                nature = string.Empty;
                scale = string.Empty;
            }

            // Unknown industry, nature or scale text gives an empty code here rather than
            // throwing.
            exp.Industry = IndustryDictionary.ContainsKey(industry) ? IndustryDictionary[industry] : string.Empty;
            exp.Nature = nature == string.Empty || !CompanyNatureDictionary.ContainsKey(nature) ? string.Empty : CompanyNatureDictionary[nature];
            exp.Scale = scale == string.Empty || !CompanyScaleDictionary.ContainsKey(scale) ? string.Empty : CompanyScaleDictionary[scale];

            exp.Description = GetNodeTextByText2(doc, "工作描述");

            return exp;
        }

        /// <summary>
        /// Same lookup as GetNodeTextByText: the dd after the dt with the given label, with
        /// "&lt;br&gt;" turned into line breaks, then passed through Utilities.SanitizeXmlString.
        /// </summary>
        static string GetNodeTextByText2(HtmlDocument doc, string text)
        {
            var titleNode = doc.DocumentNode.SelectSingleNode(
                string.Format(@"dl/dt[text()='{0}']/following-sibling::dd", text));
            return titleNode == null ? string.Empty : Utilities.SanitizeXmlString(titleNode.InnerHtml.Replace("<br>", "\n"));
        }

        static string GetNodeTextByText(HtmlDocument doc, string text)
        {
            var titleNode = doc.DocumentNode.SelectSingleNode(
                string.Format(@"dl/dt[text()='{0}']/following-sibling::dd", text));
            return titleNode == null ? string.Empty : Utilities.SanitizeXmlString(titleNode.InnerHtml.Replace("<br>", "\n"));
        }


        /// <summary>
        /// "企业规模：100-499人" gives "100-499人". Text without the prefix gives an empty string.
        /// </summary>
        private static string GetCompanyScaleContent(string p)
        {
            return CompanyScaleRegex.Match(p).Groups[1].Value;
        }

        private static string GetCompanyNatureContent(string p)
        {
            return CompanyNatureRegex.Match(p).Groups[1].Value;
        }

        /// <summary>
        /// "其他" is skipped because it names a child under many job groups in the table, so looking
        /// it up would match many codes. Distinct removes codes produced by more than one text.
        /// </summary>
        private static string[] GetOccupationsByText(string[] textCollection)
        {
            List<string> list = new List<string>();
            foreach (var item in textCollection)
            {
                if (item == "其他") continue;
                //不直接返回是因为,采用相同的算法.
                list.AddRange(JobTypeHelper.FindByText(item));
            }

            return list.Distinct().ToArray();

        }

        /// <summary>
        /// Every text must be a WorkTypeDictionary key, or the indexer throws. Distinct merges "兼职"
        /// and "兼职/临时", since both map to Partial.
        /// </summary>
        private static WorkType[] GetDesiredWorkType(string[] textCollection)
        {
            List<WorkType> list = new List<WorkType>();
            foreach (var item in textCollection)
            {
                //不直接返回是因为,采用相同的算法.
                list.Add(WorkTypeDictionary[item]);
            }

            return list.Distinct().ToArray();
        }

        /// <summary>
        /// Texts with no industry code are kept as raw text, not dropped, so the result can mix
        /// codes and names.
        /// </summary>
        private static string[] GetIndustriesByText(string[] textCollection)
        {
            List<string> list = new List<string>();
            foreach (var item in textCollection)
            {
                list.Add(IndustryDictionary.ContainsKey(item) ? IndustryDictionary[item] : item);
            }

            return list.Distinct().ToArray();
        }

        /// <summary>
        /// Each text can resolve to several codes. All of them are kept, with duplicates removed.
        /// </summary>
        private static string[] GetLocationsByText(string[] textCollection)
        {
            List<string> list = new List<string>();
            foreach (var item in textCollection)
            {
                //不直接返回是因为,采用相同的算法.
                list.AddRange(LocationHelper.FindByText(item));
            }

            return list.Distinct().ToArray();
        }



        /// <summary>
        /// Each item is tested against the checks in this order, and the first check that fits
        /// wins. For example, an item that is a gender key is never tested as a degree. Items that
        /// fit nothing and have no full-width colon go to SetEmailAndMobile.
        /// </summary>
        private static void SetSummary(Resume resume, string[] items)
        {
            //有海外工作经验
            /*  可能会是如下格式：   25岁（1987年2月）
                                     11年工作经验
                                     外语文学/翻译
                                     硕士
                                     已婚已育
                                     沪(户)                                                        
                                     沪
                                     沪                                                        
                                     有                  
            */
            foreach (var item in items)
            {
                if (GenderDictionary.ContainsKey(item))
                {
                    resume.Gender = GenderDictionary[item];
                }
                else if (AgeBirthdateRegex.IsMatch(item))
                {
                    Match m = AgeBirthdateRegex.Match(item);
                    // Only year and month are available, so Birthdate is built from those two
                    // parts.
                    resume.Birthdate = Birthdate.FromString(m.Groups[1].Value, m.Groups[2].Value);
                }
                else if (YearsExperiencesRegex.IsMatch(item))
                {
                    Match m = YearsExperiencesRegex.Match(item);
                    // The pattern allows only digits, but a number too large for an int makes
                    // Convert.ToInt32 throw OverflowException.
                    resume.YearsExperiences = Convert.ToInt32(m.Groups[1].Value);
                }
                else if (DegreeLevelDictionary.ContainsKey(item))
                {
                    resume.Degree = DegreeLevelDictionary[item];
                }
                else if (MaritalDictionary.ContainsKey(item))
                {
                    resume.MaitalStatus = MaritalDictionary[item];
                }
                else if (PoliticalStatusDictionary.ContainsKey(item))
                {
                    resume.PoliticalStatus = PoliticalStatusDictionary[item];
                }
                else if (HaiwaiRegex.IsMatch(item))
                {
                    resume.HasHaiwai = true;
                }
                else if (MobileNumberRegex.IsMatch(item))
                {
                    resume.MobilePhoneNumber = item;
                }
                else if (eMailRegex.IsMatch(item))
                {
                    resume.Email = item;
                }
                else
                {
                    // Any "label：content" item falls through to here. The label decides whether it
                    // is an ID, the current residence or the hukou. Other labels are ignored.
                    var match = LabelContentRegex.Match(item);
                    if (!match.Success)
                    {
                        //这里会有问题:
                        //1. 其他的内容,因为匹配的正则必须是item
                        //做一个补偿,做附加的查找.
                        SetEmailAndMobile(resume, item);
                        
                        continue;
                    }

                    // When the label is an ID type, such as "身份证", the content after the colon is
                    // stored as the ID number.
                    if (PersonIdTypeDictionary.ContainsKey(match.Groups[1].Value))
                    {
                        PersonalIdType idType = PersonIdTypeDictionary[match.Groups[1].Value];
                        string code = match.Groups[2].Value;
                        resume.PersonalId = new PersonalId(idType, code);
                    }
                    else
                    {
                        switch (match.Groups[1].Value)
                        {
                            case "现居住地":
                                // The content is split on single spaces, for example "北京 朝阳区" into
                                // two parts. Only the first location code found is kept.
                                resume.LiveLocation = GetFirstLocation(match.Groups[2].Value.Split(' '));
                                break;
                            case "户口":
                                resume.Hukou = GetFirstLocation(match.Groups[2].Value.Split(' '));
                                break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// TRICKY: 这是特殊的处理逻辑
        /// </summary>
        private static void SetEmailAndMobile(Resume resume, string item)
        {
            Match mMatch = Regex.Match(item, "(?<=(<em><b>))\\d{11}(?=(</b></em>))");
            if (mMatch.Success)
            {
                resume.MobilePhoneNumber = mMatch.Value;
            }


            //反向环视法
            Match emailMatch = Regex.Match(item, "(?<=(<i class=\"mail\">)).*(?=(</i></em>))");
            if (emailMatch.Success)
            {
                resume.Email = emailMatch.Value;
            }
        }

        /// <summary>
        /// Returns the code of the first location found, or an empty string when none match.
        /// </summary>
        private static string GetFirstLocation(string[] locationText)
        {
            DataInfo[] locations = LocationHelper.FindLocationByText(locationText);
            return locations.Length == 0 ? string.Empty : locations[0].Code;
        }

        public bool IsValid
        {
            get
            {
                // Needs the name, the summary, the section list and at least one known Chinese
                // section heading. Pages in other languages or layouts are rejected here, before
                // GetResume dereferences these nodes.
                return nameWrapper != null && summaryNode != null && previewAllNodes != null
                    &&
                    InChineseLanguage;
            }
        }

        protected bool InChineseLanguage
        {
            get
            {
                // Accepts the page when any one of these headings is present. The first test
                // matches on the first p, the others on h3, following the two Select helpers.
                return SelectResumePreviewAllNodes("求职意向").Length > 0
                            || SelectResumePreviewAllNode("自我评价") != null
                            || SelectResumePreviewAllNode("工作经历") != null
                            || SelectResumePreviewAllNode("教育经历") != null
                            || SelectResumePreviewAllNode("语言能力") != null;
            }
        }

        string resumeCode = string.Empty;
    }
}
