/*
 * Turns one saved HTML resume page into a Resume object using HtmlAgilityPack. Load parses the
 * markup and stores four section nodes found by XPath. GetResume then reads the summary, hunting,
 * work and education sections from those nodes, so Load must run first, and each new Load replaces
 * what GetResume will read. Each work or education entry is handed over as an inner-HTML string to
 * GetExperience or GetEducation, which parse it as a separate document and turn its date text into
 * a DateRange with the static regexes. The regexes, the label dictionaries and the location lookup
 * are static, filled once by the static constructor and shared by every instance.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telnono.Common;
using Telnono.Model;


namespace Telnono.HtmlResume.CalbeTro
{
    /// <summary>
    /// Parses one saved resume page. Call Load first and then GetResume. Instances keep the node
    /// state from the last Load, so one instance should not be shared across threads while it
    /// loads.
    /// </summary>
    public class HtmlResumeParser3
    {
        #region const values

        /// <summary>
        /// Built from the table in the static constructor and used only by GetLocationsByText. The
        /// table lists some places twice under one first argument, with a short and a full name
        /// such as "福建" and "福建省". It also repeats names such as "和平区" and "高新区" with different
        /// second arguments, so one piece of text can match more than one entry.
        /// </summary>
        private static readonly DataInfoHelper locationHelper;
        /// <summary>
        /// Finds a work date span of the form: four-digit year, dot, one or two digit month, dash,
        /// then either another year.month or "至今", for example "2011.7-2014.3". It is not anchored,
        /// so it also matches inside longer text that surrounds the span.
        /// </summary>
        private static readonly Regex expHRegex = new Regex(@"\d{4}\.\d{1,2}-(?:\d{4}\.\d{1,2}|(?:至今))", RegexOptions.Compiled);
        /// <summary>
        /// Year-only span used for education, such as "2007-2011" or "2007-至今". Being unanchored,
        /// in "2007-20115" it matches "2007-2011" and ignores the extra digit.
        /// </summary>
        private static readonly Regex expH2Regex = new Regex(@"\d{4}-(?:\d{4}|(?:至今))", RegexOptions.Compiled);
        /// <summary>
        /// Used for both the years-of-work text and the age text, and callers read group 0, which
        /// holds the same text as the capture group. In .NET, \d also matches non-ASCII Unicode
        /// digits, and Convert.ToInt32 and int.Parse reject those with a FormatException.
        /// </summary>
        private static readonly Regex yearsExperiencesRegex = new Regex(@"(\d+)", RegexOptions.Compiled);
        /// <summary>
        /// Maps the two gender labels to Gender values with the default ordinal string comparison,
        /// so matching is exact and case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, Gender> genderDictionary = new Dictionary<string, Gender>();
        /// <summary>
        /// Read by GetEducation through TryGetValue with trimmed text. Matching is ordinal and
        /// exact, so "mba" or "本科学历" find no entry.
        /// </summary>
        private static readonly Dictionary<string, Degree> degreeLevelDictionary = new Dictionary<string, Degree>();
        #endregion

        #region constructor

        /// <summary>
        /// The gender and degree keys are exact Chinese labels compared with the trimmed page text.
        /// Adding a duplicate key throws, which fails the type initializer.
        /// </summary>
        static HtmlResumeParser3()
        {
            //性别
            genderDictionary.Add("男", Gender.Male);
            // Only these two labels are registered, and a lookup of any other text fails.
            genderDictionary.Add("女", Gender.Female);


            //学历
            degreeLevelDictionary.Add("初中", Degree.JuniorHigh);
            // Keys are the exact degree labels expected on the page, each mapped to one Degree
            // value. Insertion order has no effect on lookup.
            degreeLevelDictionary.Add("中技", Degree.SkilledWorkerTraining);
            degreeLevelDictionary.Add("高中", Degree.SeniorHigh);
            degreeLevelDictionary.Add("中专", Degree.Technical);
            degreeLevelDictionary.Add("大专", Degree.Junior);
            degreeLevelDictionary.Add("本科", Degree.Bachelor);
            degreeLevelDictionary.Add("硕士", Degree.Master);
            // MBA and EMBA are separate keys, and lookup needs an exact match, so "EMBA" never
            // resolves to Mba even though it contains "MBA".
            degreeLevelDictionary.Add("MBA", Degree.Mba);
            degreeLevelDictionary.Add("EMBA", Degree.Emba);
            degreeLevelDictionary.Add("博士", Degree.Ph);
            degreeLevelDictionary.Add("其他", Degree.Unkonwn);

            //新发职位的地区
            DataInfo[] locationDataInfos = {
                                               new DataInfo("481", "0",  "阿根廷" ), new DataInfo("482", "0",  "澳大利亚" ), new DataInfo("483", "0",  "奥地利" ), new DataInfo("484", "0",  "白俄罗斯" ), new DataInfo("485", "0",  "比利时" ), new DataInfo("486", "0",  "巴西" ), new DataInfo("487", "0",  "保加利亚" ), new DataInfo("488", "0",  "加拿大" ), new DataInfo("490", "0",  "塞浦路斯" ), new DataInfo("491", "0",  "捷克" ), new DataInfo("492", "0",  "丹麦" ), new DataInfo("493", "0",  "埃及" ), new DataInfo("494", "0",  "芬兰" ), new DataInfo("495", "0",  "法国" ), new DataInfo("496", "0",  "德国" ), new DataInfo("497", "0",  "希腊" ), new DataInfo("498", "0",  "匈牙利" ), new DataInfo("499", "0",  "冰岛" ), new DataInfo("500", "0",  "印度" ), new DataInfo("501", "0",  "印度尼西亚" ), new DataInfo("502", "0",  "爱尔兰" ), new DataInfo("503", "0",  "以色列" ), new DataInfo("504", "0",  "意大利" ), new DataInfo("505", "0",  "日本" ), new DataInfo("506", "0",  "韩国" ), new DataInfo("507", "0",  "科威特" ), new DataInfo("508", "0",  "马来西亚" ), new DataInfo("509", "0",  "荷兰" ), new DataInfo("510", "0",  "新西兰" ), new DataInfo("511", "0",  "挪威" ), new DataInfo("512", "0",  "其他" ), new DataInfo("513", "0",  "巴基斯坦" ), new DataInfo("514", "0",  "波兰" ), new DataInfo("515", "0",  "葡萄牙" ), new DataInfo("516", "0",  "俄罗斯联邦" ), new DataInfo("517", "0",  "沙特阿拉伯" ), new DataInfo("518", "0",  "新加坡" ), new DataInfo("519", "0",  "南非" ), new DataInfo("520", "0",  "西班牙" ), new DataInfo("521", "0",  "瑞典" ), new DataInfo("522", "0",  "瑞士" ), new DataInfo("523", "0",  "泰国" ), new DataInfo("524", "0",  "土耳其" ), new DataInfo("525", "0",  "乌克兰" ), new DataInfo("526", "0",  "阿联酋" ), new DataInfo("527", "0",  "英国" ), new DataInfo("528", "0",  "美国" ), new DataInfo("529", "0",  "越南" ), new DataInfo("913", "0",  "安哥拉" ), new DataInfo("914", "0",  "加纳" ), new DataInfo("915", "0",  "尼日利亚" ), new DataInfo("916", "0",  "坦桑尼亚" ), new DataInfo("917", "0",  "乌干达" ), new DataInfo("918", "0",  "阿尔及利亚" ), new DataInfo("919", "0",  "塞内加尔" ),
                                               new DataInfo("532", "489",  "河北" ), new DataInfo("533", "489",  "山西" ), new DataInfo("534", "489",  "内蒙" ), new DataInfo("534", "489",  "内蒙古" ), new DataInfo("535", "489",  "辽宁" ), new DataInfo("536", "489",  "吉林" ), new DataInfo("537", "489",  "黑龙江" ), new DataInfo("539", "489",  "江苏" ), new DataInfo("540", "489",  "浙江" ), new DataInfo("541", "489",  "安徽" ), new DataInfo("542", "489",  "福建省" ), new DataInfo("542", "489",  "福建" ), new DataInfo("543", "489",  "江西省" ), new DataInfo("543", "489",  "江西" ), new DataInfo("544", "489",  "山东" ), new DataInfo("545", "489",  "河南省" ), new DataInfo("545", "489",  "河南" ), new DataInfo("546", "489",  "湖北" ), new DataInfo("547", "489",  "湖南省" ), new DataInfo("547", "489",  "湖南" ), new DataInfo("548", "489",  "广东" ), new DataInfo("549", "489",  "广西" ), new DataInfo("550", "489",  "海南省" ), new DataInfo("550", "489",  "海南" ), new DataInfo("551", "489",  "重庆" ), new DataInfo("552", "489",  "四川" ), new DataInfo("553", "489",  "贵州省" ), new DataInfo("553", "489",  "贵州" ), new DataInfo("554", "489",  "云南省" ), new DataInfo("554", "489",  "云南" ), new DataInfo("555", "489",  "西藏自治区" ), new DataInfo("555", "489",  "西藏" ), new DataInfo("556", "489",  "陕西" ), new DataInfo("557", "489",  "甘肃省" ), new DataInfo("557", "489",  "甘肃" ), new DataInfo("558", "489",  "青海省" ), new DataInfo("558", "489",  "青海" ), new DataInfo("559", "489",  "宁夏回族自治区" ), new DataInfo("559", "489",  "宁夏" ), new DataInfo("560", "489",  "新疆维吾尔自治区" ), new DataInfo("560", "489",  "新疆" ), new DataInfo("561", "489",  "香港特别行政区" ), new DataInfo("561", "489",  "香港" ), new DataInfo("562", "489",  "澳门特别行政区" ), new DataInfo("562", "489",  "澳门" ), new DataInfo("563", "489",  "台湾省" ), new DataInfo("563", "489",  "台湾" ),
                                               new DataInfo("10050", "532",  "燕郊开发区" ), new DataInfo("10142", "532",  "固安" ), new DataInfo("10143", "532",  "遵化" ), new DataInfo("10167", "532",  "香河" ), new DataInfo("10170", "532",  "三河" ), new DataInfo("910", "533",  "永济市" ), new DataInfo("10082", "533",  "和顺" ), new DataInfo("10031", "534",  "乌审旗" ), new DataInfo("10157", "534",  "满洲里" ), new DataInfo("10023", "535",  "兴城" ), new DataInfo("10070", "535",  "海城" ), new DataInfo("10080", "535",  "昌图" ), new DataInfo("10144", "535",  "开原" ), new DataInfo("10122", "536",  "公主岭" ), new DataInfo("628", "537",  "伊春" ), new DataInfo("629", "537",  "佳木斯" ), new DataInfo("630", "537",  "七台河" ), new DataInfo("631", "537",  "牡丹江" ), new DataInfo("632", "537",  "黑河" ), new DataInfo("633", "537",  "绥化" ), new DataInfo("634", "537",  "大兴安岭" ), new DataInfo("10081", "537",  "安达" ), new DataInfo("10159", "537",  "双城" ), new DataInfo("10160", "537",  "尚志" ), new DataInfo("10161", "537",  "绥芬河" ),
                                               new DataInfo("911", "539",  "太仓市" ), new DataInfo("10017", "539",  "吴江" ), new DataInfo("10028", "539",  "句容" ), new DataInfo("10049", "539",  "宜兴" ), new DataInfo("10051", "539",  "如皋" ), new DataInfo("10114", "539",  "丹阳" ), new DataInfo("10124", "539",  "扬中" ), new DataInfo("10126", "539",  "高邮" ), new DataInfo("10136", "539",  "启东" ), new DataInfo("10149", "539",  "泰兴" ), new DataInfo("10150", "539",  "溧阳" ), new DataInfo("10152", "539",  "盱眙" ), new DataInfo("10155", "539",  "通州" ), new DataInfo("10175", "539",  "金湖" ),
                                               new DataInfo("909", "540",  "玉环县" ), new DataInfo("10004", "540",  "义乌" ), new DataInfo("10052", "540",  "平湖" ), new DataInfo("10055", "540",  "永康" ), new DataInfo("10056", "540",  "东阳" ), new DataInfo("10067", "540",  "嘉善" ), new DataInfo("10085", "540",  "余姚" ), new DataInfo("10086", "540",  "慈溪" ), new DataInfo("10089", "540",  "乐清" ), new DataInfo("10091", "540",  "永嘉" ), new DataInfo("10095", "540",  "萧山" ), new DataInfo("10125", "540",  "临安" ), new DataInfo("10127", "540",  "桐乡" ), new DataInfo("10128", "540",  "瑞安" ), new DataInfo("10129", "540",  "温岭" ), new DataInfo("10130", "540",  "上虞" ), new DataInfo("10131", "540",  "诸暨" ), new DataInfo("10132", "540",  "富阳" ), new DataInfo("10133", "540",  "海宁" ), new DataInfo("10134", "540",  "宁海" ), new DataInfo("10135", "540",  "桐庐" ), new DataInfo("10145", "540",  "三门" ), new DataInfo("10151", "540",  "德清" ), new DataInfo("10154", "540",  "象山" ), new DataInfo("10158", "540",  "方家山" ), new DataInfo("10162", "540",  "淳安" ), new DataInfo("10180", "540",  "龙泉" ),
                                               new DataInfo("10069", "541",  "凤阳" ), new DataInfo("10181", "541",  "广德" ), new DataInfo("10182", "541",  "宿松" ),
                                               new DataInfo("681", "542",  "福州" ), new DataInfo("682", "542",  "厦门" ), new DataInfo("683", "542",  "莆田" ), new DataInfo("684", "542",  "三明" ), new DataInfo("685", "542",  "泉州" ), new DataInfo("686", "542",  "泉港区" ), new DataInfo("687", "542",  "漳州" ), new DataInfo("688", "542",  "南平" ), new DataInfo("689", "542",  "龙岩" ), new DataInfo("690", "542",  "宁德" ), new DataInfo("10020", "542",  "福安" ), new DataInfo("10087", "542",  "长乐" ), new DataInfo("10141", "542",  "福清" ), new DataInfo("10148", "542",  "晋江" ),
                                               new DataInfo("691", "543",  "南昌" ), new DataInfo("692", "543",  "景德镇" ), new DataInfo("693", "543",  "萍乡" ), new DataInfo("694", "543",  "九江" ), new DataInfo("695", "543",  "新余" ), new DataInfo("696", "543",  "鹰潭" ), new DataInfo("697", "543",  "赣州" ), new DataInfo("698", "543",  "吉安" ), new DataInfo("699", "543",  "宜春" ), new DataInfo("700", "543",  "抚州" ), new DataInfo("701", "543",  "上饶" ),
                                               new DataInfo("908", "544",  "章丘" ), new DataInfo("912", "544",  "荣成" ), new DataInfo("10026", "544",  "黄岛" ), new DataInfo("10060", "544",  "乳山" ), new DataInfo("10096", "544",  "城阳" ), new DataInfo("10097", "544",  "即墨" ), new DataInfo("10099", "544",  "肥城" ), new DataInfo("10116", "544",  "兖州" ), new DataInfo("10146", "544",  "海阳" ), new DataInfo("10156", "544",  "胶州" ), new DataInfo("10172", "544",  "胶南" ), new DataInfo("10173", "544",  "平度" ), new DataInfo("10174", "544",  "莱西" ),
                                               new DataInfo("719", "545",  "郑州" ), new DataInfo("720", "545",  "开封" ), new DataInfo("721", "545",  "洛阳" ), new DataInfo("722", "545",  "平顶山" ), new DataInfo("723", "545",  "安阳" ), new DataInfo("724", "545",  "鹤壁" ), new DataInfo("725", "545",  "新乡" ), new DataInfo("726", "545",  "焦作" ), new DataInfo("727", "545",  "濮阳" ), new DataInfo("728", "545",  "许昌" ), new DataInfo("729", "545",  "漯河" ), new DataInfo("730", "545",  "三门峡" ), new DataInfo("731", "545",  "南阳" ), new DataInfo("732", "545",  "商丘" ), new DataInfo("733", "545",  "信阳" ), new DataInfo("734", "545",  "周口" ), new DataInfo("735", "545",  "驻马店" ), new DataInfo("10044", "545",  "济源" ), new DataInfo("10059", "545",  "西平" ), new DataInfo("10137", "545",  "长葛" ),
                                               new DataInfo("10057", "546",  "公安" ), new DataInfo("10139", "546",  "武穴" ), new DataInfo("10140", "546",  "天门" ), new DataInfo("10168", "546",  "仙桃" ), new DataInfo("10169", "546",  "潜江" ), new DataInfo("10171", "546",  "宜城" ), new DataInfo("10179", "546",  "神农架" ),
                                               new DataInfo("749", "547",  "长沙" ), new DataInfo("750", "547",  "株洲" ), new DataInfo("751", "547",  "湘潭" ), new DataInfo("752", "547",  "衡阳" ), new DataInfo("753", "547",  "邵阳" ), new DataInfo("754", "547",  "岳阳" ), new DataInfo("755", "547",  "常德" ), new DataInfo("756", "547",  "张家界" ), new DataInfo("757", "547",  "益阳" ), new DataInfo("758", "547",  "郴州" ), new DataInfo("759", "547",  "永州" ), new DataInfo("760", "547",  "怀化" ), new DataInfo("761", "547",  "娄底" ), new DataInfo("762", "547",  "湘西土家族苗族自治州" ),
                                               new DataInfo("10025", "548",  "顺德" ), new DataInfo("10083", "548",  "番禺" ), new DataInfo("10088", "548",  "增城" ), new DataInfo("10090", "548",  "花都" ), new DataInfo("10112", "548",  "台山" ), new DataInfo("10113", "548",  "普宁" ), new DataInfo("10117", "548",  "南沙开发区" ), new DataInfo("10118", "548",  "开平" ), new DataInfo("10120", "548",  "龙川" ), new DataInfo("10138", "548",  "鹤山" ), new DataInfo("10147", "548",  "从化" ),
                                               new DataInfo("799", "550",  "海口" ), new DataInfo("800", "550",  "三亚" ), new DataInfo("907", "550",  "洋浦市/洋浦经济开发区" ), new DataInfo("10153", "550",  "琼海" ), new DataInfo("10183", "550",  "儋州" ), new DataInfo("10184", "550",  "五指山" ), new DataInfo("10185", "550",  "文昌" ), new DataInfo("10186", "550",  "万宁" ), new DataInfo("10187", "550",  "东方" ), new DataInfo("10188", "550",  "定安" ), new DataInfo("10189", "550",  "屯昌" ), new DataInfo("10190", "550",  "澄迈" ), new DataInfo("10191", "550",  "临高" ), new DataInfo("10192", "550",  "琼中黎族苗族自治县" ), new DataInfo("10193", "550",  "保亭黎族苗族自治县" ), new DataInfo("10194", "550",  "白沙黎族自治县" ), new DataInfo("10195", "550",  "昌江黎族自治县" ), new DataInfo("10196", "550",  "乐东黎族自治县" ), new DataInfo("10197", "550",  "陵水黎族自治县" ),
                                               new DataInfo("10065", "552",  "峨嵋" ), new DataInfo("10104", "552",  "西昌" ),
                                               new DataInfo("822", "553",  "贵阳" ), new DataInfo("823", "553",  "六盘水" ), new DataInfo("824", "553",  "遵义" ), new DataInfo("825", "553",  "安顺" ), new DataInfo("826", "553",  "铜仁" ), new DataInfo("827", "553",  "黔西南布依族苗族自治州" ), new DataInfo("828", "553",  "毕节" ), new DataInfo("829", "553",  "黔东南苗族侗族自治州" ), new DataInfo("830", "553",  "黔南布依族苗族自治州" ),
                                               new DataInfo("831", "554",  "昆明" ), new DataInfo("832", "554",  "曲靖" ), new DataInfo("833", "554",  "玉溪" ), new DataInfo("834", "554",  "保山" ), new DataInfo("835", "554",  "昭通" ), new DataInfo("836", "554",  "楚雄彝族自治州" ), new DataInfo("837", "554",  "红河哈尼族彝族自治州" ), new DataInfo("838", "554",  "文山壮族苗族自治州" ), new DataInfo("839", "554",  "思茅" ), new DataInfo("840", "554",  "西双版纳傣族自治州" ), new DataInfo("841", "554",  "大理白族自治州" ), new DataInfo("842", "554",  "德宏傣族景颇族自治州" ), new DataInfo("843", "554",  "丽江" ), new DataInfo("844", "554",  "怒江傈僳族自治州" ), new DataInfo("845", "554",  "迪庆藏族自治州" ), new DataInfo("846", "554",  "临沧" ), new DataInfo("10163", "554",  "普洱" ),
                                               new DataInfo("847", "555",  "拉萨" ), new DataInfo("848", "555",  "昌都" ), new DataInfo("849", "555",  "山南" ), new DataInfo("850", "555",  "日喀则" ), new DataInfo("851", "555",  "那曲" ), new DataInfo("852", "555",  "阿里" ), new DataInfo("853", "555",  "林芝" ), new DataInfo("10058", "556",  "兴平" ),
                                               new DataInfo("864", "557",  "兰州" ), new DataInfo("865", "557",  "嘉峪关" ), new DataInfo("866", "557",  "金昌" ), new DataInfo("867", "557",  "白银" ), new DataInfo("868", "557",  "天水" ), new DataInfo("869", "557",  "武威" ), new DataInfo("870", "557",  "张掖" ), new DataInfo("871", "557",  "平凉" ), new DataInfo("872", "557",  "酒泉" ), new DataInfo("873", "557",  "庆阳" ), new DataInfo("874", "557",  "定西" ), new DataInfo("875", "557",  "陇南" ), new DataInfo("876", "557",  "临夏回族自治州" ), new DataInfo("877", "557",  "甘南藏族自治州" ),
                                               new DataInfo("878", "558",  "西宁" ), new DataInfo("879", "558",  "海东" ), new DataInfo("880", "558",  "海北藏族自治州" ), new DataInfo("881", "558",  "黄南藏族自治州" ), new DataInfo("882", "558",  "海南藏族自治州" ), new DataInfo("883", "558",  "果洛藏族自治州" ), new DataInfo("884", "558",  "玉树藏族自治州" ), new DataInfo("885", "558",  "海西蒙古族藏族自治州" ),
                                               new DataInfo("886", "559",  "银川" ), new DataInfo("887", "559",  "石嘴山" ), new DataInfo("888", "559",  "吴忠" ), new DataInfo("889", "559",  "固原" ), new DataInfo("906", "559",  "中卫" ),
                                               new DataInfo("890", "560",  "乌鲁木齐" ), new DataInfo("891", "560",  "克拉玛依" ), new DataInfo("892", "560",  "吐鲁番" ), new DataInfo("893", "560",  "哈密" ), new DataInfo("894", "560",  "昌吉回族自治州" ), new DataInfo("895", "560",  "博尔塔拉蒙古自治州" ), new DataInfo("896", "560",  "巴音郭楞蒙古自治州" ), new DataInfo("897", "560",  "阿克苏" ), new DataInfo("898", "560",  "克孜勒苏柯尔克孜自治州" ), new DataInfo("899", "560",  "喀什" ), new DataInfo("900", "560",  "和田" ), new DataInfo("901", "560",  "伊犁哈萨克自治州" ), new DataInfo("902", "560",  "塔城" ), new DataInfo("903", "560",  "阿勒泰" ), new DataInfo("10061", "560",  "石河子" ), new DataInfo("10164", "560",  "奎屯市" ), new DataInfo("10166", "560",  "乌苏" ), new DataInfo("10176", "560",  "阿拉尔" ), new DataInfo("10177", "560",  "图木舒克" ), new DataInfo("10178", "560",  "五家渠" ),
                                               new DataInfo("480", "0",  "国外" ), new DataInfo("489", "0",  "全国" ), new DataInfo("530", "489",  "北京" ), new DataInfo("531", "489",  "天津" ), new DataInfo("532", "489",  "河北省" ), new DataInfo("533", "489",  "山西省" ), new DataInfo("534", "489",  "内蒙古自治区" ), new DataInfo("535", "489",  "辽宁省" ), new DataInfo("536", "489",  "吉林省" ), new DataInfo("537", "489",  "黑龙江省" ), new DataInfo("538", "489",  "上海" ), new DataInfo("539", "489",  "江苏省" ), new DataInfo("540", "489",  "浙江省" ), new DataInfo("541", "489",  "安徽省" ), new DataInfo("544", "489",  "山东省" ), new DataInfo("546", "489",  "湖北省" ), new DataInfo("548", "489",  "广东省" ), new DataInfo("549", "489",  "广西壮族自治区" ), new DataInfo("552", "489",  "四川省" ), new DataInfo("556", "489",  "陕西省" ),
                                               new DataInfo("2001", "530",  "东城区" ), new DataInfo("2002", "530",  "西城区" ), new DataInfo("2003", "530",  "崇文区" ), new DataInfo("2004", "530",  "宣武区" ), new DataInfo("2005", "530",  "海淀区" ), new DataInfo("2006", "530",  "朝阳区" ), new DataInfo("2007", "530",  "丰台区" ), new DataInfo("2008", "530",  "石景山区" ), new DataInfo("2009", "530",  "通州区" ), new DataInfo("2010", "530",  "顺义区" ), new DataInfo("2011", "530",  "房山区" ), new DataInfo("2012", "530",  "大兴区" ), new DataInfo("2013", "530",  "昌平区" ), new DataInfo("2014", "530",  "怀柔区" ), new DataInfo("2015", "530",  "平谷区" ), new DataInfo("2016", "530",  "门头沟区" ), new DataInfo("2017", "530",  "密云县" ), new DataInfo("2018", "530",  "延庆县" ),
                                               new DataInfo("2165", "531",  "和平区" ), new DataInfo("2166", "531",  "河东区" ), new DataInfo("2167", "531",  "河西区" ), new DataInfo("2168", "531",  "南开区" ), new DataInfo("2169", "531",  "河北区" ), new DataInfo("2170", "531",  "红桥区" ), new DataInfo("2171", "531",  "滨海新区" ), new DataInfo("2172", "531",  "东丽区" ), new DataInfo("2173", "531",  "西青区" ), new DataInfo("2174", "531",  "津南区" ), new DataInfo("2175", "531",  "北辰区" ), new DataInfo("2176", "531",  "武清区" ), new DataInfo("2177", "531",  "宝坻区" ), new DataInfo("2178", "531",  "静海县" ), new DataInfo("2179", "531",  "宁河县" ), new DataInfo("2180", "531",  "蓟县" ),
                                               new DataInfo("565", "532",  "石家庄" ), new DataInfo("566", "532",  "唐山" ), new DataInfo("567", "532",  "秦皇岛" ), new DataInfo("568", "532",  "邯郸" ), new DataInfo("569", "532",  "邢台" ), new DataInfo("570", "532",  "保定" ), new DataInfo("571", "532",  "张家口" ), new DataInfo("572", "532",  "承德" ), new DataInfo("573", "532",  "沧州" ), new DataInfo("574", "532",  "廊坊" ), new DataInfo("575", "532",  "衡水" ),
                                               new DataInfo("576", "533",  "太原" ), new DataInfo("577", "533",  "大同" ), new DataInfo("578", "533",  "阳泉" ), new DataInfo("579", "533",  "长治" ), new DataInfo("580", "533",  "晋城" ), new DataInfo("581", "533",  "朔州" ), new DataInfo("582", "533",  "晋中" ), new DataInfo("583", "533",  "运城" ), new DataInfo("584", "533",  "忻州" ), new DataInfo("585", "533",  "临汾" ), new DataInfo("586", "533",  "吕梁" ),
                                               new DataInfo("587", "534",  "呼和浩特" ), new DataInfo("588", "534",  "包头" ), new DataInfo("589", "534",  "乌海" ), new DataInfo("590", "534",  "赤峰" ), new DataInfo("591", "534",  "通辽" ), new DataInfo("592", "534",  "鄂尔多斯" ), new DataInfo("593", "534",  "呼伦贝尔" ), new DataInfo("594", "534",  "兴安盟" ), new DataInfo("595", "534",  "锡林郭勒盟" ), new DataInfo("596", "534",  "乌兰察布" ), new DataInfo("597", "534",  "巴彦淖尔" ), new DataInfo("598", "534",  "阿拉善盟" ),
                                               new DataInfo("599", "535",  "沈阳" ), new DataInfo("600", "535",  "大连" ), new DataInfo("601", "535",  "鞍山" ), new DataInfo("602", "535",  "抚顺" ), new DataInfo("603", "535",  "本溪" ), new DataInfo("604", "535",  "丹东" ), new DataInfo("605", "535",  "锦州" ), new DataInfo("606", "535",  "营口" ), new DataInfo("607", "535",  "阜新" ), new DataInfo("608", "535",  "辽阳" ), new DataInfo("609", "535",  "盘锦" ), new DataInfo("610", "535",  "铁岭" ), new DataInfo("611", "535",  "朝阳" ), new DataInfo("612", "535",  "葫芦岛" ),
                                               new DataInfo("613", "536",  "长春" ), new DataInfo("614", "536",  "吉林" ), new DataInfo("614", "536",  "吉林市" ), new DataInfo("615", "536",  "四平" ), new DataInfo("616", "536",  "辽源" ), new DataInfo("617", "536",  "通化" ), new DataInfo("618", "536",  "白山" ), new DataInfo("619", "536",  "松原" ), new DataInfo("620", "536",  "白城" ), new DataInfo("621", "536",  "延边朝鲜族自治州" ),
                                               new DataInfo("622", "537",  "哈尔滨" ), new DataInfo("623", "537",  "齐齐哈尔" ), new DataInfo("624", "537",  "鸡西" ), new DataInfo("625", "537",  "鹤岗" ), new DataInfo("626", "537",  "双鸭山" ), new DataInfo("627", "537",  "大庆" ),
                                               new DataInfo("2019", "538",  "黄浦区" ), new DataInfo("2021", "538",  "徐汇区" ), new DataInfo("2022", "538",  "长宁区" ), new DataInfo("2023", "538",  "静安区" ), new DataInfo("2024", "538",  "普陀区" ), new DataInfo("2025", "538",  "闸北区" ), new DataInfo("2026", "538",  "虹口区" ), new DataInfo("2027", "538",  "杨浦区" ), new DataInfo("2028", "538",  "闵行区" ), new DataInfo("2029", "538",  "宝山区" ), new DataInfo("2030", "538",  "嘉定区" ), new DataInfo("2031", "538",  "浦东新区" ), new DataInfo("2032", "538",  "金山区" ), new DataInfo("2033", "538",  "松江区" ), new DataInfo("2034", "538",  "青浦区" ), new DataInfo("2035", "538",  "奉贤区" ), new DataInfo("2036", "538",  "崇明县" ),
                                               new DataInfo("635", "539",  "南京" ), new DataInfo("636", "539",  "无锡" ), new DataInfo("637", "539",  "徐州" ), new DataInfo("638", "539",  "常州" ), new DataInfo("639", "539",  "苏州" ), new DataInfo("640", "539",  "昆山" ), new DataInfo("641", "539",  "南通" ), new DataInfo("642", "539",  "连云港" ), new DataInfo("643", "539",  "淮安" ), new DataInfo("644", "539",  "盐城" ), new DataInfo("645", "539",  "扬州" ), new DataInfo("646", "539",  "镇江" ), new DataInfo("647", "539",  "泰州" ), new DataInfo("648", "539",  "宿迁" ), new DataInfo("649", "539",  "靖江" ), new DataInfo("650", "539",  "常熟" ), new DataInfo("651", "539",  "江阴" ), new DataInfo("652", "539",  "张家港" ),
                                               new DataInfo("653", "540",  "杭州" ), new DataInfo("654", "540",  "宁波" ), new DataInfo("655", "540",  "温州" ), new DataInfo("656", "540",  "嘉兴" ), new DataInfo("657", "540",  "湖州" ), new DataInfo("658", "540",  "绍兴" ), new DataInfo("659", "540",  "金华" ), new DataInfo("660", "540",  "衢州" ), new DataInfo("661", "540",  "舟山" ), new DataInfo("662", "540",  "台州" ), new DataInfo("663", "540",  "丽水" ),
                                               new DataInfo("664", "541",  "合肥" ), new DataInfo("665", "541",  "芜湖" ), new DataInfo("666", "541",  "蚌埠" ), new DataInfo("667", "541",  "淮南" ), new DataInfo("668", "541",  "马鞍山" ), new DataInfo("669", "541",  "淮北" ), new DataInfo("670", "541",  "铜陵" ), new DataInfo("671", "541",  "安庆" ), new DataInfo("672", "541",  "黄山" ), new DataInfo("673", "541",  "滁州" ), new DataInfo("674", "541",  "阜阳" ), new DataInfo("675", "541",  "宿州" ), new DataInfo("676", "541",  "巢湖" ), new DataInfo("677", "541",  "六安" ), new DataInfo("678", "541",  "亳州" ), new DataInfo("679", "541",  "池州" ), new DataInfo("680", "541",  "宣城" ),
                                               new DataInfo("702", "544",  "济南" ), new DataInfo("703", "544",  "青岛" ), new DataInfo("704", "544",  "淄博" ), new DataInfo("705", "544",  "枣庄" ), new DataInfo("706", "544",  "东营" ), new DataInfo("707", "544",  "烟台" ), new DataInfo("708", "544",  "潍坊" ), new DataInfo("709", "544",  "济宁" ), new DataInfo("710", "544",  "泰安" ), new DataInfo("711", "544",  "威海" ), new DataInfo("712", "544",  "日照" ), new DataInfo("713", "544",  "莱芜" ), new DataInfo("714", "544",  "临沂" ), new DataInfo("715", "544",  "德州" ), new DataInfo("716", "544",  "聊城" ), new DataInfo("717", "544",  "滨州" ), new DataInfo("718", "544",  "菏泽" ),
                                               new DataInfo("736", "546",  "武汉" ), new DataInfo("737", "546",  "黄石" ), new DataInfo("738", "546",  "十堰" ), new DataInfo("739", "546",  "宜昌" ), new DataInfo("740", "546",  "襄阳" ), new DataInfo("741", "546",  "鄂州" ), new DataInfo("742", "546",  "荆门" ), new DataInfo("743", "546",  "孝感" ), new DataInfo("744", "546",  "荆州" ), new DataInfo("745", "546",  "黄冈" ), new DataInfo("746", "546",  "咸宁" ), new DataInfo("747", "546",  "随州" ), new DataInfo("748", "546",  "恩施土家族苗族自治州" ),
                                               new DataInfo("763", "548",  "广州" ), new DataInfo("764", "548",  "韶关" ), new DataInfo("765", "548",  "深圳" ), new DataInfo("766", "548",  "珠海" ), new DataInfo("767", "548",  "汕头" ), new DataInfo("768", "548",  "佛山" ), new DataInfo("769", "548",  "江门" ), new DataInfo("770", "548",  "湛江" ), new DataInfo("771", "548",  "茂名" ), new DataInfo("772", "548",  "肇庆" ), new DataInfo("773", "548",  "惠州" ), new DataInfo("774", "548",  "梅州" ), new DataInfo("775", "548",  "汕尾" ), new DataInfo("776", "548",  "河源" ), new DataInfo("777", "548",  "阳江" ), new DataInfo("778", "548",  "清远" ), new DataInfo("779", "548",  "东莞" ), new DataInfo("780", "548",  "中山" ), new DataInfo("781", "548",  "潮州" ), new DataInfo("782", "548",  "揭阳" ), new DataInfo("783", "548",  "云浮" ), new DataInfo("784", "548",  "南海区" ),
                                               new DataInfo("785", "549",  "南宁" ), new DataInfo("786", "549",  "柳州" ), new DataInfo("787", "549",  "桂林" ), new DataInfo("788", "549",  "梧州" ), new DataInfo("789", "549",  "北海" ), new DataInfo("790", "549",  "防城港" ), new DataInfo("791", "549",  "钦州" ), new DataInfo("792", "549",  "贵港" ), new DataInfo("793", "549",  "玉林" ), new DataInfo("794", "549",  "百色" ), new DataInfo("795", "549",  "贺州" ), new DataInfo("796", "549",  "河池" ), new DataInfo("904", "549",  "来宾" ), new DataInfo("905", "549",  "崇左" ),
                                               new DataInfo("2312", "551",  "渝中区" ), new DataInfo("2313", "551",  "江北区" ), new DataInfo("2314", "551",  "南岸区" ), new DataInfo("2315", "551",  "沙坪坝区" ), new DataInfo("2316", "551",  "九龙坡区" ), new DataInfo("2317", "551",  "大渡口区" ), new DataInfo("2318", "551",  "渝北区" ), new DataInfo("2319", "551",  "巴南区" ), new DataInfo("2320", "551",  "北碚区" ), new DataInfo("2321", "551",  "万州区" ), new DataInfo("2322", "551",  "黔江区" ), new DataInfo("2323", "551",  "永川区" ), new DataInfo("2324", "551",  "涪陵区" ), new DataInfo("2325", "551",  "长寿区" ), new DataInfo("2326", "551",  "江津区" ), new DataInfo("2327", "551",  "合川区" ), new DataInfo("2328", "551",  "双桥区" ), new DataInfo("2329", "551",  "万盛区" ), new DataInfo("2330", "551",  "南川区" ), new DataInfo("2331", "551",  "荣昌县" ), new DataInfo("2332", "551",  "大足县" ), new DataInfo("2333", "551",  "壁山县" ), new DataInfo("2334", "551",  "铜梁县" ), new DataInfo("2335", "551",  "潼南县" ), new DataInfo("2336", "551",  "綦江县" ), new DataInfo("2337", "551",  "忠县" ), new DataInfo("2338", "551",  "开县" ), new DataInfo("2339", "551",  "云阳县" ), new DataInfo("2340", "551",  "梁平县" ), new DataInfo("2341", "551",  "垫江县" ), new DataInfo("2342", "551",  "丰都县" ), new DataInfo("2343", "551",  "奉节县" ), new DataInfo("2344", "551",  "巫山县" ), new DataInfo("2345", "551",  "巫溪县" ), new DataInfo("2346", "551",  "城口县" ), new DataInfo("2347", "551",  "武隆县" ), new DataInfo("2348", "551",  "石柱县" ), new DataInfo("2349", "551",  "秀山县" ), new DataInfo("2350", "551",  "酉阳县" ), new DataInfo("2351", "551",  "彭水县" ), new DataInfo("2360", "551",  "北部新区" ), new DataInfo("2433", "551",  "石柱土家族自治县" ), new DataInfo("2434", "551",  "秀山土家族苗族自治县" ), new DataInfo("2435", "551",  "酉阳土家族苗族自治县" ), new DataInfo("2436", "551",  "彭水苗族土家族自治县" ),
                                               new DataInfo("801", "552",  "成都" ), new DataInfo("802", "552",  "自贡" ), new DataInfo("803", "552",  "攀枝花" ), new DataInfo("804", "552",  "泸州" ), new DataInfo("805", "552",  "德阳" ), new DataInfo("806", "552",  "绵阳" ), new DataInfo("807", "552",  "广元" ), new DataInfo("808", "552",  "遂宁" ), new DataInfo("809", "552",  "内江" ), new DataInfo("810", "552",  "乐山" ), new DataInfo("811", "552",  "南充" ), new DataInfo("812", "552",  "眉山" ), new DataInfo("813", "552",  "宜宾" ), new DataInfo("814", "552",  "广安" ), new DataInfo("815", "552",  "达州" ), new DataInfo("816", "552",  "雅安" ), new DataInfo("817", "552",  "巴中" ), new DataInfo("818", "552",  "资阳" ), new DataInfo("819", "552",  "阿坝藏族羌族自治州" ), new DataInfo("820", "552",  "甘孜藏族自治州" ), new DataInfo("821", "552",  "凉山彝族自治州" ),
                                               new DataInfo("854", "556",  "西安" ), new DataInfo("855", "556",  "铜川" ), new DataInfo("856", "556",  "宝鸡" ), new DataInfo("857", "556",  "咸阳" ), new DataInfo("858", "556",  "渭南" ), new DataInfo("859", "556",  "延安" ), new DataInfo("860", "556",  "汉中" ), new DataInfo("861", "556",  "榆林" ), new DataInfo("862", "556",  "安康" ), new DataInfo("863", "556",  "商洛" ),
                                               new DataInfo("2288", "565",  "长安区" ), new DataInfo("2289", "565",  "桥东区" ), new DataInfo("2290", "565",  "桥西区" ), new DataInfo("2291", "565",  "新华区" ), new DataInfo("2292", "565",  "裕华区" ), new DataInfo("2293", "565",  "东开发区" ), new DataInfo("2294", "565",  "井陉矿区" ), new DataInfo("2295", "565",  "辛集市" ), new DataInfo("2296", "565",  "藁城市" ), new DataInfo("2297", "565",  "晋州市" ), new DataInfo("2298", "565",  "新乐市" ), new DataInfo("2299", "565",  "鹿泉市" ), new DataInfo("2300", "565",  "正定县" ), new DataInfo("2301", "565",  "平山县" ), new DataInfo("2302", "565",  "元氏县" ), new DataInfo("2412", "565",  "栾城县" ), new DataInfo("2413", "565",  "行唐县" ), new DataInfo("2414", "565",  "灵寿县" ), new DataInfo("2415", "565",  "深泽县" ), new DataInfo("2416", "565",  "无极县" ), new DataInfo("2417", "565",  "赵县" ), new DataInfo("2418", "565",  "高邑县" ), new DataInfo("2419", "565",  "赞皇县" ), new DataInfo("2420", "565",  "井陉县" ),
                                               new DataInfo("2126", "599",  "和平区" ), new DataInfo("2127", "599",  "沈河区" ), new DataInfo("2128", "599",  "皇姑区" ), new DataInfo("2129", "599",  "大东区" ), new DataInfo("2130", "599",  "铁西区" ), new DataInfo("2132", "599",  "东陵区" ), new DataInfo("2133", "599",  "于洪区" ), new DataInfo("2134", "599",  "沈北新区" ), new DataInfo("2135", "599",  "苏家屯区" ), new DataInfo("2382", "599",  "棋盘山开发区" ), new DataInfo("2383", "599",  "新民市" ), new DataInfo("2384", "599",  "辽中县" ), new DataInfo("2385", "599",  "康平县" ), new DataInfo("2386", "599",  "法库县" ),
                                               new DataInfo("2181", "600",  "西岗区" ), new DataInfo("2182", "600",  "中山区" ), new DataInfo("2183", "600",  "沙河口区" ), new DataInfo("2184", "600",  "甘井子区" ), new DataInfo("2185", "600",  "高新园区" ), new DataInfo("2186", "600",  "开发区" ), new DataInfo("2187", "600",  "旅顺口区" ), new DataInfo("2188", "600",  "金州区" ), new DataInfo("2394", "600",  "普兰店市" ), new DataInfo("2395", "600",  "瓦房店市" ), new DataInfo("2396", "600",  "庄河市" ), new DataInfo("2397", "600",  "长海县" ), new DataInfo("2398", "600",  "长兴岛" ),
                                               new DataInfo("2140", "613",  "南关区" ), new DataInfo("2141", "613",  "宽城区" ), new DataInfo("2142", "613",  "朝阳区" ), new DataInfo("2143", "613",  "二道区" ), new DataInfo("2144", "613",  "绿园区" ), new DataInfo("2145", "613",  "高新开发区" ), new DataInfo("2146", "613",  "经济开发区" ), new DataInfo("2147", "613",  "汽车产业开发区" ), new DataInfo("2148", "613",  "双阳区" ), new DataInfo("2387", "613",  "榆树市" ), new DataInfo("2388", "613",  "九台市" ), new DataInfo("2389", "613",  "德惠市" ), new DataInfo("2390", "613",  "农安县" ),
                                               new DataInfo("2270", "622",  "南岗区" ), new DataInfo("2271", "622",  "道里区" ), new DataInfo("2272", "622",  "道外区" ), new DataInfo("2273", "622",  "香坊区" ), new DataInfo("2274", "622",  "松北区" ), new DataInfo("2275", "622",  "平房区" ), new DataInfo("2276", "622",  "呼兰区" ), new DataInfo("2277", "622",  "阿城区" ), new DataInfo("2424", "622",  "五常市" ), new DataInfo("2426", "622",  "方正县" ), new DataInfo("2427", "622",  "依兰县" ), new DataInfo("2428", "622",  "宾\u3000县" ), new DataInfo("2429", "622",  "巴彦县" ), new DataInfo("2430", "622",  "木兰县" ), new DataInfo("2431", "622",  "通河县" ), new DataInfo("2432", "622",  "延寿县" ),
                                               new DataInfo("2084", "635",  "玄武区" ), new DataInfo("2085", "635",  "白下区" ), new DataInfo("2086", "635",  "秦淮区" ), new DataInfo("2087", "635",  "建邺区" ), new DataInfo("2088", "635",  "鼓楼区" ), new DataInfo("2089", "635",  "下关区" ), new DataInfo("2090", "635",  "浦口区" ), new DataInfo("2091", "635",  "六合区" ), new DataInfo("2092", "635",  "栖霞区" ), new DataInfo("2093", "635",  "雨花台区" ), new DataInfo("2094", "635",  "江宁区" ), new DataInfo("2095", "635",  "溧水县" ), new DataInfo("2096", "635",  "高淳县" ),
                                               new DataInfo("2212", "639",  "金阊区" ), new DataInfo("2213", "639",  "沧浪区" ), new DataInfo("2214", "639",  "平江区" ), new DataInfo("2215", "639",  "虎丘区" ), new DataInfo("2216", "639",  "吴中区" ), new DataInfo("2217", "639",  "相城区" ), new DataInfo("2218", "639",  "工业园区" ), new DataInfo("2404", "639",  "高新区" ),
                                               new DataInfo("2233", "653",  "上城区" ), new DataInfo("2234", "653",  "下城区" ), new DataInfo("2235", "653",  "江干区" ), new DataInfo("2236", "653",  "拱墅区" ), new DataInfo("2237", "653",  "西湖区" ), new DataInfo("2238", "653",  "滨江区" ), new DataInfo("2239", "653",  "萧山区" ), new DataInfo("2240", "653",  "余杭区" ), new DataInfo("2241", "653",  "桐庐县" ), new DataInfo("2242", "653",  "淳安县" ), new DataInfo("2409", "653",  "建德市" ),
                                               new DataInfo("2352", "664",  "庐阳区" ), new DataInfo("2353", "664",  "瑶海区" ), new DataInfo("2354", "664",  "蜀山区" ), new DataInfo("2355", "664",  "包河区" ), new DataInfo("2356", "664",  "经济技术开发区" ), new DataInfo("2357", "664",  "滨湖新区" ), new DataInfo("2358", "664",  "新站综合开发试验区" ), new DataInfo("2359", "664",  "高新区" ), new DataInfo("2437", "664",  "政务文化新区" ), new DataInfo("2438", "664",  "北城新区" ),
                                               new DataInfo("2251", "681",  "鼓楼区" ), new DataInfo("2252", "681",  "台江区" ), new DataInfo("2253", "681",  "仓山区" ), new DataInfo("2254", "681",  "马尾区" ), new DataInfo("2255", "681",  "晋安区" ), new DataInfo("2256", "681",  "闽侯县" ), new DataInfo("2257", "681",  "罗源县" ), new DataInfo("2258", "681",  "连江县" ), new DataInfo("2259", "681",  "永泰县" ), new DataInfo("2260", "681",  "闽清县" ), new DataInfo("2261", "681",  "平潭县" ),
                                               new DataInfo("2264", "682",  "思明区" ), new DataInfo("2265", "682",  "湖里区" ), new DataInfo("2266", "682",  "集美区" ), new DataInfo("2267", "682",  "海沧区" ), new DataInfo("2268", "682",  "同安区" ), new DataInfo("2269", "682",  "翔安区" ),
                                               new DataInfo("2097", "702",  "市中区" ), new DataInfo("2098", "702",  "历下区" ), new DataInfo("2099", "702",  "天桥区" ), new DataInfo("2100", "702",  "槐荫区" ), new DataInfo("2101", "702",  "历城区" ), new DataInfo("2102", "702",  "长清区" ), new DataInfo("2103", "702",  "平阴县" ), new DataInfo("2104", "702",  "济阳县" ), new DataInfo("2105", "702",  "商河县" ), new DataInfo("2376", "702",  "高新区" ),
                                               new DataInfo("2153", "703",  "市南区" ), new DataInfo("2154", "703",  "市北区" ), new DataInfo("2155", "703",  "四方区" ), new DataInfo("2156", "703",  "李沧区" ), new DataInfo("2157", "703",  "黄岛区" ), new DataInfo("2158", "703",  "崂山区" ), new DataInfo("2159", "703",  "城阳区" ), new DataInfo("2160", "703",  "胶州市" ), new DataInfo("2161", "703",  "即墨市" ), new DataInfo("2162", "703",  "平度市" ), new DataInfo("2163", "703",  "胶南市" ), new DataInfo("2164", "703",  "莱西市" ), new DataInfo("2391", "703",  "保税区" ), new DataInfo("2392", "703",  "青岛经济技术开发区" ), new DataInfo("2393", "703",  "青岛高新技术产业开发区" ),
                                               new DataInfo("2194", "719",  "中原区" ), new DataInfo("2195", "719",  "二七区" ), new DataInfo("2196", "719",  "管城区" ), new DataInfo("2197", "719",  "金水区" ), new DataInfo("2198", "719",  "惠济区" ), new DataInfo("2199", "719",  "郑东新区" ), new DataInfo("2203", "719",  "经开区" ), new DataInfo("2204", "719",  "高新区" ), new DataInfo("2205", "719",  "上街区" ), new DataInfo("2399", "719",  "新郑市" ), new DataInfo("2400", "719",  "登封市" ), new DataInfo("2401", "719",  "新密市" ), new DataInfo("2402", "719",  "荥阳市" ), new DataInfo("2403", "719",  "中牟县" ),
                                               new DataInfo("2057", "736",  "江岸区" ), new DataInfo("2058", "736",  "江汉区" ), new DataInfo("2059", "736",  "硚口区" ), new DataInfo("2060", "736",  "汉阳区" ), new DataInfo("2061", "736",  "武昌区" ), new DataInfo("2062", "736",  "青山区" ), new DataInfo("2063", "736",  "洪山区" ), new DataInfo("2064", "736",  "蔡甸区" ), new DataInfo("2065", "736",  "东西湖区" ), new DataInfo("2066", "736",  "汉南区" ), new DataInfo("2067", "736",  "江夏区" ), new DataInfo("2068", "736",  "黄陂区" ), new DataInfo("2069", "736",  "新洲区" ), new DataInfo("2365", "736",  "武汉经济技术开发区" ), new DataInfo("2366", "736",  "东湖新技术开发区" ), new DataInfo("2367", "736",  "武汉吴家山经济技术开发区" ),
                                               new DataInfo("2224", "749",  "芙蓉区" ), new DataInfo("2225", "749",  "天心区" ), new DataInfo("2226", "749",  "岳麓区" ), new DataInfo("2227", "749",  "开福区" ), new DataInfo("2228", "749",  "雨花区" ), new DataInfo("2405", "749",  "望城区" ), new DataInfo("2406", "749",  "长沙县" ), new DataInfo("2407", "749",  "宁乡县" ), new DataInfo("2408", "749",  "浏阳市" ),
                                               new DataInfo("2045", "763",  "越秀区" ), new DataInfo("2046", "763",  "海珠区" ), new DataInfo("2047", "763",  "荔湾区" ), new DataInfo("2048", "763",  "天河区" ), new DataInfo("2049", "763",  "白云区" ), new DataInfo("2050", "763",  "黄埔区" ), new DataInfo("2051", "763",  "番禺区" ), new DataInfo("2052", "763",  "花都区" ), new DataInfo("2053", "763",  "萝岗区" ), new DataInfo("2054", "763",  "南沙区" ),
                                               new DataInfo("2037", "765",  "福田区" ), new DataInfo("2038", "765",  "罗湖区" ), new DataInfo("2039", "765",  "南山区" ), new DataInfo("2040", "765",  "盐田区" ), new DataInfo("2041", "765",  "宝安区" ), new DataInfo("2042", "765",  "龙岗区" ), new DataInfo("2043", "765",  "坪山新区" ), new DataInfo("2044", "765",  "光明新区" ), new DataInfo("2361", "765",  "龙华新区" ), new DataInfo("2362", "765",  "大鹏新区" ),
                                               new DataInfo("2246", "773",  "惠城区" ), new DataInfo("2247", "773",  "惠阳区" ),
                                               new DataInfo("2107", "801",  "青羊区" ), new DataInfo("2108", "801",  "锦江区" ), new DataInfo("2109", "801",  "金牛区" ), new DataInfo("2110", "801",  "武侯区" ), new DataInfo("2111", "801",  "成华区" ), new DataInfo("2112", "801",  "龙泉驿区" ), new DataInfo("2113", "801",  "青白江区" ), new DataInfo("2114", "801",  "新都区" ), new DataInfo("2115", "801",  "温江区" ), new DataInfo("2116", "801",  "双流县" ), new DataInfo("2117", "801",  "郫县" ), new DataInfo("2118", "801",  "金堂县" ), new DataInfo("2119", "801",  "大邑县" ), new DataInfo("2120", "801",  "蒲江县" ), new DataInfo("2121", "801",  "新津县" ), new DataInfo("2377", "801",  "邛崃市" ), new DataInfo("2378", "801",  "崇州市" ), new DataInfo("2379", "801",  "彭州市" ), new DataInfo("2380", "801",  "都江堰市" ), new DataInfo("2381", "801",  "高新区" ),
                                               new DataInfo("2070", "854",  "新城区" ), new DataInfo("2071", "854",  "碑林区" ), new DataInfo("2072", "854",  "莲湖区" ), new DataInfo("2073", "854",  "雁塔区" ), new DataInfo("2074", "854",  "未央区" ), new DataInfo("2075", "854",  "灞桥区" ), new DataInfo("2076", "854",  "长安区" ), new DataInfo("2077", "854",  "阎良区" ), new DataInfo("2078", "854",  "临潼区" ), new DataInfo("2079", "854",  "蓝田县" ), new DataInfo("2080", "854",  "周至县" ), new DataInfo("2081", "854",  "户县" ), new DataInfo("2082", "854",  "高陵县" ), new DataInfo("2083", "854",  "沣渭新区" ), new DataInfo("2368", "854",  "高新技术产业开发区" ), new DataInfo("2369", "854",  "经济技术开发区" ), new DataInfo("2370", "854",  "曲江新区" ), new DataInfo("2371", "854",  "浐灞生态区" ), new DataInfo("2372", "854",  "阎良国家航空高新技术产业基地" ), new DataInfo("2373", "854",  "西安国家民用航天产业基地" ), new DataInfo("2374", "854",  "国际港务区" )
                     };

            // The lookup table is built once per process in the static constructor and shared by
            // all instances.
            locationHelper = new DataInfoHelper(locationDataInfos);
        }

        #endregion


        #region public members

        /// <summary>
        /// Root of the basic-info block. Every summary lookup in GetResume is relative to it, and
        /// IsValid depends only on it being non-null.
        /// </summary>
        private HtmlNode summaryNode;
        /// <summary>
        /// The work_exps div, or null when the page lacks it. In that case GetResume stores an
        /// empty Experiences array.
        /// </summary>
        private HtmlNode experienceContentNode;
        /// <summary>
        /// The educations div, or null when absent. A null here gives an empty Educations array.
        /// </summary>
        private HtmlNode educationContentNode;
        /// <summary>
        /// Element with class huntingInfo. When it is null, GetResume never assigns
        /// DesiredLocations.
        /// </summary>
        private HtmlNode huntingContentNode;

        /// <summary>
        /// Load and parse html text.
        /// </summary>
        /// <param name="html"></param>
        public void Load(string html)
        {
            // HtmlAgilityPack tolerates malformed markup, so a broken page normally still loads.
            // Sections it cannot find simply come back as null nodes from the XPath queries.
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);

            // Each Load replaces all four section nodes, so results from an earlier page never mix
            // with a later one.
            GetNodes(htmlDocument.DocumentNode);
        }

        /// <summary>
        /// Load and parse html file.
        /// </summary>
        /// <param name="file">file to load</param>
        /// <param name="encoding">text encoding</param>
        public void Load(string file, Encoding encoding)
        {
            // The encoding has to match how the page was saved, or the Chinese labels and regex
            // literals will not match.
            string html = File.ReadAllText(file, encoding);
            // The whole file is read into memory before parsing. File-system errors such as a
            // missing file are thrown by File.ReadAllText before any field is touched, so the
            // previous page's nodes stay in place.
            Load(html);
        }

        /// <summary>
        /// Runs four XPath queries from the document root and stores each result as is, including
        /// null when SelectSingleNode finds nothing. In the summary query, [1] applies to each
        /// parent's list of matching child divs, so the result is the first div, in document order,
        /// that is first among its matching siblings. contains() is a substring test, so any class
        /// containing sc-htpNat counts. The hunting query needs the class attribute to equal
        /// huntingInfo exactly, and it may find that element under any sc-htpNat div, not only the
        /// one chosen as the summary.
        /// </summary>
        private void GetNodes(HtmlNode documentNode)
        {
            //工作经历、工作经验、教育背景、当前公司
            experienceContentNode = documentNode.SelectSingleNode("//div[@id='work_exps']");

            //教育背景
            educationContentNode = documentNode.SelectSingleNode("//div[@id='educations']");

            //基本信息(姓名、单位、职位、工作年限、年龄、手机、邮箱)
            summaryNode = documentNode.SelectSingleNode("//div[contains(@class,'sc-htpNat')][1]");

            //期望职位
            huntingContentNode = documentNode.SelectSingleNode("//div[contains(@class,'sc-htpNat')]//*[@class='huntingInfo']");
        }

        /// <summary>
        /// Get the resume
        /// </summary>
        /// <returns>Resume info">Resume</returns>   
        public Resume GetResume()
        {
            // Without a summary node, no resume is produced and the caller receives null.
            if (!IsValid)
                return null;
            // A new Resume is built on every call, so two calls after one Load give independent
            // objects with the same content. The exception is Birthdate, which depends on the
            // current date.
            Resume resume = new Resume();
            //简历的标题
            resume.ResumeName = "简历名称";
            // The page carries no update time or resume code, so fixed placeholder values are
            // used.
            resume.RecentUpdated = DateTime.MinValue;
            resume.ResumeCode = string.Empty;

            // A null hunting node gives an empty string here, so the location block is skipped and
            // DesiredLocations is never assigned.
            string huntingInfo = GetUserInfoValue(huntingContentNode);
            if (!string.IsNullOrEmpty(huntingInfo))
            {
                // The hunting text is split on the middle dot '·', and the second piece is read as
                // the desired location. With no dot present, the location is left unset.
                string[] arr = huntingInfo.Split('·');
                // For example, "产品经理·北京" splits into two pieces and "北京" is looked up. The pieces
                // are not trimmed, so surrounding spaces reach the lookup unchanged, and any third
                // or later piece is ignored.
                if (arr.Length > 1)
                {
                    // Only the first location the helper finds is kept, and the result is empty
                    // when nothing matches. The value is stored in DesiredLocations.
                    string desirableLocation = GetLocationsByText(arr[1]);
                    // The array always has exactly one element, which is the empty string when
                    // nothing matched.
                    resume.DesiredLocations = new[] { desirableLocation };
                }
            }

            // Each summary query starts with ".//", so it searches only inside summaryNode,
            // whereas a bare "//" would search the whole page. contains() is a substring test, so
            // a class such as "username" also satisfies 'name'.
            var nameNode = summaryNode.SelectSingleNode(".//p[contains(@class,'name')]");
            // A missing name node gives an empty Name rather than null.
            resume.Name = GetUserInfoValue(nameNode);

            HtmlNode companyNode = summaryNode.SelectSingleNode(".//div[contains(@class,'company')]");

            HtmlNode positionNode = summaryNode.SelectSingleNode(".//div[contains(@class,'position')]");

            // Text like "10年以上" gives 10, since only the first digit run is taken and the
            // qualifier after it is dropped.
            HtmlNode yearsNode = summaryNode.SelectSingleNode(".//span[contains(@class,'work-time-str')]");
            String yearsStr = GetUserInfoValue(yearsNode);                                  //工作年限
            // GetUserInfoValue never returns null, so a missing node yields an empty string, the
            // match fails, and YearsExperiences keeps its default.
            if (yearsExperiencesRegex.IsMatch(yearsStr))
            {
                // Match repeats the search IsMatch already ran, and both find the same leftmost
                // run. Convert.ToInt32 throws an OverflowException if the run is longer than int
                // allows, for example eleven nines.
                Match match = yearsExperiencesRegex.Match(yearsStr);
                // Group 0 is the whole match, which here equals the first run of digits. For
                // example, "5年" gives 5. Only the first number in the text is used.
                resume.YearsExperiences = Convert.ToInt32(match.Groups[0].Value);
            }

            HtmlNode educationNode = summaryNode.SelectSingleNode(".//span[contains(@class,'degree-str')]");

            HtmlNode ageNode = summaryNode.SelectSingleNode(".//span[contains(@class,'age')]");                            //过滤掉26周岁
            // Empty when the age span is missing, in which case Birthdate is not assigned at all.
            String ageString = GetUserInfoValue(ageNode);
            // The test runs on the trimmed text but Match runs on the untrimmed text. Both find
            // the same first digit run, because trimming only removes surrounding whitespace.
            if (yearsExperiencesRegex.IsMatch(ageString.Trim()))
            {
                // The digit run goes through int.Parse, so a value beyond int range throws there.
                // DateTime.Now.AddYears throws ArgumentOutOfRangeException if the result would
                // fall below year 1, which happens for any age larger than the current year
                // number. With an age of 30, year becomes the current year minus 30.
                Match match = yearsExperiencesRegex.Match(ageString);
                // Age is converted to a birth year by subtracting whole years from the current
                // date, so the year can be off by one depending on whether the birthday has
                // passed. For example, an age of 26 read in 2020 always gives 2019 - 26 + 1 = ...
                // no, it gives 2020 - 26 = 1994, whatever the real birthday.
                int year = DateTime.Now.AddYears(0 - int.Parse(match.Groups[0].Value)).Year;    //There will be some bias.
                // The month is taken from the current date, not from the resume, so every parsed
                // birthdate carries the month the parser ran in.
                int month = DateTime.Now.Month;
                // Year and month are passed as strings. The month is 1 to 12 with no leading zero,
                // for example "3".
                resume.Birthdate = Birthdate.FromString(year.ToString(), month.ToString());
            }

            // The phone text is stored as shown on the page. Inner spaces or dashes are kept, and
            // only the ends are trimmed.
            HtmlNode mobileNode = summaryNode.SelectSingleNode(".//p[contains(@class,'telephone')]");
            resume.MobilePhoneNumber = GetUserInfoValue(mobileNode);

            // The address is stored without any format check. Empty when the mailbox paragraph is
            // missing.
            HtmlNode emailNode = summaryNode.SelectSingleNode(".//p[contains(@class,'mailbox')]");
            resume.Email = GetUserInfoValue(emailNode);

            //解析工作经历部分，获取工作时间、公司名称、职位名称
            if (experienceContentNode != null)
            {
                // Child divs of every div except those with the exact class "sc-bdVaJa iByMJS" are
                // treated as job entries. Entries that fail date parsing are dropped.
                HtmlNodeCollection experienceNodes = experienceContentNode.SelectNodes(@".//div[not(@class='sc-bdVaJa iByMJS')]/div");
                // The XPath above excludes a parent div only when its whole class attribute equals
                // that string. A div with no class attribute, or with the same classes in another
                // order, still qualifies, and the pattern reaches child divs at any depth below
                // work_exps.
                List<Experience> experiences = new List<Experience>();
                // SelectNodes returns null, not an empty collection, when nothing matches, so this
                // check must come before Count is read.
                if (experienceNodes != null)
                {
                    for (int idx = 0; idx < experienceNodes.Count; idx++)
                    {
                        // Each selected div is passed as its InnerHtml string, so GetExperience
                        // sees the div's content but not the div element itself or its attributes.
                        Experience experience = GetExperience(experienceNodes[idx].InnerHtml);
                        // GetExperience returns a blank Experience on any date failure, and a null
                        // DateRange is the only signal checked here.
                        if (experience.DateRange != null)
                        {
                            experiences.Add(experience);
                        }
                    }
                }
                // Experiences and Educations are always non-null arrays, which are empty when the
                // section or its entries are missing.
                resume.Experiences = experiences.ToArray();
            }
            else
            {
                // Reached when the page lacks work_exps, so an empty array is stored rather than
                // null.
                resume.Experiences = new Experience[0];
            }

            //解析教育经历部分
            if (educationContentNode != null)
            {
                // Only direct child divs count as education entries, again excluding that exact
                // class string.
                HtmlNodeCollection educationNodes = educationContentNode.SelectNodes("child::div[not(@class='sc-bdVaJa iByMJS')]");
                // Filled in page order, keeping only entries whose year span parsed.
                List<Education> educations = new List<Education>();
                // As in the work section, SelectNodes gives null when no child div qualifies.
                if (educationNodes != null)
                {
                    for (int idx = 0; idx < educationNodes.Count; idx++)
                    {
                        // The child div's inner markup is reparsed on its own, so XPath inside
                        // GetEducation cannot see sibling entries or the educations div.
                        Education education = GetEducation(educationNodes[idx].InnerHtml);
                        // A null DateRange means the info line was missing or had no year span.
                        if (education.DateRange != null)
                        {
                            educations.Add(education);
                        }
                    }
                }
                // ToArray copies the list, so the Resume does not share the list object.
                resume.Educations = educations.ToArray();
            }
            else
            {
                // A missing educations section gives an empty array, matching the work section.
                resume.Educations = new Education[0];
            }

            // Languages is always an empty array, because no language section is read from the
            // page.
            resume.Languages = new Language[0];

            // DesiredLocations and Birthdate have been assigned only if their page text was found.
            // Every other field set above has a value, even if it is empty.
            return resume;
        }

        #endregion

        #region private helper utilities

        /// <summary>
        /// 解析工作经历部分信息
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static Experience GetExperience(string html)
        {
            // The method is static and reads no instance field, so it can parse a fragment without
            // any prior Load.
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);

            // Every early return below yields a fresh blank Experience rather than this one, so a
            // rejected entry never carries a company or title.
            Experience experience = new Experience();
            // The fragment is parsed as its own document, so "//" searches only within this entry.
            HtmlNode htmlNodeDate = htmlDocument.DocumentNode.SelectSingleNode("//p[contains(@class,'info')]");
            // A fragment without any paragraph whose class contains "info" is rejected here.
            if (htmlNodeDate == null)
                return new Experience();
            // InnerText is not trimmed, so the date must be the very first characters of the
            // paragraph text. Leading whitespace produces an empty first piece, which fails the
            // pattern.
            string strDate = htmlNodeDate.InnerText; //工作时间段：2011.7-至今     
            // The date part and the job title are split on a single space. Job titles that
            // themselves contain spaces produce more than two pieces, so the length check further
            // down leaves the title empty in that case.
            string[] htmlNodeDateStrings = strDate.Split(' ');    //以空格切分，切分为带时间的和职位名的两部分
            // Only the first piece is tested. Text such as "2011.7-至今" or "2011.7-2014.3" matches;
            // a piece that does not match returns a blank Experience, whose null DateRange makes
            // the caller drop it.
            if (!expHRegex.IsMatch(htmlNodeDateStrings[0]))
                return new Experience();

            // Because the pattern is unanchored, a label before the date in the first piece is
            // tolerated as long as it contains no ASCII space. For example, "工作时间段：2011.7-至今"
            // still matches, since its colon is full-width.
            Match matchHandler = expHRegex.Match(htmlNodeDateStrings[0]);
            // The regex guarantees exactly one '-', so strArray always has two elements. For
            // example, "2011.7-至今" splits into "2011.7" and "至今".
            string[] strArray = matchHandler.Value.Split('-');
            // For "2011.7-2014.3", the begin part is "2011.7" and the end part is "2014.3". Both
            // keep the dot that DateRange.FromString is told to split on.
            string strBeginDate = strArray[0];
            string strEndDate = strArray[1];

            // "至今" marks an ongoing job, so only the begin date is passed and the range stays
            // open. Otherwise both ends are parsed, with "." as the year/month separator.
            experience.DateRange = (strEndDate == "至今") ? DateRange.FromString(strBeginDate, ".") : DateRange.FromString(strBeginDate, strEndDate, ".");

            //单位名称（在<p  class="company-main">下的div中）
            HtmlNode htmlNodeCompanyName = htmlDocument.DocumentNode.SelectSingleNode("//p[contains(@class,'company-main')]/div");
            // Company comes from the first div directly under a company-main paragraph. Without
            // that node, Company keeps the Experience default.
            if (htmlNodeCompanyName != null)
            {
                experience.Company = htmlNodeCompanyName.InnerText.Trim();
            }

            // For example, "2011.7-至今 产品经理" gives the title "产品经理". A trailing space, as in
            // "2011.7-至今 产品经理 ", yields three pieces, with an empty last one, and so an empty
            // title.
            string jobName = String.Empty;  //职位
            // The job title is set only when the info text has exactly a date and one further
            // word.
            if (htmlNodeDateStrings.Length == 2)
            {
                //工作时间 职位名
                jobName = htmlNodeDateStrings[1].Trim();
            }

            // Fields the page does not carry are set to empty strings rather than left null.
            experience.JobCategory = String.Empty;
            experience.Department = String.Empty;
            experience.JobTitle = jobName;
            experience.Salary = String.Empty;
            experience.Industry = String.Empty;
            experience.Nature = String.Empty;
            experience.Scale = String.Empty;
            //获取工作描述

            HtmlNode workdescriptionNode = htmlDocument.DocumentNode.SelectSingleNode("//p[contains(@class,'description')]");
            // The description goes through SanitizeXmlString, and a missing description node gives
            // an empty string.
            string strDescription = workdescriptionNode == null ? string.Empty : Utilities.SanitizeXmlString(workdescriptionNode.InnerText.Trim());
            experience.Description = strDescription;

            // Reaching this return means DateRange was set, which is what makes GetResume keep the
            // entry.
            return experience;
        }

        /// <summary>
        /// 解析教育经历部分信息
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private static Education GetEducation(string html)
        {
            // Static like GetExperience. Each call builds its own document from the fragment.
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);

            // As in GetExperience, rejections return a fresh blank Education, so no partial fields
            // leak out.
            Education education = new Education();
            // The [1] binds to each parent's list of info paragraphs, so this is the first info
            // paragraph, in document order, among those that are first in their own parent. In a
            // flat entry that is simply the first one.
            HtmlNode htmlNodeDate = htmlDocument.DocumentNode.SelectSingleNode(".//p[contains(@class,'info')][1]");
            if (htmlNodeDate == null)
                return new Education();
            // Trimmed here, unlike the work date. The pattern is unanchored anyway, so a label
            // before the years, as in "在学校：2007-2011", is tolerated.
            string date = htmlNodeDate.InnerText.Trim();    //在学校：2007-2011
            // A blank Education returned here has a null DateRange, so the caller skips it. Text
            // such as "2007-2011" or "2007-至今" passes.
            if (!expH2Regex.IsMatch(date))
                return new Education();

            Match matchHandler = expH2Regex.Match(date);
            string[] strArray = matchHandler.Value.Split('-');
            // The pattern allows exactly one dash, so this test always passes. The DateRange is
            // still assigned only inside it.
            if (strArray.Length == 2)
            {
                string strBeginDate = strArray[0];
                string strEndDate = strArray[1];
                // Education dates only have years, so a fixed September start and July end are
                // assumed. For example, "2007-2011" becomes 2007.9 to 2011.7, and "2007-至今"
                // becomes an open range from 2007.9.
                if (strEndDate == "至今")
                {
                    // expH2Regex admits only digits before the dash, so the Replace of "年" does
                    // not change the value int.Parse receives.
                    string year = strBeginDate.Replace("年", "");
                    // For "2007-至今", this builds an open range starting in year 2007, month 9.
                    education.DateRange = new DateRange(int.Parse(year), 9);
                }
                else
                {
                    string year1 = strBeginDate.Replace("年", "");
                    string year2 = strEndDate.Replace("年", "");
                    // Four-digit years always parse without overflow. An end year earlier than the
                    // start, such as "2011-2007", is passed on as given, with no check in this
                    // method.
                    education.DateRange = new DateRange(int.Parse(year1), 9, int.Parse(year2), 7);
                }
            }

            // The second "info" paragraph holds the study field and degree, for example "计算机科学与技术
            // · 大学本科". When it is missing, the dates alone are returned.
            HtmlNode htmlNodeStudyField = htmlDocument.DocumentNode.SelectSingleNode(".//p[contains(@class,'info')][2]");
            if (htmlNodeStudyField == null)
                return education;

            //专业<p class="info">计算机科学与技术 · 大学本科</p>
            string studyFieldStrings = htmlNodeStudyField.InnerText.Trim();
            // Only the middle dot '·' splits. Text joined by another mark, such as "/", stays one
            // piece and goes through the single-piece branch. Pieces after the second are ignored.
            string[] studyFieldStrArr = studyFieldStrings.Split('·');

            Degree degree = Degree.Unkonwn;
            // With a single piece, the text counts as a degree when it is a known key, and
            // otherwise as the study field. "其他" also maps to Unkonwn, so it ends up stored as the
            // study field.
            if (studyFieldStrArr.Length == 1)
            {
                // For example, "本科" alone sets Degree to Bachelor and leaves StudyField unset,
                // while "计算机" alone becomes the study field.
                degreeLevelDictionary.TryGetValue(studyFieldStrArr[0].Trim(), out degree);
                if (degree == Degree.Unkonwn)
                {
                    education.StudyField = studyFieldStrArr[0].Trim();
                }
                else
                {
                    education.Degree = degree;
                }
            }
            else
            {
                // For "计算机科学与技术 · 硕士", StudyField becomes "计算机科学与技术" and Degree becomes Master,
                // because both pieces are trimmed before use.
                education.StudyField = studyFieldStrArr[0].Trim();
                // An unknown degree text leaves degree at its default value after TryGetValue
                // fails. Keys are exact matches, so "大学本科" does not match "本科".
                degreeLevelDictionary.TryGetValue(studyFieldStrArr[1].Trim(), out degree);
                education.Degree = degree;
            }

            //学校
            HtmlNode htmlNodeSchoolName = htmlDocument.DocumentNode.SelectSingleNode(".//p[contains(@class,'company-main')]/div");
            // The school name sits where the work section keeps the company name, in a div under a
            // company-main paragraph. A missing node leaves School at its default.
            if (htmlNodeSchoolName != null)
            {
                education.School = htmlNodeSchoolName.InnerText.Trim();
            }

            // The result carries a non-null DateRange, so GetResume keeps it.
            return education;
        }

        /// <summary>
        /// Never returns null. A missing node gives an empty string, which the callers rely on.
        /// </summary>
        public static string GetUserInfoValue(HtmlNode node)
        {
            // InnerText joins the text of all descendants, so a node with child elements yields
            // their text run together.
            if (node == null)
            {
                return String.Empty;
            }

            // Trim removes whitespace only at the two ends, so inner line breaks from the markup
            // remain.
            return node.InnerText.Trim();
        }

        /// <summary>
        /// 简历解析是否有效
        /// </summary>
        public bool IsValid
        {
            get
            {
                // False before the first Load and after loading a page with no matching summary
                // div. GetResume returns null in both cases.
                return summaryNode != null;
            }
        }

        /// <summary>
        /// Receives the second dot-separated piece of the hunting text and returns one location
        /// string, or the empty string when none is found.
        /// </summary>
        private static string GetLocationsByText(string textCollection)
        {
            // The first match the helper returns is used. Which match comes first depends on the
            // order FindByText returns results in.
            var locationInfos = locationHelper.FindByText(textCollection);
            if (locationInfos.Any())
            {
                // Only one location is returned, even when the text names several places.
                return locationInfos.First();
            }

            // A failed lookup still reaches GetResume, which stores this empty string as the only
            // element of DesiredLocations.
            return String.Empty;
        }
        #endregion
    }
}
