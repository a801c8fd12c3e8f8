/*
 * Converts profile text such as industry, gender, education level, location, career status,
 * occupation, salary and date ranges into code strings or parsed values. Static tables map each
 * display label to a numeric code string, and the static constructor fills them once before any
 * member is first used, so callers need no setup call. ParseEducationType, ParseIndustry,
 * ParseLocation and ParseOccupation return the input as the pair's key and the matched code, or
 * null, as its value. ParseDateRange pairs the input with a DateRange built from regex captures,
 * and ParseSalary returns a SalaryInfo or null. Every lookup is an exact string match with no
 * trimming or normalising.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brilavan.Parser {
    /// <summary>
    /// All members are static, so the class is used through its type name. The tables and the two
    /// regexes are shared by every caller in the process.
    /// </summary>
    public class ParserHelper {
        /// <summary>
        /// Maps industry labels to three-digit code strings, e.g. "银行" to "130", and ParseIndustry
        /// reads it. readonly fixes only the field's reference: the dictionary's contents can still
        /// change, and any change affects every later ParseIndustry call.
        /// </summary>
        public static readonly Dictionary<string, string> IndustryDict = new Dictionary<string, string>();
        /// <summary>
        /// Maps the two gender labels "男" and "女" to the code strings "1" and "2". Lookups against
        /// it are exact, so any other spelling has no entry.
        /// </summary>
        public static readonly Dictionary<string, string> GenderDict = new Dictionary<string, string>();
        /// <summary>
        /// Maps education-level labels to code strings, and ParseEducationType reads it. Keys are
        /// whole labels, so "博士后" ("005") and "博士" ("010") are separate entries and neither matches
        /// the other by prefix.
        /// </summary>
        public static readonly Dictionary<string, string> EducationTypeDict = new Dictionary<string, string>();
        /// <summary>
        /// Maps places to codes of two widths. A top-level place gets three digits, and a place
        /// listed under it gets six digits whose first three repeat the parent's, e.g. "江苏省" is
        /// "060" and "南京" is "060020". The parent-child link exists only in those digits, not in
        /// the dictionary's structure. ParseLocation reads it.
        /// </summary>
        public static readonly Dictionary<string, string> LocationDict = new Dictionary<string, string>();
        /// <summary>
        /// Maps career-status sentences to "0", "1" or "2". Each code has two alternative wordings
        /// as keys; a Dictionary allows this because only keys, not values, must be unique.
        /// </summary>
        public static readonly Dictionary<string, string> CareerStatusDict = new Dictionary<string, string>();
        /// <summary>
        /// An ordered list of label-code pairs rather than a Dictionary, so the same label can
        /// appear under more than one category. For example, "店长" is both "010120" and "291010".
        /// Category headers with three-digit codes are followed by their jobs, whose six-digit
        /// codes start with the header's digits. ParseOccupation scans from the front, so list
        /// order decides which code a repeated label gets.
        /// </summary>
        public static readonly List<KeyValuePair<string, string>> OccupationDict = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Matches a whole salary string: a run of digits, the literal "元/月", then optionally " *
        /// ", a second digit run and "个月". Group 1 is the monthly figure and group 2 the month
        /// count. "12000元/月 * 14个月" gives 12000 and 14, while "12000元/月" leaves group 2 empty. The
        /// anchors reject leading or trailing spaces, but .NET's $ without Multiline still accepts
        /// one final line break. Exactly one space must stand on each side of "*".
        /// </summary>
        static readonly Regex SalaryRegex = new Regex(@"^(\d+)元/月(?: \* (\d+)个月)?$", RegexOptions.Compiled);
        /// <summary>
        /// Matches "year.month - year.month" or "year.month - 至今". Groups 1 and 2 are the start
        /// year and month, groups 3 and 4 the end year and month, and group 5 holds "至今" when that
        /// branch matches. On success, either groups 3-4 or group 5 are filled, never both. Each
        /// month group (.\d+) is one character of any kind followed by at least one digit, so
        /// months need two or more characters, such as "03" or "11"; "2010.3" fails. Singleline
        /// lets that first character be a line break.
        /// </summary>
        static readonly Regex DateRangeRegex = new Regex(@"^(\d+)\.(.\d+) \- (?:(\d+)\.(.\d+)|(至今))$", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Fills all six tables once. The runtime runs this before the first access to any static
        /// member, after the field initialisers have created the empty collections and the regexes.
        /// Dictionary.Add throws ArgumentException on a repeated key, so a duplicate label in any
        /// dictionary below would make type initialisation fail, and every later use of
        /// ParserHelper would throw TypeInitializationException. OccupationDict is a List and
        /// accepts duplicates without complaint.
        /// </summary>
        static ParserHelper() {
            // Industry codes do not follow insertion order; "计算机软件" is "010" although it is listed
            // third. Dictionary lookups ignore insertion order, so an entry can be placed anywhere
            // in this block without changing any result.
            IndustryDict.Add("互联网/移动互联网/电子商务", "040");
            IndustryDict.Add("IT服务/系统集成", "030");
            IndustryDict.Add("计算机软件", "010");
            IndustryDict.Add("计算机硬件/网络设备", "020");
            IndustryDict.Add("电子技术/半导体/集成电路", "050");
            // Keys must match character for character, including the ASCII parentheses and slashes
            // in labels like this one. A label written with full-width brackets or with extra
            // spaces finds no code.
            IndustryDict.Add("通信(设备/运营/增值)", "060");
            IndustryDict.Add("基金/证券/期货/投资", "150");
            IndustryDict.Add("银行", "130");
            IndustryDict.Add("保险", "140");
            IndustryDict.Add("房地产开发/建筑与工程", "080");
            IndustryDict.Add("家居/室内设计/装潢", "100");
            IndustryDict.Add("房地产服务(物业管理/地产经纪)", "090");
            IndustryDict.Add("专业服务(咨询/财会/法律/翻译等)", "120");
            IndustryDict.Add("中介服务(人才/商标专利等)", "110");
            IndustryDict.Add("教育/培训/科研/院校", "380");
            IndustryDict.Add("广告/会展/公关", "070");
            IndustryDict.Add("媒体/出版/文化传播", "170");
            IndustryDict.Add("快速消费品(食品/饮料/烟酒/日化)", "190");
            IndustryDict.Add("耐用消费品(服装服饰/纺织/皮革)", "200");
            IndustryDict.Add("批发/零售", "240");
            IndustryDict.Add("贸易/进出口", "160");
            IndustryDict.Add("家电业", "210");
            IndustryDict.Add("办公用品及设备", "220");
            IndustryDict.Add("机械制造/机电/重工", "360");
            IndustryDict.Add("仪器/仪表/工业自动化/电气", "340");
            IndustryDict.Add("原材料及加工", "370");
            IndustryDict.Add("汽车/摩托车", "350");
            IndustryDict.Add("印刷/包装/造纸", "180");
            IndustryDict.Add("交通/物流/运输", "250");
            IndustryDict.Add("制药/生物工程", "270");
            IndustryDict.Add("医疗/保健/美容/卫生服务", "280");
            IndustryDict.Add("医疗设备/器械", "290");
            IndustryDict.Add("娱乐/运动/休闲", "260");
            IndustryDict.Add("旅游/酒店/餐饮服务", "230");
            IndustryDict.Add("能源(电力/水利)", "330");
            IndustryDict.Add("石油/石化/化工", "310");
            IndustryDict.Add("采掘/冶炼/矿产", "320");
            IndustryDict.Add("环保", "300");
            IndustryDict.Add("政府/公共事业/非营利机构", "390");
            IndustryDict.Add("农/林/牧/渔", "410");
            // "其他" is an ordinary key here. An unknown industry does not fall back to it;
            // ParseIndustry returns a null code instead.
            IndustryDict.Add("其他", "400");

            // Gender codes are the strings "1" and "2", not integers. A caller needing a number
            // has to parse them, for example with GetIntOrNull.
            GenderDict.Add("男", "1");
            GenderDict.Add("女", "2");

            // Education codes are not ordered by insertion either: "博士后" gets "005", the smallest
            // in this block, and "初中" gets "090", the largest.
            EducationTypeDict.Add("本科", "040");
            EducationTypeDict.Add("博士", "010");
            EducationTypeDict.Add("高中", "080");
            EducationTypeDict.Add("大专", "050");
            EducationTypeDict.Add("硕士", "030");
            // This key contains a slash and Latin letters, so only the exact text "MBA/EMBA"
            // matches; "MBA" alone or "mba/emba" has no code.
            EducationTypeDict.Add("MBA/EMBA", "020");
            EducationTypeDict.Add("初中", "090");
            EducationTypeDict.Add("博士后", "005");
            EducationTypeDict.Add("中专", "060");
            EducationTypeDict.Add("中技", "070");

            // These first four entries have three-digit codes and no six-digit children in this
            // table, so a lookup for them returns a top-level code.
            LocationDict.Add("北京", "010");
            LocationDict.Add("上海", "020");
            LocationDict.Add("天津", "030");
            LocationDict.Add("重庆", "040");
            // A province entry opens its block, and each city after it reuses the province code as
            // a prefix. "广东省" is "050" and "广州" is "050020", with later cities stepping by ten:
            // "050030", "050040" and so on.
            LocationDict.Add("广东省", "050");
            LocationDict.Add("广州", "050020");
            LocationDict.Add("潮州", "050030");
            LocationDict.Add("东莞", "050040");
            LocationDict.Add("佛山", "050050");
            LocationDict.Add("惠州", "050060");
            LocationDict.Add("清远", "050070");
            LocationDict.Add("汕头", "050080");
            LocationDict.Add("深圳", "050090");
            LocationDict.Add("顺德", "050100");
            LocationDict.Add("湛江", "050110");
            LocationDict.Add("肇庆", "050120");
            LocationDict.Add("中山", "050130");
            LocationDict.Add("珠海", "050140");
            LocationDict.Add("江门", "050150");
            LocationDict.Add("阳江", "050160");
            LocationDict.Add("韶关", "050170");
            LocationDict.Add("茂名", "050180");
            LocationDict.Add("梅州", "050190");
            LocationDict.Add("汕尾", "050200");
            LocationDict.Add("河源", "050210");
            LocationDict.Add("揭阳", "050220");
            LocationDict.Add("云浮", "050230");
            LocationDict.Add("江苏省", "060");
            LocationDict.Add("南京", "060020");
            LocationDict.Add("常熟", "060030");
            LocationDict.Add("常州", "060040");
            LocationDict.Add("昆山", "060050");
            LocationDict.Add("连云港", "060060");
            LocationDict.Add("南通", "060070");
            LocationDict.Add("苏州", "060080");
            LocationDict.Add("太仓", "060090");
            LocationDict.Add("无锡", "060100");
            LocationDict.Add("徐州", "060110");
            LocationDict.Add("扬州", "060120");
            LocationDict.Add("镇江", "060130");
            LocationDict.Add("淮安", "060140");
            LocationDict.Add("盐城", "060150");
            LocationDict.Add("泰州", "060160");
            LocationDict.Add("宿迁", "060170");
            // Each province restarts its city numbering at "020" under its own prefix, so "浙江省" is
            // "070" and "杭州" is "070020". The six-digit code alone identifies the province a city
            // belongs to.
            LocationDict.Add("浙江省", "070");
            LocationDict.Add("杭州", "070020");
            LocationDict.Add("宁波", "070030");
            LocationDict.Add("温州", "070040");
            LocationDict.Add("绍兴", "070050");
            LocationDict.Add("金华", "070060");
            LocationDict.Add("台州", "070070");
            LocationDict.Add("湖州", "070080");
            LocationDict.Add("嘉兴", "070090");
            LocationDict.Add("衢州", "070100");
            LocationDict.Add("丽水", "070110");
            LocationDict.Add("舟山", "070120");
            LocationDict.Add("安徽省", "080");
            LocationDict.Add("合肥", "080020");
            LocationDict.Add("安庆", "080030");
            LocationDict.Add("蚌埠", "080040");
            LocationDict.Add("芜湖", "080050");
            LocationDict.Add("淮南", "080060");
            LocationDict.Add("马鞍山", "080070");
            LocationDict.Add("淮北", "080080");
            LocationDict.Add("铜陵", "080090");
            LocationDict.Add("黄山", "080100");
            LocationDict.Add("滁州", "080110");
            LocationDict.Add("阜阳", "080120");
            LocationDict.Add("宿州", "080130");
            LocationDict.Add("六安", "080140");
            LocationDict.Add("亳州", "080150");
            LocationDict.Add("池州", "080160");
            LocationDict.Add("宣城", "080170");
            LocationDict.Add("福建省", "090");
            LocationDict.Add("福州", "090020");
            LocationDict.Add("泉州", "090030");
            LocationDict.Add("厦门", "090040");
            LocationDict.Add("漳州", "090050");
            LocationDict.Add("莆田", "090060");
            LocationDict.Add("三明", "090070");
            LocationDict.Add("南平", "090080");
            LocationDict.Add("龙岩", "090090");
            LocationDict.Add("宁德", "090100");
            LocationDict.Add("甘肃省", "100");
            LocationDict.Add("兰州", "100020");
            LocationDict.Add("嘉峪关", "100030");
            LocationDict.Add("酒泉", "100040");
            LocationDict.Add("金昌", "100050");
            LocationDict.Add("白银", "100060");
            LocationDict.Add("天水", "100070");
            LocationDict.Add("张掖", "100080");
            LocationDict.Add("武威", "100090");
            LocationDict.Add("定西", "100100");
            LocationDict.Add("陇南", "100110");
            LocationDict.Add("平凉", "100120");
            LocationDict.Add("庆阳", "100130");
            // The autonomous regions are stored with the "自治区" suffix, as are the other entries
            // named that way below. A bare "广西" therefore finds no key, while "南宁" still resolves
            // to "110020".
            LocationDict.Add("广西自治区", "110");
            LocationDict.Add("南宁", "110020");
            LocationDict.Add("北海", "110030");
            LocationDict.Add("桂林", "110040");
            LocationDict.Add("柳州", "110050");
            LocationDict.Add("玉林", "110060");
            LocationDict.Add("梧州", "110070");
            LocationDict.Add("崇左", "110080");
            LocationDict.Add("来宾", "110090");
            LocationDict.Add("防城港", "110100");
            LocationDict.Add("百色", "110110");
            LocationDict.Add("钦州", "110120");
            LocationDict.Add("贺州", "110130");
            LocationDict.Add("河池", "110140");
            LocationDict.Add("贵港", "110150");
            LocationDict.Add("贵州省", "120");
            LocationDict.Add("贵阳", "120020");
            LocationDict.Add("遵义", "120030");
            LocationDict.Add("六盘水", "120040");
            LocationDict.Add("安顺", "120050");
            LocationDict.Add("毕节", "120060");
            LocationDict.Add("铜仁", "120070");
            LocationDict.Add("海南省", "130");
            LocationDict.Add("海口", "130020");
            LocationDict.Add("三亚", "130030");
            LocationDict.Add("三沙", "130040");
            LocationDict.Add("河北省", "140");
            LocationDict.Add("石家庄", "140020");
            LocationDict.Add("保定", "140030");
            LocationDict.Add("承德", "140040");
            LocationDict.Add("邯郸", "140050");
            LocationDict.Add("廊坊", "140060");
            LocationDict.Add("秦皇岛", "140070");
            LocationDict.Add("唐山", "140080");
            LocationDict.Add("张家口", "140090");
            // Keys are used exactly as written. Some cities carry the "市" suffix, like "邢台市" here,
            // so input "邢台" finds no entry; "保定" above is stored without the suffix, so "保定市"
            // misses instead.
            LocationDict.Add("邢台市", "140100");
            LocationDict.Add("沧州市", "140110");
            LocationDict.Add("衡水市", "140120");
            LocationDict.Add("河南省", "150");
            LocationDict.Add("郑州", "150020");
            LocationDict.Add("开封", "150030");
            LocationDict.Add("洛阳", "150040");
            LocationDict.Add("商丘", "150050");
            LocationDict.Add("安阳", "150060");
            LocationDict.Add("平顶山", "150070");
            LocationDict.Add("新乡", "150080");
            LocationDict.Add("焦作", "150090");
            LocationDict.Add("濮阳", "150100");
            LocationDict.Add("许昌", "150110");
            LocationDict.Add("漯河", "150120");
            LocationDict.Add("三门峡", "150130");
            LocationDict.Add("鹤壁", "150140");
            LocationDict.Add("周口", "150150");
            LocationDict.Add("驻马店", "150160");
            LocationDict.Add("南阳", "150170");
            LocationDict.Add("信阳", "150180");
            LocationDict.Add("济源", "150190");
            LocationDict.Add("黑龙江省", "160");
            LocationDict.Add("哈尔滨", "160020");
            LocationDict.Add("大庆", "160030");
            LocationDict.Add("佳木斯", "160040");
            LocationDict.Add("牡丹江", "160050");
            LocationDict.Add("齐齐哈尔", "160060");
            LocationDict.Add("鸡西", "160070");
            LocationDict.Add("鹤岗", "160080");
            LocationDict.Add("双鸭山", "160090");
            LocationDict.Add("伊春", "160100");
            LocationDict.Add("七台河", "160110");
            LocationDict.Add("黑河", "160120");
            LocationDict.Add("绥化", "160130");
            LocationDict.Add("湖北省", "170");
            LocationDict.Add("武汉", "170020");
            LocationDict.Add("十堰", "170030");
            LocationDict.Add("襄樊", "170040");
            LocationDict.Add("宜昌", "170050");
            LocationDict.Add("潜江", "170060");
            LocationDict.Add("荆门", "170070");
            LocationDict.Add("荆州", "170080");
            LocationDict.Add("黄石", "170090");
            LocationDict.Add("鄂州", "170100");
            LocationDict.Add("黄冈", "170110");
            LocationDict.Add("孝感", "170120");
            LocationDict.Add("咸宁", "170130");
            LocationDict.Add("随州", "170140");
            LocationDict.Add("湖南省", "180");
            LocationDict.Add("长沙", "180020");
            LocationDict.Add("湘潭", "180030");
            LocationDict.Add("株洲", "180040");
            LocationDict.Add("常德", "180050");
            LocationDict.Add("衡阳", "180060");
            LocationDict.Add("益阳", "180070");
            LocationDict.Add("郴州", "180080");
            LocationDict.Add("岳阳", "180090");
            LocationDict.Add("邵阳", "180100");
            LocationDict.Add("张家界", "180110");
            LocationDict.Add("娄底", "180120");
            LocationDict.Add("永州", "180130");
            LocationDict.Add("怀化", "180140");
            LocationDict.Add("吉林省", "190");
            LocationDict.Add("长春", "190020");
            // "吉林省" ("190") and "吉林市" ("190030") are distinct keys, and a bare "吉林" matches
            // neither.
            LocationDict.Add("吉林市", "190030");
            LocationDict.Add("四平", "190040");
            LocationDict.Add("辽源", "190050");
            LocationDict.Add("通化", "190060");
            LocationDict.Add("白山", "190070");
            LocationDict.Add("松原", "190080");
            LocationDict.Add("白城", "190090");
            LocationDict.Add("江西省", "200");
            LocationDict.Add("南昌", "200020");
            LocationDict.Add("九江", "200030");
            LocationDict.Add("赣州", "200040");
            LocationDict.Add("宜春", "200050");
            LocationDict.Add("吉安", "200060");
            LocationDict.Add("上饶", "200070");
            LocationDict.Add("抚州", "200080");
            LocationDict.Add("景德镇", "200090");
            LocationDict.Add("萍乡", "200100");
            LocationDict.Add("新余", "200110");
            LocationDict.Add("鹰潭", "200120");
            LocationDict.Add("辽宁省", "210");
            LocationDict.Add("沈阳", "210020");
            LocationDict.Add("鞍山", "210030");
            LocationDict.Add("大连", "210040");
            LocationDict.Add("葫芦岛", "210050");
            LocationDict.Add("抚顺", "210060");
            LocationDict.Add("本溪", "210070");
            LocationDict.Add("丹东", "210080");
            LocationDict.Add("锦州", "210090");
            LocationDict.Add("营口", "210100");
            LocationDict.Add("阜新", "210110");
            LocationDict.Add("辽阳", "210120");
            LocationDict.Add("盘锦", "210130");
            LocationDict.Add("铁岭", "210140");
            LocationDict.Add("朝阳", "210150");
            LocationDict.Add("内蒙古自治区", "220");
            LocationDict.Add("呼和浩特", "220020");
            LocationDict.Add("包头", "220030");
            LocationDict.Add("赤峰", "220040");
            LocationDict.Add("鄂尔多斯", "220050");
            LocationDict.Add("乌海", "220060");
            LocationDict.Add("通辽", "220070");
            LocationDict.Add("呼伦贝尔", "220080");
            LocationDict.Add("巴彦淖尔", "220090");
            LocationDict.Add("乌兰察布", "220100");
            LocationDict.Add("宁夏自治区", "230");
            LocationDict.Add("银川", "230020");
            LocationDict.Add("石嘴山", "230030");
            LocationDict.Add("吴忠", "230040");
            LocationDict.Add("固原", "230050");
            LocationDict.Add("中卫", "230060");
            LocationDict.Add("青海省", "240");
            LocationDict.Add("西宁", "240020");
            LocationDict.Add("山东省", "250");
            LocationDict.Add("济南", "250020");
            LocationDict.Add("德州", "250030");
            LocationDict.Add("东营", "250040");
            LocationDict.Add("济宁", "250050");
            LocationDict.Add("临沂", "250060");
            LocationDict.Add("青岛", "250070");
            LocationDict.Add("日照", "250080");
            LocationDict.Add("泰安", "250090");
            LocationDict.Add("威海", "250100");
            LocationDict.Add("潍坊", "250110");
            LocationDict.Add("烟台", "250120");
            LocationDict.Add("淄博", "250130");
            LocationDict.Add("枣庄", "250140");
            LocationDict.Add("滨州", "250150");
            LocationDict.Add("聊城", "250160");
            LocationDict.Add("菏泽", "250170");
            LocationDict.Add("莱芜", "250180");
            LocationDict.Add("山西省", "260");
            LocationDict.Add("太原", "260020");
            LocationDict.Add("大同", "260030");
            LocationDict.Add("临汾", "260040");
            LocationDict.Add("运城", "260050");
            LocationDict.Add("长治", "260060");
            LocationDict.Add("阳泉", "260070");
            LocationDict.Add("晋城", "260080");
            LocationDict.Add("朔州", "260090");
            LocationDict.Add("晋中", "260100");
            LocationDict.Add("忻州", "260110");
            LocationDict.Add("吕梁", "260120");
            LocationDict.Add("陕西省", "270");
            LocationDict.Add("西安", "270020");
            LocationDict.Add("宝鸡", "270030");
            LocationDict.Add("咸阳", "270040");
            LocationDict.Add("铜川", "270050");
            LocationDict.Add("渭南", "270060");
            LocationDict.Add("汉中", "270070");
            LocationDict.Add("安康", "270080");
            LocationDict.Add("商洛", "270090");
            LocationDict.Add("延安", "270100");
            LocationDict.Add("榆林", "270110");
            LocationDict.Add("四川省", "280");
            LocationDict.Add("成都", "280020");
            LocationDict.Add("乐山", "280030");
            LocationDict.Add("泸州", "280040");
            LocationDict.Add("绵阳", "280050");
            LocationDict.Add("内江", "280060");
            LocationDict.Add("宜宾", "280070");
            LocationDict.Add("自贡", "280080");
            LocationDict.Add("攀枝花", "280090");
            LocationDict.Add("德阳", "280100");
            LocationDict.Add("广元", "280110");
            LocationDict.Add("遂宁", "280120");
            LocationDict.Add("南充", "280130");
            LocationDict.Add("眉山", "280140");
            LocationDict.Add("广安", "280150");
            LocationDict.Add("达州", "280160");
            LocationDict.Add("雅安", "280170");
            LocationDict.Add("巴中", "280180");
            LocationDict.Add("资阳", "280190");
            LocationDict.Add("西藏自治区", "290");
            LocationDict.Add("拉萨", "290020");
            LocationDict.Add("日喀则", "290030");
            LocationDict.Add("新疆自治区", "300");
            LocationDict.Add("乌鲁木齐", "300020");
            LocationDict.Add("喀什", "300030");
            LocationDict.Add("克拉玛依", "300040");
            LocationDict.Add("伊犁", "300050");
            LocationDict.Add("云南省", "310");
            LocationDict.Add("昆明", "310020");
            LocationDict.Add("大理", "310030");
            LocationDict.Add("丽江", "310040");
            LocationDict.Add("玉溪", "310050");
            LocationDict.Add("曲靖", "310060");
            LocationDict.Add("保山", "310070");
            LocationDict.Add("昭通", "310080");
            LocationDict.Add("普洱", "310090");
            LocationDict.Add("临沧", "310100");
            // These three entries have three-digit codes and no six-digit children, like the first
            // four entries of the table.
            LocationDict.Add("香港", "320");
            LocationDict.Add("澳门", "330");
            LocationDict.Add("台湾", "340");
            // From here the table lists continents with three-digit codes and countries under them
            // with six-digit codes, e.g. "亚洲" is "350" and "日本" is "350050". ParseLocation treats
            // a country exactly like a Chinese city; only the code's width and prefix tell them
            // apart.
            LocationDict.Add("亚洲", "350");
            LocationDict.Add("蒙古", "350020");
            LocationDict.Add("朝鲜", "350030");
            LocationDict.Add("韩国", "350040");
            LocationDict.Add("日本", "350050");
            LocationDict.Add("菲律宾", "350060");
            LocationDict.Add("越南", "350070");
            LocationDict.Add("老挝", "350080");
            LocationDict.Add("柬埔寨", "350090");
            LocationDict.Add("缅甸", "350100");
            LocationDict.Add("泰国", "350110");
            LocationDict.Add("马来西亚", "350120");
            LocationDict.Add("文莱", "350130");
            LocationDict.Add("新加坡", "350140");
            LocationDict.Add("印度尼西亚", "350150");
            LocationDict.Add("东帝汶", "350160");
            LocationDict.Add("尼泊尔", "350170");
            LocationDict.Add("不丹", "350180");
            LocationDict.Add("孟加拉", "350190");
            LocationDict.Add("印度", "350200");
            LocationDict.Add("巴基斯坦", "350210");
            LocationDict.Add("斯里兰卡", "350220");
            LocationDict.Add("马尔代夫", "350230");
            LocationDict.Add("哈萨克斯坦", "350240");
            LocationDict.Add("吉尔吉斯斯坦", "350250");
            LocationDict.Add("塔吉克斯坦", "350260");
            LocationDict.Add("乌兹别克斯坦", "350270");
            LocationDict.Add("土库曼斯坦", "350280");
            LocationDict.Add("阿富汗", "350290");
            LocationDict.Add("伊拉克", "350300");
            LocationDict.Add("伊朗", "350310");
            LocationDict.Add("叙利亚", "350320");
            LocationDict.Add("约旦", "350330");
            LocationDict.Add("黎巴嫩", "350340");
            LocationDict.Add("以色列", "350350");
            LocationDict.Add("巴勒斯坦", "350360");
            LocationDict.Add("沙特阿拉伯", "350370");
            LocationDict.Add("巴林", "350380");
            LocationDict.Add("卡塔尔", "350390");
            LocationDict.Add("科威特", "350400");
            LocationDict.Add("阿联酋", "350410");
            LocationDict.Add("阿曼", "350420");
            LocationDict.Add("也门", "350430");
            LocationDict.Add("格鲁吉亚", "350440");
            LocationDict.Add("亚美尼亚", "350450");
            LocationDict.Add("阿塞拜疆", "350460");
            LocationDict.Add("土耳其", "350470");
            LocationDict.Add("塞浦路斯", "350480");
            // The "360" block lists countries and territories together. Each one is a six-digit
            // child of "北美洲" whatever its status, and all are looked up by exact label.
            LocationDict.Add("北美洲", "360");
            LocationDict.Add("加拿大", "360020");
            LocationDict.Add("美国", "360030");
            LocationDict.Add("墨西哥", "360040");
            LocationDict.Add("格陵兰", "360050");
            LocationDict.Add("危地马拉", "360060");
            LocationDict.Add("伯利兹", "360070");
            LocationDict.Add("萨尔瓦多", "360080");
            LocationDict.Add("洪都拉斯", "360090");
            LocationDict.Add("尼加拉瓜", "360100");
            LocationDict.Add("哥斯达黎加", "360110");
            LocationDict.Add("巴拿马", "360120");
            LocationDict.Add("巴哈马", "360130");
            LocationDict.Add("古巴", "360140");
            LocationDict.Add("牙买加", "360150");
            LocationDict.Add("海地", "360160");
            LocationDict.Add("多米尼加共和国", "360170");
            LocationDict.Add("安提瓜和巴布达", "360180");
            LocationDict.Add("圣基茨和尼维斯", "360190");
            LocationDict.Add("多米尼克", "360200");
            LocationDict.Add("圣卢西亚", "360210");
            LocationDict.Add("圣文森特和格 林纳丁斯", "360220");
            LocationDict.Add("格林纳达", "360230");
            LocationDict.Add("巴巴多斯", "360240");
            LocationDict.Add("特立尼达和多巴哥", "360250");
            LocationDict.Add("波多黎各", "360260");
            LocationDict.Add("英属维尔京群岛", "360270");
            LocationDict.Add("美属维尔京群岛", "360280");
            LocationDict.Add("安圭拉", "360290");
            LocationDict.Add("蒙特塞拉特", "360300");
            LocationDict.Add("瓜德罗普", "360310");
            LocationDict.Add("马提尼克", "360320");
            LocationDict.Add("荷属安的列斯", "360330");
            LocationDict.Add("阿鲁巴", "360340");
            LocationDict.Add("特克斯和凯科斯群岛", "360350");
            LocationDict.Add("开曼群岛", "360360");
            LocationDict.Add("百慕大", "360370");
            LocationDict.Add("南美洲", "370");
            LocationDict.Add("哥伦比亚", "370020");
            LocationDict.Add("委内瑞拉", "370030");
            LocationDict.Add("圭亚那", "370040");
            LocationDict.Add("法属圭亚那", "370050");
            LocationDict.Add("苏里南", "370060");
            LocationDict.Add("厄瓜多尔", "370070");
            LocationDict.Add("秘鲁", "370080");
            LocationDict.Add("玻利维亚", "370090");
            LocationDict.Add("巴西", "370100");
            LocationDict.Add("智利", "370110");
            LocationDict.Add("阿根廷", "370120");
            LocationDict.Add("乌拉圭", "370130");
            LocationDict.Add("巴拉圭", "370140");
            LocationDict.Add("大洋洲", "380");
            LocationDict.Add("澳大利亚", "380020");
            LocationDict.Add("新西兰", "380030");
            LocationDict.Add("巴布亚新几内亚", "380040");
            LocationDict.Add("所罗门群岛", "380050");
            LocationDict.Add("瓦努阿图", "380060");
            LocationDict.Add("密克罗尼西亚", "380070");
            LocationDict.Add("马绍尔群岛", "380080");
            LocationDict.Add("帕劳群岛", "380090");
            LocationDict.Add("瑙鲁", "380100");
            LocationDict.Add("基里巴斯", "380110");
            LocationDict.Add("图瓦卢", "380120");
            LocationDict.Add("萨摩亚", "380130");
            LocationDict.Add("斐济群岛", "380140");
            LocationDict.Add("汤加", "380150");
            LocationDict.Add("库克群岛", "380160");
            LocationDict.Add("关岛", "380170");
            LocationDict.Add("新喀里多尼亚", "380180");
            LocationDict.Add("波利尼西亚", "380190");
            LocationDict.Add("皮特凯恩岛", "380200");
            LocationDict.Add("瓦利斯与富图纳", "380210");
            LocationDict.Add("纽埃", "380220");
            LocationDict.Add("托克劳", "380230");
            LocationDict.Add("美属萨摩亚", "380240");
            LocationDict.Add("北马里亚纳", "380250");
            // Under "欧洲", each name is again an exact key. A differently worded or shortened
            // country name returns a null code from ParseLocation, not the continent code.
            LocationDict.Add("欧洲", "390");
            LocationDict.Add("芬兰", "390020");
            LocationDict.Add("瑞典", "390030");
            LocationDict.Add("挪威", "390040");
            LocationDict.Add("冰岛", "390050");
            LocationDict.Add("丹麦", "390060");
            LocationDict.Add("法罗群岛", "390070");
            LocationDict.Add("爱沙尼亚", "390080");
            LocationDict.Add("拉脱维亚", "390090");
            LocationDict.Add("立陶宛", "390100");
            LocationDict.Add("白俄罗斯", "390110");
            LocationDict.Add("俄罗斯", "390120");
            LocationDict.Add("乌克兰", "390130");
            LocationDict.Add("摩尔多瓦", "390140");
            LocationDict.Add("波兰", "390150");
            LocationDict.Add("捷克斯洛伐克", "390160");
            LocationDict.Add("匈牙利", "390170");
            LocationDict.Add("德国", "390180");
            LocationDict.Add("奥地利", "390190");
            LocationDict.Add("瑞士", "390200");
            LocationDict.Add("列支敦士登", "390210");
            LocationDict.Add("英国", "390220");
            LocationDict.Add("爱尔兰", "390230");
            LocationDict.Add("荷兰", "390240");
            LocationDict.Add("比利时", "390250");
            LocationDict.Add("卢森堡", "390260");
            LocationDict.Add("法国", "390270");
            LocationDict.Add("摩纳哥", "390280");
            LocationDict.Add("罗马尼亚", "390290");
            LocationDict.Add("保加利亚", "390300");
            LocationDict.Add("塞尔维亚", "390310");
            LocationDict.Add("马其顿", "390320");
            LocationDict.Add("阿尔巴尼亚", "390330");
            LocationDict.Add("希腊", "390340");
            LocationDict.Add("斯洛文尼亚", "390350");
            LocationDict.Add("克罗地亚", "390360");
            LocationDict.Add("波斯尼亚和墨塞哥维那", "390370");
            LocationDict.Add("意大利", "390380");
            LocationDict.Add("梵蒂冈", "390390");
            LocationDict.Add("圣马力诺", "390400");
            LocationDict.Add("马耳他", "390410");
            LocationDict.Add("西班牙", "390420");
            LocationDict.Add("葡萄牙", "390430");
            LocationDict.Add("安道尔", "390440");
            // The final block uses prefix "400". Dictionary checks only keys for uniqueness, not
            // codes, so a block added after this one needs a three-digit code not already used
            // above, or its children would share a prefix with an existing block.
            LocationDict.Add("非洲", "400");
            LocationDict.Add("埃及", "400020");
            LocationDict.Add("利比亚", "400030");
            LocationDict.Add("苏丹", "400040");
            LocationDict.Add("突尼斯", "400050");
            LocationDict.Add("阿尔及利亚", "400060");
            LocationDict.Add("摩洛哥", "400070");
            LocationDict.Add("亚速尔群岛", "400080");
            LocationDict.Add("马德拉群岛", "400090");
            LocationDict.Add("埃塞俄比亚", "400100");
            LocationDict.Add("厄立特里亚", "400110");
            LocationDict.Add("索马里", "400120");
            LocationDict.Add("吉布提", "400130");
            LocationDict.Add("肯尼亚", "400140");
            LocationDict.Add("坦桑尼亚", "400150");
            LocationDict.Add("乌干达", "400160");
            LocationDict.Add("卢旺达", "400170");
            LocationDict.Add("布隆迪", "400180");
            LocationDict.Add("塞舌尔", "400190");
            LocationDict.Add("乍得", "400200");
            LocationDict.Add("中非", "400210");
            LocationDict.Add("喀麦隆", "400220");
            LocationDict.Add("赤道几内亚", "400230");
            LocationDict.Add("加蓬", "400240");
            LocationDict.Add("刚果", "400250");
            LocationDict.Add("圣多美及普林西比", "400260");
            LocationDict.Add("毛里塔尼亚", "400270");
            LocationDict.Add("西撒哈拉", "400280");
            LocationDict.Add("塞内加尔", "400290");
            LocationDict.Add("冈比亚", "400300");
            LocationDict.Add("马里", "400310");
            LocationDict.Add("布基纳法索", "400320");
            LocationDict.Add("几内亚", "400330");
            LocationDict.Add("几内亚比绍", "400340");
            LocationDict.Add("佛得角", "400350");
            LocationDict.Add("塞拉利昂", "400360");
            LocationDict.Add("利比里亚", "400370");
            LocationDict.Add("科特迪瓦", "400380");
            LocationDict.Add("加纳", "400390");
            LocationDict.Add("多哥", "400400");
            LocationDict.Add("贝宁", "400410");
            LocationDict.Add("尼日尔", "400420");
            LocationDict.Add("加那利群岛", "400430");
            LocationDict.Add("赞比亚", "400440");
            LocationDict.Add("安哥拉", "400450");
            LocationDict.Add("津巴布韦", "400460");
            LocationDict.Add("马拉维", "400470");
            LocationDict.Add("莫桑比克", "400480");
            LocationDict.Add("博茨瓦纳", "400490");
            LocationDict.Add("纳米比亚", "400500");
            LocationDict.Add("南非", "400510");
            LocationDict.Add("斯威士兰", "400520");
            LocationDict.Add("莱索托", "400530");
            LocationDict.Add("马达加斯加", "400540");
            LocationDict.Add("科摩罗", "400550");
            LocationDict.Add("毛里求斯", "400560");
            LocationDict.Add("留尼旺", "400570");
            LocationDict.Add("圣赫勒拿", "400580");

            // Two wordings map to each code; for example, "离职，正在找工作" and "目前离职，随时可以谈新机会" both give
            // "1". The comma inside each key is the full-width "，", so a label typed with an ASCII
            // comma does not match.
            CareerStatusDict.Add("在职，看看新机会", "0");
            CareerStatusDict.Add("目前在职，有好的机会可以看看", "0");
            CareerStatusDict.Add("离职，正在找工作", "1");
            CareerStatusDict.Add("目前离职，随时可以谈新机会", "1");
            CareerStatusDict.Add("在职，急寻新工作", "2");
            CareerStatusDict.Add("目前在职，希望尽快寻找新机会", "2");

            // Each category header comes first with its three-digit code, followed by its jobs.
            // Order in this list matters because ParseOccupation returns the first pair whose key
            // equals the input.
            OccupationDict.Add(new KeyValuePair<string, string>("经营管理类", "010"));
            OccupationDict.Add(new KeyValuePair<string, string>("首席执行官CEO·总裁·总经理", "010010"));
            OccupationDict.Add(new KeyValuePair<string, string>("首席运营官COO", "010020"));
            OccupationDict.Add(new KeyValuePair<string, string>("首席技术官CTO·首席信息官CIO", "010030"));
            // "首席财务官CFO" appears here as "010040" and again under "090" as "090010".
            // ParseOccupation always returns "010040" for it, because this entry comes first.
            OccupationDict.Add(new KeyValuePair<string, string>("首席财务官CFO", "010040"));
            OccupationDict.Add(new KeyValuePair<string, string>("副总裁·副总经理", "010050"));
            OccupationDict.Add(new KeyValuePair<string, string>("合伙人", "010060"));
            OccupationDict.Add(new KeyValuePair<string, string>("总监·事业部总经理", "010070"));
            OccupationDict.Add(new KeyValuePair<string, string>("总裁助理·总经理助理", "010080"));
            OccupationDict.Add(new KeyValuePair<string, string>("分公司经理·分支机构经理·办事处经理", "010090"));
            OccupationDict.Add(new KeyValuePair<string, string>("部门经理", "010100"));
            OccupationDict.Add(new KeyValuePair<string, string>("厂长·副厂长", "010110"));
            OccupationDict.Add(new KeyValuePair<string, string>("店长", "010120"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他经营管理类", "010130"));
            // Codes within a category are not evenly spaced: "020005" and "020025" fall between
            // the steps of ten. The only pattern the codes share is the category prefix.
            OccupationDict.Add(new KeyValuePair<string, string>("销售类", "020"));
            OccupationDict.Add(new KeyValuePair<string, string>("区域销售总监", "020005"));
            OccupationDict.Add(new KeyValuePair<string, string>("销售总监", "020010"));
            OccupationDict.Add(new KeyValuePair<string, string>("销售经理·销售主管", "020020"));
            OccupationDict.Add(new KeyValuePair<string, string>("区域销售经理", "020025"));
            OccupationDict.Add(new KeyValuePair<string, string>("渠道总监·分销总监", "020040"));
            OccupationDict.Add(new KeyValuePair<string, string>("渠道分销经理·渠道分销主管", "020050"));
            OccupationDict.Add(new KeyValuePair<string, string>("售前支持经理·售前支持主管", "020070"));
            OccupationDict.Add(new KeyValuePair<string, string>("售前支持工程师", "020080"));
            OccupationDict.Add(new KeyValuePair<string, string>("商务经理·商务主管", "020100"));
            OccupationDict.Add(new KeyValuePair<string, string>("业务拓展(BD)经理", "020120"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他销售类", "020160"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户服务类", "030"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户服务总监", "030010"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户服务经理·客户服务主管", "030020"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户关系管理", "030040"));
            OccupationDict.Add(new KeyValuePair<string, string>("售后支持经理·售后支持主管", "030060"));
            OccupationDict.Add(new KeyValuePair<string, string>("售后支持工程师", "030070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他客户服务类", "030080"));
            OccupationDict.Add(new KeyValuePair<string, string>("项目管理类", "040"));
            OccupationDict.Add(new KeyValuePair<string, string>("项目总监", "040010"));
            OccupationDict.Add(new KeyValuePair<string, string>("项目经理", "040020"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他项目管理类", "040030"));
            OccupationDict.Add(new KeyValuePair<string, string>("质量管理类", "050"));
            OccupationDict.Add(new KeyValuePair<string, string>("质量保证(QA)·质量管理·质量督导", "050010"));
            OccupationDict.Add(new KeyValuePair<string, string>("质量控制(QC)·质量检验", "050020"));
            OccupationDict.Add(new KeyValuePair<string, string>("产品测试", "050030"));
            OccupationDict.Add(new KeyValuePair<string, string>("供应商管理·采购设备与材料质量管理", "050040"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他质量管理类", "050050"));
            OccupationDict.Add(new KeyValuePair<string, string>("市场·公关·媒介类", "060"));
            OccupationDict.Add(new KeyValuePair<string, string>("市场总监CMO", "060010"));
            OccupationDict.Add(new KeyValuePair<string, string>("市场营销经理·市场营销主管", "060020"));
            OccupationDict.Add(new KeyValuePair<string, string>("公关媒介经理·公关媒介主管", "060040"));
            OccupationDict.Add(new KeyValuePair<string, string>("市场调研与分析", "060060"));
            OccupationDict.Add(new KeyValuePair<string, string>("会务经理·会务主管", "060070"));
            // This key differs from "产品经理·品牌经理" under "100" only by the trailing "·主管". Exact
            // matching keeps the two apart: the longer label gives "060090" and the shorter gives
            // "100071".
            OccupationDict.Add(new KeyValuePair<string, string>("产品经理·品牌经理·主管", "060090"));
            OccupationDict.Add(new KeyValuePair<string, string>("促销经理·促销主管", "060110"));
            OccupationDict.Add(new KeyValuePair<string, string>("市场企划经理·市场企划主管", "060130"));
            OccupationDict.Add(new KeyValuePair<string, string>("广告创意·策划·设计或文案", "060150"));
            OccupationDict.Add(new KeyValuePair<string, string>("广告客户经理·广告客户主管", "060170"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他市场·公关·媒介类", "060190"));
            OccupationDict.Add(new KeyValuePair<string, string>("人力资源类", "070"));
            OccupationDict.Add(new KeyValuePair<string, string>("人力资源总监", "070010"));
            OccupationDict.Add(new KeyValuePair<string, string>("人力资源经理·人力资源主管", "070020"));
            OccupationDict.Add(new KeyValuePair<string, string>("人事主管·人事专员", "070040"));
            OccupationDict.Add(new KeyValuePair<string, string>("招聘经理·招聘主管", "070050"));
            OccupationDict.Add(new KeyValuePair<string, string>("培训经理·培训主管", "070070"));
            OccupationDict.Add(new KeyValuePair<string, string>("培训师·培训专员·培训助理", "070080"));
            OccupationDict.Add(new KeyValuePair<string, string>("薪资福利经理·主管", "070100"));
            OccupationDict.Add(new KeyValuePair<string, string>("绩效考核经理·绩效考核主管", "070120"));
            OccupationDict.Add(new KeyValuePair<string, string>("员工关系经理·员工关系主管", "070140"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他人力资源类", "070160"));
            OccupationDict.Add(new KeyValuePair<string, string>("行政·后勤类", "080"));
            OccupationDict.Add(new KeyValuePair<string, string>("行政总监", "080010"));
            OccupationDict.Add(new KeyValuePair<string, string>("行政经理·行政主管·办公室主任", "080020"));
            OccupationDict.Add(new KeyValuePair<string, string>("图书情报·资料·文档管理", "080060"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他行政·后勤类", "080080"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务·审计·统计类", "090"));
            OccupationDict.Add(new KeyValuePair<string, string>("首席财务官CFO", "090010"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务总监", "090020"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务经理", "090030"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务主管·总帐主管", "090040"));
            OccupationDict.Add(new KeyValuePair<string, string>("会计经理·会计主管", "090050"));
            OccupationDict.Add(new KeyValuePair<string, string>("会计", "090060"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务分析经理·财务分析主管", "090080"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务分析员", "090090"));
            OccupationDict.Add(new KeyValuePair<string, string>("成本经理·成本主管", "090100"));
            OccupationDict.Add(new KeyValuePair<string, string>("成本管理员", "090110"));
            OccupationDict.Add(new KeyValuePair<string, string>("审计经理·审计主管", "090120"));
            OccupationDict.Add(new KeyValuePair<string, string>("审计专员·审计助理", "090130"));
            OccupationDict.Add(new KeyValuePair<string, string>("财务助理·会计助理", "090140"));
            OccupationDict.Add(new KeyValuePair<string, string>("统计", "090150"));
            OccupationDict.Add(new KeyValuePair<string, string>("税务经理·税务主管", "090160"));
            OccupationDict.Add(new KeyValuePair<string, string>("税务专员·税务助理", "090170"));
            OccupationDict.Add(new KeyValuePair<string, string>("投融资经理·投融资主管", "090180"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他财务·审计·统计类", "090190"));
            OccupationDict.Add(new KeyValuePair<string, string>("计算机·网络·技术类", "100"));
            // This label is already listed as "010030", so ParseOccupation returns that code and
            // never "100010". The same applies to "研发工程师" and "工程与项目实施" in this block, which come
            // earlier than their copies under "110".
            OccupationDict.Add(new KeyValuePair<string, string>("首席技术官CTO·首席信息官CIO", "100010"));
            OccupationDict.Add(new KeyValuePair<string, string>("技术总监·技术经理", "100020"));
            OccupationDict.Add(new KeyValuePair<string, string>("信息技术经理·信息技术主管", "100030"));
            OccupationDict.Add(new KeyValuePair<string, string>("信息技术专员", "100040"));
            OccupationDict.Add(new KeyValuePair<string, string>("项目经理·项目主管", "100060"));
            OccupationDict.Add(new KeyValuePair<string, string>("项目执行·协调人员", "100070"));
            OccupationDict.Add(new KeyValuePair<string, string>("产品经理·品牌经理", "100071"));
            OccupationDict.Add(new KeyValuePair<string, string>("系统分析员", "100080"));
            OccupationDict.Add(new KeyValuePair<string, string>("研发工程师", "100090"));
            OccupationDict.Add(new KeyValuePair<string, string>("系统架构师·网站架构师", "100095"));
            OccupationDict.Add(new KeyValuePair<string, string>("高级软件工程师", "100100"));
            OccupationDict.Add(new KeyValuePair<string, string>("软件工程师", "100110"));
            OccupationDict.Add(new KeyValuePair<string, string>("互联网软件开发工程师", "100120"));
            OccupationDict.Add(new KeyValuePair<string, string>("高级硬件工程师", "100130"));
            OccupationDict.Add(new KeyValuePair<string, string>("系统集成工程师", "100140"));
            OccupationDict.Add(new KeyValuePair<string, string>("硬件工程师", "100150"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程与项目实施", "100170"));
            OccupationDict.Add(new KeyValuePair<string, string>("ERP应用·ERP实施", "100180"));
            OccupationDict.Add(new KeyValuePair<string, string>("数据库管理员·数据库开发工程师", "100190"));
            OccupationDict.Add(new KeyValuePair<string, string>("技术支持·维护经理·维护工程师", "100200"));
            OccupationDict.Add(new KeyValuePair<string, string>("品质经理·质量工程师", "100220"));
            OccupationDict.Add(new KeyValuePair<string, string>("网络与信息安全工程师", "100230"));
            OccupationDict.Add(new KeyValuePair<string, string>("计量工程师·标准化工程师", "100235"));
            OccupationDict.Add(new KeyValuePair<string, string>("软件测试·系统测试", "100240"));
            OccupationDict.Add(new KeyValuePair<string, string>("硬件测试", "100250"));
            OccupationDict.Add(new KeyValuePair<string, string>("文档工程师", "100260"));
            OccupationDict.Add(new KeyValuePair<string, string>("系统管理员·系统工程师·网管", "100270"));
            OccupationDict.Add(new KeyValuePair<string, string>("语音·视频·图形", "100280"));
            OccupationDict.Add(new KeyValuePair<string, string>("游戏设计与开发", "100290"));
            OccupationDict.Add(new KeyValuePair<string, string>("网站营运管理", "100300"));
            OccupationDict.Add(new KeyValuePair<string, string>("网站编辑", "100310"));
            OccupationDict.Add(new KeyValuePair<string, string>("网站策划", "100320"));
            OccupationDict.Add(new KeyValuePair<string, string>("网络工程师", "100330"));
            OccupationDict.Add(new KeyValuePair<string, string>("网页设计·网页制作·网站美工", "100340"));
            OccupationDict.Add(new KeyValuePair<string, string>("计算机辅助设计工程师", "100350"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他计算机·网络·技术类", "100360"));
            OccupationDict.Add(new KeyValuePair<string, string>("电子·电器·通信技术类", "110"));
            OccupationDict.Add(new KeyValuePair<string, string>("电子工程师·电路工程师", "110010"));
            OccupationDict.Add(new KeyValuePair<string, string>("电器工程师", "110020"));
            OccupationDict.Add(new KeyValuePair<string, string>("电信工程师·通讯工程师", "110030"));
            OccupationDict.Add(new KeyValuePair<string, string>("工艺工程师", "110040"));
            OccupationDict.Add(new KeyValuePair<string, string>("电声工程师", "110050"));
            OccupationDict.Add(new KeyValuePair<string, string>("数码产品开发工程师", "110060"));
            OccupationDict.Add(new KeyValuePair<string, string>("嵌入式硬件开发", "110065"));
            OccupationDict.Add(new KeyValuePair<string, string>("嵌入式软件开发·电子软件开发", "110070"));
            OccupationDict.Add(new KeyValuePair<string, string>("无线电工程师", "110080"));
            OccupationDict.Add(new KeyValuePair<string, string>("半导体工程师", "110090"));
            OccupationDict.Add(new KeyValuePair<string, string>("电子元器件工程师", "110100"));
            OccupationDict.Add(new KeyValuePair<string, string>("电子·电器维修", "110110"));
            OccupationDict.Add(new KeyValuePair<string, string>("光源与照明工程师", "110120"));
            OccupationDict.Add(new KeyValuePair<string, string>("集成电路(IC)芯片开发", "110130"));
            OccupationDict.Add(new KeyValuePair<string, string>("技术文档工程师", "110140"));
            OccupationDict.Add(new KeyValuePair<string, string>("测试工程师", "110150"));
            OccupationDict.Add(new KeyValuePair<string, string>("机械工程师", "110160"));
            OccupationDict.Add(new KeyValuePair<string, string>("电气工程师", "110170"));
            // Second occurrence of "研发工程师". A lookup stops at the earlier entry and yields
            // "100090", not "110180".
            OccupationDict.Add(new KeyValuePair<string, string>("研发工程师", "110180"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程与项目实施", "110190"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他电子·电器·通信技术类", "110200"));
            OccupationDict.Add(new KeyValuePair<string, string>("电气·能源·动力类", "120"));
            // "电气工程师" is also listed above under "110" as "110170", which is the code
            // ParseOccupation returns for it.
            OccupationDict.Add(new KeyValuePair<string, string>("电气工程师", "120010"));
            OccupationDict.Add(new KeyValuePair<string, string>("光源与照明工程", "120020"));
            OccupationDict.Add(new KeyValuePair<string, string>("变压器与磁电工程师", "120030"));
            OccupationDict.Add(new KeyValuePair<string, string>("电路工程师", "120040"));
            OccupationDict.Add(new KeyValuePair<string, string>("智能大厦·综合布线·弱电", "120050"));
            OccupationDict.Add(new KeyValuePair<string, string>("电力工程师", "120060"));
            OccupationDict.Add(new KeyValuePair<string, string>("电气维修技术员", "120070"));
            OccupationDict.Add(new KeyValuePair<string, string>("水利·水电工程师", "120080"));
            OccupationDict.Add(new KeyValuePair<string, string>("核力·火力工程师", "120090"));
            OccupationDict.Add(new KeyValuePair<string, string>("空调·热能工程师", "120100"));
            OccupationDict.Add(new KeyValuePair<string, string>("石油天然气技术人员", "120110"));
            OccupationDict.Add(new KeyValuePair<string, string>("自动控制", "120120"));
            OccupationDict.Add(new KeyValuePair<string, string>("制冷·暖通", "120130"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他电气·能源·动力类", "120140"));
            OccupationDict.Add(new KeyValuePair<string, string>("咨询·顾问类", "130"));
            OccupationDict.Add(new KeyValuePair<string, string>("企管顾问·专业顾问·策划师", "130010"));
            OccupationDict.Add(new KeyValuePair<string, string>("咨询总监", "130020"));
            OccupationDict.Add(new KeyValuePair<string, string>("咨询经理", "130030"));
            OccupationDict.Add(new KeyValuePair<string, string>("咨询员", "130040"));
            OccupationDict.Add(new KeyValuePair<string, string>("调研员", "130050"));
            OccupationDict.Add(new KeyValuePair<string, string>("培训师", "130060"));
            OccupationDict.Add(new KeyValuePair<string, string>("涉外咨询师", "130070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他咨询·顾问类", "130080"));
            OccupationDict.Add(new KeyValuePair<string, string>("金融类", "140"));
            OccupationDict.Add(new KeyValuePair<string, string>("证券·外汇·期货经纪人", "140010"));
            OccupationDict.Add(new KeyValuePair<string, string>("行长·副行长·高级管理", "140020"));
            OccupationDict.Add(new KeyValuePair<string, string>("投资·证券·操盘·基金·理财", "140030"));
            OccupationDict.Add(new KeyValuePair<string, string>("投资银行业务", "140040"));
            OccupationDict.Add(new KeyValuePair<string, string>("融资项目管理", "140050"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户经理·金融产品营销管理", "140060"));
            OccupationDict.Add(new KeyValuePair<string, string>("资产管理·资产评估·交易管理", "140070"));
            OccupationDict.Add(new KeyValuePair<string, string>("风险管理·稽核·法律", "140080"));
            OccupationDict.Add(new KeyValuePair<string, string>("信贷管理·信用管理", "140090"));
            OccupationDict.Add(new KeyValuePair<string, string>("资金管理·财务管理·清算·结算", "140100"));
            OccupationDict.Add(new KeyValuePair<string, string>("柜员·理财咨询·客户服务·银行会计", "140110"));
            OccupationDict.Add(new KeyValuePair<string, string>("银行卡·电子银行·新业务开拓", "140120"));
            OccupationDict.Add(new KeyValuePair<string, string>("国际结算·外汇交易", "140130"));
            OccupationDict.Add(new KeyValuePair<string, string>("拍卖师", "140135"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他金融类", "140140"));
            OccupationDict.Add(new KeyValuePair<string, string>("保险类", "150"));
            OccupationDict.Add(new KeyValuePair<string, string>("精算·产品研发·投资·稽核·法律", "150010"));
            OccupationDict.Add(new KeyValuePair<string, string>("核保·理赔·契约管理·受理台", "150020"));
            OccupationDict.Add(new KeyValuePair<string, string>("组训·培训·人员管理·业务推动", "150030"));
            OccupationDict.Add(new KeyValuePair<string, string>("保险代理人·经纪人·客户经理", "150040"));
            OccupationDict.Add(new KeyValuePair<string, string>("客户服务·续期管理", "150050"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他保险类", "150060"));
            OccupationDict.Add(new KeyValuePair<string, string>("贸易·物流·采购·运输·仓储类", "160"));
            OccupationDict.Add(new KeyValuePair<string, string>("外贸经理·主管·专员·助理", "160010"));
            OccupationDict.Add(new KeyValuePair<string, string>("国内贸易经理·主管·专员·助理", "160020"));
            OccupationDict.Add(new KeyValuePair<string, string>("商务经理·主管·专员·助理", "160021"));
            OccupationDict.Add(new KeyValuePair<string, string>("单证员·报关员", "160040"));
            OccupationDict.Add(new KeyValuePair<string, string>("海运·空运操作人员", "160050"));
            OccupationDict.Add(new KeyValuePair<string, string>("采购总监·经理·主管", "160070"));
            OccupationDict.Add(new KeyValuePair<string, string>("物流总监·经理·主管", "160090"));
            OccupationDict.Add(new KeyValuePair<string, string>("供应链总监·经理·主管", "160095"));
            OccupationDict.Add(new KeyValuePair<string, string>("物料管理", "160110"));
            OccupationDict.Add(new KeyValuePair<string, string>("仓库管理", "160120"));
            OccupationDict.Add(new KeyValuePair<string, string>("运输经理·主管", "160130"));
            OccupationDict.Add(new KeyValuePair<string, string>("货运代理", "160140"));
            OccupationDict.Add(new KeyValuePair<string, string>("海陆空交通运输", "160150"));
            OccupationDict.Add(new KeyValuePair<string, string>("调度员", "160160"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他贸易·物流·采购·运输·仓储类", "160180"));
            OccupationDict.Add(new KeyValuePair<string, string>("建筑·房地产·装饰装修·物业管理类", "170"));
            OccupationDict.Add(new KeyValuePair<string, string>("建筑师", "170010"));
            OccupationDict.Add(new KeyValuePair<string, string>("结构工程师·土木土建工程师", "170020"));
            OccupationDict.Add(new KeyValuePair<string, string>("建筑设计·建筑制图", "170030"));
            OccupationDict.Add(new KeyValuePair<string, string>("建筑工程管理", "170040"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程监理", "170050"));
            OccupationDict.Add(new KeyValuePair<string, string>("给排水·强电·弱电·制冷暖通", "170060"));
            OccupationDict.Add(new KeyValuePair<string, string>("房地产开发·策划", "170070"));
            OccupationDict.Add(new KeyValuePair<string, string>("房地产评估", "170080"));
            OccupationDict.Add(new KeyValuePair<string, string>("设备工程师", "170090"));
            OccupationDict.Add(new KeyValuePair<string, string>("造价·概预算", "170100"));
            OccupationDict.Add(new KeyValuePair<string, string>("路桥·隧道·港口·航道工程", "170110"));
            OccupationDict.Add(new KeyValuePair<string, string>("园艺设计·园林设计·景观设计", "170120"));
            OccupationDict.Add(new KeyValuePair<string, string>("室内外装潢设计", "170130"));
            OccupationDict.Add(new KeyValuePair<string, string>("物业管理", "170140"));
            OccupationDict.Add(new KeyValuePair<string, string>("城市规划与设计", "170150"));
            OccupationDict.Add(new KeyValuePair<string, string>("房地产中介·交易", "170160"));
            OccupationDict.Add(new KeyValuePair<string, string>("公路桥梁设计·公路桥梁预算师", "170170"));
            OccupationDict.Add(new KeyValuePair<string, string>("施工员", "170180"));
            // Here "其他" is a job under category "170" with code "170190". It is the only pair in
            // this list with exactly that key, so a lookup for "其他" lands here. The "其他" key in
            // IndustryDict belongs to a separate table.
            OccupationDict.Add(new KeyValuePair<string, string>("其他", "170190"));
            OccupationDict.Add(new KeyValuePair<string, string>("翻译类", "180"));
            OccupationDict.Add(new KeyValuePair<string, string>("英语", "180010"));
            OccupationDict.Add(new KeyValuePair<string, string>("日语", "180020"));
            OccupationDict.Add(new KeyValuePair<string, string>("法语", "180030"));
            OccupationDict.Add(new KeyValuePair<string, string>("德语", "180040"));
            OccupationDict.Add(new KeyValuePair<string, string>("俄语", "180050"));
            OccupationDict.Add(new KeyValuePair<string, string>("西班牙语", "180060"));
            OccupationDict.Add(new KeyValuePair<string, string>("朝鲜语", "180070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他语种翻译", "180080"));
            OccupationDict.Add(new KeyValuePair<string, string>("酒店·餐饮·旅游·服务类", "190"));
            OccupationDict.Add(new KeyValuePair<string, string>("宾馆或酒店管理", "190010"));
            OccupationDict.Add(new KeyValuePair<string, string>("娱乐或餐饮管理", "190020"));
            OccupationDict.Add(new KeyValuePair<string, string>("大堂经理·副理", "190030"));
            OccupationDict.Add(new KeyValuePair<string, string>("楼面经理", "190040"));
            OccupationDict.Add(new KeyValuePair<string, string>("厨师·调酒师·茶艺师", "190050"));
            OccupationDict.Add(new KeyValuePair<string, string>("营养师", "190060"));
            OccupationDict.Add(new KeyValuePair<string, string>("导游", "190100"));
            OccupationDict.Add(new KeyValuePair<string, string>("健身教练", "190110"));
            OccupationDict.Add(new KeyValuePair<string, string>("美容美发", "190120"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他酒店·餐饮·旅游·服务类", "190170"));
            OccupationDict.Add(new KeyValuePair<string, string>("工厂生产类", "210"));
            OccupationDict.Add(new KeyValuePair<string, string>("营运经理·营运主管", "210015"));
            OccupationDict.Add(new KeyValuePair<string, string>("总工程师·副总工程师", "210020"));
            OccupationDict.Add(new KeyValuePair<string, string>("技术工程师·项目工程师·产品工程师", "210030"));
            OccupationDict.Add(new KeyValuePair<string, string>("采购管理", "210040"));
            OccupationDict.Add(new KeyValuePair<string, string>("物料或物流管理", "210050"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程或设备管理", "210060"));
            OccupationDict.Add(new KeyValuePair<string, string>("安全·健康·环境管理", "210070"));
            OccupationDict.Add(new KeyValuePair<string, string>("产品开发", "210080"));
            OccupationDict.Add(new KeyValuePair<string, string>("技术或工艺设计经理", "210090"));
            OccupationDict.Add(new KeyValuePair<string, string>("化验·检验", "210110"));
            // "仓库管理" already appears under "160" as "160120", and a lookup returns that earlier
            // code rather than "210120".
            OccupationDict.Add(new KeyValuePair<string, string>("仓库管理", "210120"));
            OccupationDict.Add(new KeyValuePair<string, string>("维修工程师", "210130"));
            OccupationDict.Add(new KeyValuePair<string, string>("生产经理·车间主任·生产主管", "210140"));
            OccupationDict.Add(new KeyValuePair<string, string>("组长·拉长", "210150"));
            OccupationDict.Add(new KeyValuePair<string, string>("生产计划·调度", "210160"));
            OccupationDict.Add(new KeyValuePair<string, string>("产品或生产工艺工程师(PE·ME)", "210170"));
            OccupationDict.Add(new KeyValuePair<string, string>("工业工程师(IE)", "210180"));
            OccupationDict.Add(new KeyValuePair<string, string>("制造工程师", "210190"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他工厂生产类", "210200"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程·机械·仪器仪表类", "220"));
            OccupationDict.Add(new KeyValuePair<string, string>("工程/设备·主管·经理·工程师", "220005"));
            OccupationDict.Add(new KeyValuePair<string, string>("机械工程师·工业工程师·结构工程师", "220010"));
            OccupationDict.Add(new KeyValuePair<string, string>("模具工程师", "220020"));
            OccupationDict.Add(new KeyValuePair<string, string>("机械设计师", "220030"));
            OccupationDict.Add(new KeyValuePair<string, string>("机械制图员", "220040"));
            OccupationDict.Add(new KeyValuePair<string, string>("机电工程师", "220050"));
            OccupationDict.Add(new KeyValuePair<string, string>("精密机械·仪器仪表工程师·技术员", "220060"));
            OccupationDict.Add(new KeyValuePair<string, string>("铸造·锻造工程师", "220070"));
            OccupationDict.Add(new KeyValuePair<string, string>("注塑工程师", "220080"));
            OccupationDict.Add(new KeyValuePair<string, string>("CNC工程师", "220090"));
            OccupationDict.Add(new KeyValuePair<string, string>("冲压工程师", "220100"));
            OccupationDict.Add(new KeyValuePair<string, string>("夹具工程师", "220110"));
            OccupationDict.Add(new KeyValuePair<string, string>("锅炉工程师", "220120"));
            OccupationDict.Add(new KeyValuePair<string, string>("焊接工程师", "220130"));
            OccupationDict.Add(new KeyValuePair<string, string>("汽车·摩托车工程师", "220140"));
            OccupationDict.Add(new KeyValuePair<string, string>("船舶工程师", "220150"));
            OccupationDict.Add(new KeyValuePair<string, string>("飞行器设计与制造", "220160"));
            OccupationDict.Add(new KeyValuePair<string, string>("机械维修工程师", "220170"));
            OccupationDict.Add(new KeyValuePair<string, string>("包装·印刷", "220180"));
            OccupationDict.Add(new KeyValuePair<string, string>("食品机械", "220190"));
            OccupationDict.Add(new KeyValuePair<string, string>("纺织机械", "220200"));
            OccupationDict.Add(new KeyValuePair<string, string>("设备修理", "220210"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他工程·机械·仪器仪表类", "220220"));
            OccupationDict.Add(new KeyValuePair<string, string>("美术·设计·创意类", "240"));
            OccupationDict.Add(new KeyValuePair<string, string>("设计管理人员", "240010"));
            OccupationDict.Add(new KeyValuePair<string, string>("美术·图形设计", "240020"));
            OccupationDict.Add(new KeyValuePair<string, string>("工业·产品设计", "240030"));
            OccupationDict.Add(new KeyValuePair<string, string>("服装·纺织品设计师", "240040"));
            OccupationDict.Add(new KeyValuePair<string, string>("服装打样·服装制板", "240050"));
            OccupationDict.Add(new KeyValuePair<string, string>("工艺品·珠宝设计", "240060"));
            OccupationDict.Add(new KeyValuePair<string, string>("家具设计", "240070"));
            OccupationDict.Add(new KeyValuePair<string, string>("平面设计", "240080"));
            OccupationDict.Add(new KeyValuePair<string, string>("媒体广告设计", "240090"));
            OccupationDict.Add(new KeyValuePair<string, string>("造型设计", "240100"));
            OccupationDict.Add(new KeyValuePair<string, string>("多媒体设计", "240110"));
            OccupationDict.Add(new KeyValuePair<string, string>("动画·3D设计", "240120"));
            OccupationDict.Add(new KeyValuePair<string, string>("包装设计", "240125"));
            OccupationDict.Add(new KeyValuePair<string, string>("展示·装潢设计", "240130"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他美术·设计·创意类", "240150"));
            OccupationDict.Add(new KeyValuePair<string, string>("文体·影视·写作·媒体类", "250"));
            OccupationDict.Add(new KeyValuePair<string, string>("作家·撰稿人", "250010"));
            OccupationDict.Add(new KeyValuePair<string, string>("总编·副总编", "250020"));
            OccupationDict.Add(new KeyValuePair<string, string>("编辑·记者·作家·撰稿人", "250030"));
            OccupationDict.Add(new KeyValuePair<string, string>("美术编辑", "250040"));
            OccupationDict.Add(new KeyValuePair<string, string>("发行总监·经理·主管", "250050"));
            OccupationDict.Add(new KeyValuePair<string, string>("出版·发行", "250060"));
            OccupationDict.Add(new KeyValuePair<string, string>("校对·录入", "250070"));
            OccupationDict.Add(new KeyValuePair<string, string>("排版设计", "250080"));
            OccupationDict.Add(new KeyValuePair<string, string>("艺术总监·设计总监", "250090"));
            OccupationDict.Add(new KeyValuePair<string, string>("影视策划·影视制作", "250100"));
            OccupationDict.Add(new KeyValuePair<string, string>("导演·编导", "250110"));
            OccupationDict.Add(new KeyValuePair<string, string>("摄影·摄像", "250120"));
            OccupationDict.Add(new KeyValuePair<string, string>("录音·音效师", "250130"));
            OccupationDict.Add(new KeyValuePair<string, string>("化妆师·造型师", "250140"));
            OccupationDict.Add(new KeyValuePair<string, string>("演员·配音·模特", "250150"));
            OccupationDict.Add(new KeyValuePair<string, string>("主持人·播音员·DJ", "250160"));
            OccupationDict.Add(new KeyValuePair<string, string>("演艺或体育经纪人", "250170"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他文体·影视·写作·媒体类", "250180"));
            OccupationDict.Add(new KeyValuePair<string, string>("教育·培训类", "260"));
            OccupationDict.Add(new KeyValuePair<string, string>("教学·教务管理人员", "260010"));
            OccupationDict.Add(new KeyValuePair<string, string>("幼儿教育", "260020"));
            OccupationDict.Add(new KeyValuePair<string, string>("教师·教授", "260030"));
            OccupationDict.Add(new KeyValuePair<string, string>("讲师", "260040"));
            OccupationDict.Add(new KeyValuePair<string, string>("助教", "260050"));
            OccupationDict.Add(new KeyValuePair<string, string>("健身顾问/教练", "260070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他教育·培训类", "260080"));
            OccupationDict.Add(new KeyValuePair<string, string>("法律类", "270"));
            OccupationDict.Add(new KeyValuePair<string, string>("律师·律师助理", "270010"));
            OccupationDict.Add(new KeyValuePair<string, string>("法律顾问", "270020"));
            OccupationDict.Add(new KeyValuePair<string, string>("法务人员", "270040"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他法律类", "270050"));
            OccupationDict.Add(new KeyValuePair<string, string>("医疗卫生·美容保健类", "280"));
            OccupationDict.Add(new KeyValuePair<string, string>("医疗管理人员", "280010"));
            OccupationDict.Add(new KeyValuePair<string, string>("医疗技术人员", "280020"));
            OccupationDict.Add(new KeyValuePair<string, string>("医生·医师·理疗师", "280030"));
            OccupationDict.Add(new KeyValuePair<string, string>("医药检验", "280050"));
            OccupationDict.Add(new KeyValuePair<string, string>("药学技术与管理人员", "280070"));
            OccupationDict.Add(new KeyValuePair<string, string>("疾病控制·公共卫生", "280080"));
            OccupationDict.Add(new KeyValuePair<string, string>("美容·整形师", "280090"));
            OccupationDict.Add(new KeyValuePair<string, string>("兽医·宠物医生", "280100"));
            OccupationDict.Add(new KeyValuePair<string, string>("药库主任·药剂师", "280110"));
            OccupationDict.Add(new KeyValuePair<string, string>("针灸推拿", "280120"));
            OccupationDict.Add(new KeyValuePair<string, string>("药品注册", "280130"));
            OccupationDict.Add(new KeyValuePair<string, string>("医药代表", "280150"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他医疗卫生·美容保健类", "280160"));
            OccupationDict.Add(new KeyValuePair<string, string>("生物·制药·化工·环保类", "290"));
            OccupationDict.Add(new KeyValuePair<string, string>("生物工程·生物制药", "290010"));
            OccupationDict.Add(new KeyValuePair<string, string>("临床试验·药品注册·设备注册", "290020"));
            OccupationDict.Add(new KeyValuePair<string, string>("医药研发·化学制剂研发·医疗设备生产", "290030"));
            OccupationDict.Add(new KeyValuePair<string, string>("药品生产·质量管理", "290040"));
            OccupationDict.Add(new KeyValuePair<string, string>("药品销售·推广·业务咨询", "290050"));
            OccupationDict.Add(new KeyValuePair<string, string>("医疗器械推广·销售·维修", "290055"));
            OccupationDict.Add(new KeyValuePair<string, string>("化工技术", "290060"));
            OccupationDict.Add(new KeyValuePair<string, string>("环保技术", "290070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他生物·制药·化工·环保类", "290080"));
            // This header's code "291" falls between "290" and "300". Its jobs end at "291031",
            // one past "291030", so codes in this list need not end in zero.
            OccupationDict.Add(new KeyValuePair<string, string>("商业零售业", "291"));
            // This "店长" comes after the one under "010", so ParseOccupation resolves the label to
            // "010120".
            OccupationDict.Add(new KeyValuePair<string, string>("店长", "291010"));
            OccupationDict.Add(new KeyValuePair<string, string>("营运", "291020"));
            OccupationDict.Add(new KeyValuePair<string, string>("生鲜·防损技术人员", "291030"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他商业零售类", "291031"));
            OccupationDict.Add(new KeyValuePair<string, string>("科研类", "300"));
            OccupationDict.Add(new KeyValuePair<string, string>("科研管理人员", "300010"));
            OccupationDict.Add(new KeyValuePair<string, string>("科研人员", "300020"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他科研类", "300030"));
            // This is the last category. A pair appended after the final entry is reachable
            // through ParseOccupation only if no earlier pair has the same label.
            OccupationDict.Add(new KeyValuePair<string, string>("其他类", "340"));
            OccupationDict.Add(new KeyValuePair<string, string>("航空航天", "340010"));
            OccupationDict.Add(new KeyValuePair<string, string>("飞机机长·副机长", "340015"));
            OccupationDict.Add(new KeyValuePair<string, string>("列车车长·列车司机", "340018"));
            OccupationDict.Add(new KeyValuePair<string, string>("安全消防", "340020"));
            OccupationDict.Add(new KeyValuePair<string, string>("声光学技术·激光技术", "340030"));
            OccupationDict.Add(new KeyValuePair<string, string>("测绘技术", "340040"));
            OccupationDict.Add(new KeyValuePair<string, string>("地质矿产冶金", "340050"));
            OccupationDict.Add(new KeyValuePair<string, string>("气象", "340060"));
            OccupationDict.Add(new KeyValuePair<string, string>("农林牧渔", "340070"));
            OccupationDict.Add(new KeyValuePair<string, string>("其他类别职位", "340080"));
        }

		/// <summary>
		/// Wraps int.TryParse so that a failed parse gives null rather than a false flag. TryParse
		/// uses the current culture with integer style, which accepts surrounding whitespace and a
		/// leading sign. "42" gives 42 and " -7 " gives -7, while "1.5", "", null and "3000000000"
		/// (above int.MaxValue) all give null. Being internal, it is visible only inside its own
		/// assembly.
		/// </summary>
		internal static int? GetIntOrNull(string text) {
			int value;
			// TryParse returns false instead of throwing for null, empty, malformed or overflowing
			// text. In that case it sets value to 0, which this branch discards.
			if (!int.TryParse(text, out value))
				return null;
			return value;
		}

        /// <summary>
        /// Runs SalaryRegex over the whole text and builds a SalaryInfo from the captured numbers,
        /// or returns null when the text does not fit the pattern. Unlike the lookup methods, it
        /// does not echo the input back. A null text is not checked first, so Regex.Match throws
        /// ArgumentNullException for it.
        /// </summary>
        public static SalaryInfo? ParseSalary(string text) {
            Match match = SalaryRegex.Match(text);
            // Any text that does not fit the pattern, such as "面议", "12k" or a range like
            // "8000-10000元/月", gives null rather than a partial result.
            if (!match.Success)
                return null;

            // On success, group 1 always holds digits, but Convert.ToInt32 throws
            // OverflowException when they exceed int.MaxValue, e.g. "3000000000元/月". Group 2 is an
            // empty string when the optional " * N个月" part is absent, and IsNullOrWhiteSpace turns
            // that into a null NumberOfMonths. "9000元/月 * 13个月" gives Salary 9000 and
            // NumberOfMonths 13.
            return new SalaryInfo {
                Salary = Convert.ToInt32(match.Groups[1].Value),
                NumberOfMonths = String.IsNullOrWhiteSpace(match.Groups[2].Value) ? (int?)null : Convert.ToInt32(match.Groups[2].Value),
            };
        }

        /// <summary>
        /// Returns the input paired with its code from EducationTypeDict. The key is always the
        /// unmodified input, so the original label survives even when it has no code. "硕士" gives
        /// ("硕士", "030"), an unlisted label like "研究生" gives ("研究生", null), and null gives (null,
        /// null).
        /// </summary>
        public static KeyValuePair<string, string> ParseEducationType(string input) {
            // This check must come first, because Dictionary.ContainsKey throws
            // ArgumentNullException for a null key.
            if (input == null)
                return new KeyValuePair<string, string>(null, null);

            // The lookup is exact and case-sensitive under the default string comparer, so a label
            // with trailing spaces or different letter case gets a null code.
            if (!EducationTypeDict.ContainsKey(input))
                return new KeyValuePair<string, string>(input, null);

            // The indexer cannot miss here, because ContainsKey has just confirmed the key.
            return new KeyValuePair<string, string>(input, EducationTypeDict[input]);
        }

        /// <summary>
        /// Follows the same pattern as ParseEducationType but over IndustryDict. "银行" gives ("银行",
        /// "130"), an unlisted industry gives (input, null), and null gives (null, null).
        /// </summary>
        public static KeyValuePair<string, string> ParseIndustry(string input) {
            // Returning early keeps a null key away from ContainsKey, which would throw on it.
            if (input == null)
                return new KeyValuePair<string, string>(null, null);

            // An industry written with other separators or brackets than the stored label, or
            // given only as part of a label, is not found; no partial or fuzzy matching is tried.
            if (!IndustryDict.ContainsKey(input))
                return new KeyValuePair<string, string>(input, null);

            return new KeyValuePair<string, string>(input, IndustryDict[input]);
        }

        /// <summary>
        /// Matches the input against DateRangeRegex. On success, it passes the captured year and
        /// month strings to DateRange.Parse together with a flag for a range ending in "至今", and
        /// pairs the result with the unmodified input. Non-matching input gives (input, null), not
        /// a null return as in ParseSalary. Null input is not guarded, so Regex.Match throws
        /// ArgumentNullException.
        /// </summary>
        public static KeyValuePair<string, DateRange> ParseDateRange(string input) {
            // Both branches below assign value, so it needs no initialiser; definite-assignment
            // checking would reject a path that left it unset.
            DateRange value;

            Match match = DateRangeRegex.Match(input);
            // For "2008.07 - 2011.12", the groups are "2008", "07", "2011" and "12", and group 5
            // is empty, so the flag is false. For "2012.03 - 至今", groups 3 and 4 are empty strings
            // and group 5 is "至今", so the flag is true and the empty end strings are passed as
            // they are.
            if (!match.Success)
                value = null;
            else
                value = DateRange.Parse(
                    match.Groups[1].Value,
                    match.Groups[2].Value,
                    match.Groups[3].Value,
                    match.Groups[4].Value,
                    match.Groups[5].Value != String.Empty
                );

            // The raw input is returned as the key on both paths, so the original text stays
            // available when the DateRange is null.
            return new KeyValuePair<string, DateRange>(input, value);
        }

        /// <summary>
        /// Looks the exact label up in LocationDict. "深圳" gives ("深圳", "050090") and "广东省" gives
        /// ("广东省", "050"), while "广东" and "深圳市" give a null code because neither is a key. The
        /// width of the returned code shows whether a top-level entry or a child entry matched.
        /// </summary>
        public static KeyValuePair<string, string> ParseLocation(string input) {
            // The null guard comes before ContainsKey, which throws on a null key; the result is
            // (null, null).
            if (input == null)
                return new KeyValuePair<string, string>(null, null);

            // No fallback to a parent region is tried: a city missing from the table gives a null
            // code, not its province's code.
            if (!LocationDict.ContainsKey(input))
                return new KeyValuePair<string, string>(input, null);

            return new KeyValuePair<string, string>(input, LocationDict[input]);
        }

        /// <summary>
        /// Scans OccupationDict front to back for the first pair whose key equals the input, so a
        /// label listed under several categories resolves to its earliest code; "仓库管理" gives
        /// "160120" and never "210120". The scan takes time linear in the list's length, unlike the
        /// hash lookups in the other Parse methods.
        /// </summary>
        public static KeyValuePair<string, string> ParseOccupation(string input) {
            // Null input returns (null, null), the same shape the other lookup methods give.
            if (input == null)
                return new KeyValuePair<string, string>(null, null);

            // String == compares ordinally and case-sensitively. When nothing matches,
            // FirstOrDefault returns default(KeyValuePair<string, string>), whose Key and Value
            // are both null.
            KeyValuePair<string, string> value = OccupationDict.FirstOrDefault(o => o.Key == input);
            // A null Value is the not-found signal. This works because every pair in
            // OccupationDict has a non-null code, so a real match never looks like the default
            // pair.
            if (value.Value == null)
                return new KeyValuePair<string, string>(input, null);

            // The pair is rebuilt from the input rather than returning value itself. The two keys
            // are equal anyway, since the match required it.
            return new KeyValuePair<string, string>(input, value.Value);
        }
    }
}
