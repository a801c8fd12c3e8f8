/*
 * Fills static lookup lists that translate source codes for industry, occupation, education level,
 * language, work location, gender and job-search status into JalnenexCode values, each row also
 * carrying a readable Chinese label in Memo. All filling happens in the static constructor, so the
 * lists are complete before any caller reads them, and rows keep the order in which they are
 * added. The occupation and location tables are two-level: a three-digit Code names a category or
 * province, and six-digit Codes that begin with those three digits name its members. Many source
 * codes share one target code, so the tables translate cleanly only from Code to JalnenexCode;
 * going the other way lands on whichever matching row comes first.
 */
using System.Collections.Generic;

namespace Brilavan.Adapter
{
    public partial class AdaptionHelper
    {
        /// <summary>
        /// Fills every lookup list once, before any static member of AdaptionHelper is first used.
        /// Each list is created before its first Add, so nothing below can hit a null list. Each
        /// entry pairs a source code (Code) with the target code (JalnenexCode); Memo holds only
        /// the readable label.
        /// </summary>
        static AdaptionHelper()
        {
            // Each list is assigned here rather than appended to, so this new list replaces
            // whatever the field held before. In C#, static field initializers run ahead of a
            // static constructor's body, so this assignment is the value callers see. The lists
            // are plain List<T> instances with no locking. The runtime runs this constructor once
            // and makes other threads wait until it finishes, but nothing here guards writes made
            // later, so code that adds to or edits these lists afterwards has to arrange its own
            // synchronization.
            IndustryMap = new List<MapInfo<string>>();
            OccupationMap = new List<MapInfo<string>>();
            EducationLevelMap = new List<MapInfo<string>>();
            MBAStatusMap = new List<MapInfo<string>>();
            LanguageMap = new List<MapInfo<string>>();
            LocationMap = new List<MapInfo<string>>();
            GenderMap = new List<MapInfo<string>>();
            // If any statement in this constructor threw, the runtime would record the failure,
            // and every later use of AdaptionHelper's statics in the same process would raise
            // TypeInitializationException. The rows below hold only constant strings, with no
            // parsing or lookups, so none of them depends on outside input.
            WorkStatusMap = new List<MapInfo<string>>();

            #region 行业

            // Industry Codes are three-digit strings and are compared as text, so "040" and "40"
            // are different keys and leading zeros must be kept by whoever supplies the code. Rows
            // are added out of numeric order: "040" comes before "030" and "010". Each industry
            // Code appears once in this table, so order has no effect on a lookup by Code. It does
            // decide which row a search that stops at the first matching JalnenexCode returns.
            IndustryMap.Add(new MapInfo<string>() { Code = "040", Memo = "互联网/移动互联网/电子商务", JalnenexCode = "07" });
            IndustryMap.Add(new MapInfo<string>() { Code = "030", Memo = "IT服务/系统集成", JalnenexCode = "28" });
            // Software ("010") and hardware or network equipment ("020") both translate to "10",
            // so two source industries fold into one target industry. Going from Code to
            // JalnenexCode is unambiguous. Going back from "10" reaches "010" only because that
            // row is added first, and "020" cannot be recovered from the target code at all.
            IndustryMap.Add(new MapInfo<string>() { Code = "010", Memo = "计算机软件", JalnenexCode = "10" });
            IndustryMap.Add(new MapInfo<string>() { Code = "020", Memo = "计算机硬件/网络设备", JalnenexCode = "10" });
            IndustryMap.Add(new MapInfo<string>() { Code = "050", Memo = "电子技术/半导体/集成电路", JalnenexCode = "47" });
            // IT services ("030", two lines up) and telecommunications ("060") share "28". The
            // same folding happens further down: "150", "130" and "140" all become "16", "090" and
            // "110" both become "40", "010" and "020" both become "10", and "310" and "320" both
            // become "27". Because of these groupings, the table cannot serve as a reverse map
            // without choosing one of several source rows.
            IndustryMap.Add(new MapInfo<string>() { Code = "060", Memo = "通信(设备/运营/增值)", JalnenexCode = "28" });
            IndustryMap.Add(new MapInfo<string>() { Code = "150", Memo = "基金/证券/期货/投资", JalnenexCode = "16" });
            IndustryMap.Add(new MapInfo<string>() { Code = "130", Memo = "银行", JalnenexCode = "16" });
            IndustryMap.Add(new MapInfo<string>() { Code = "140", Memo = "保险", JalnenexCode = "16" });
            // Real estate development ("080") maps to "04", while real estate services ("090") two
            // rows further on maps to "40". Target strings with the same digits in a different
            // order are different industries, so callers must compare the whole string and never
            // treat a target as a number that can be reversed, padded or trimmed.
            IndustryMap.Add(new MapInfo<string>() { Code = "080", Memo = "房地产开发/建筑与工程", JalnenexCode = "04" });
            IndustryMap.Add(new MapInfo<string>() { Code = "100", Memo = "家居/室内设计/装潢", JalnenexCode = "12" });
            IndustryMap.Add(new MapInfo<string>() { Code = "090", Memo = "房地产服务(物业管理/地产经纪)", JalnenexCode = "40" });
            IndustryMap.Add(new MapInfo<string>() { Code = "120", Memo = "专业服务(咨询/财会/法律/翻译等)", JalnenexCode = "41" });
            // Intermediary services ("110") share "40" with real estate services ("090", added two
            // rows up). Because "090" is added first, a first-match search for "40" returns the
            // real estate row. Reordering these rows would change that reverse result without
            // changing any forward translation.
            IndustryMap.Add(new MapInfo<string>() { Code = "110", Memo = "中介服务(人才/商标专利等)", JalnenexCode = "40" });
            IndustryMap.Add(new MapInfo<string>() { Code = "380", Memo = "教育/培训/科研/院校", JalnenexCode = "15" });
            IndustryMap.Add(new MapInfo<string>() { Code = "070", Memo = "广告/会展/公关", JalnenexCode = "05" });
            IndustryMap.Add(new MapInfo<string>() { Code = "170", Memo = "媒体/出版/文化传播", JalnenexCode = "20" });
            IndustryMap.Add(new MapInfo<string>() { Code = "190", Memo = "快速消费品(食品/饮料/烟酒/日化)", JalnenexCode = "17" });
            IndustryMap.Add(new MapInfo<string>() { Code = "200", Memo = "耐用消费品(服装服饰/纺织/皮革)", JalnenexCode = "21" });
            IndustryMap.Add(new MapInfo<string>() { Code = "240", Memo = "批发/零售", JalnenexCode = "24" });
            // Trade and import/export ("160") maps to "19", and wholesale/retail ("240") just
            // above maps to "24". Target codes are not derived from source codes by any rule
            // visible here. Each row's target has to be read from the table itself, which is why
            // new rows must be added by hand rather than computed.
            IndustryMap.Add(new MapInfo<string>() { Code = "160", Memo = "贸易/进出口", JalnenexCode = "19" });
            IndustryMap.Add(new MapInfo<string>() { Code = "210", Memo = "家电业", JalnenexCode = "11" });
            IndustryMap.Add(new MapInfo<string>() { Code = "220", Memo = "办公用品及设备", JalnenexCode = "01" });
            IndustryMap.Add(new MapInfo<string>() { Code = "360", Memo = "机械制造/机电/重工", JalnenexCode = "09" });
            IndustryMap.Add(new MapInfo<string>() { Code = "340", Memo = "仪器/仪表/工业自动化/电气", JalnenexCode = "34" });
            IndustryMap.Add(new MapInfo<string>() { Code = "370", Memo = "原材料及加工", JalnenexCode = "37" });
            IndustryMap.Add(new MapInfo<string>() { Code = "350", Memo = "汽车/摩托车", JalnenexCode = "26" });
            IndustryMap.Add(new MapInfo<string>() { Code = "180", Memo = "印刷/包装/造纸", JalnenexCode = "35" });
            // Transport and logistics ("250") maps to "14". In this table the targets are
            // two-digit strings throughout, with a leading zero kept where needed ("01", "04",
            // "05", "07", "08", "09"). A consumer that parses targets as integers would turn "07"
            // into 7 and no longer match strings that keep the zero.
            IndustryMap.Add(new MapInfo<string>() { Code = "250", Memo = "交通/物流/运输", JalnenexCode = "14" });
            IndustryMap.Add(new MapInfo<string>() { Code = "270", Memo = "制药/生物工程", JalnenexCode = "39" });
            IndustryMap.Add(new MapInfo<string>() { Code = "280", Memo = "医疗/保健/美容/卫生服务", JalnenexCode = "32" });
            IndustryMap.Add(new MapInfo<string>() { Code = "290", Memo = "医疗设备/器械", JalnenexCode = "33" });
            IndustryMap.Add(new MapInfo<string>() { Code = "260", Memo = "娱乐/运动/休闲", JalnenexCode = "36" });
            IndustryMap.Add(new MapInfo<string>() { Code = "230", Memo = "旅游/酒店/餐饮服务", JalnenexCode = "18" });
            IndustryMap.Add(new MapInfo<string>() { Code = "330", Memo = "能源(电力/水利)", JalnenexCode = "22" });
            IndustryMap.Add(new MapInfo<string>() { Code = "310", Memo = "石油/石化/化工", JalnenexCode = "27" });
            // Mining ("320") shares "27" with petroleum and chemicals ("310") on the row above.
            // This is the last of the several-to-one groups in the industry table; the remaining
            // rows each use a target no other industry row uses.
            IndustryMap.Add(new MapInfo<string>() { Code = "320", Memo = "采掘/冶炼/矿产", JalnenexCode = "27" });
            IndustryMap.Add(new MapInfo<string>() { Code = "300", Memo = "环保", JalnenexCode = "08" });
            IndustryMap.Add(new MapInfo<string>() { Code = "390", Memo = "政府/公共事业/非营利机构", JalnenexCode = "38" });
            IndustryMap.Add(new MapInfo<string>() { Code = "410", Memo = "农/林/牧/渔", JalnenexCode = "23" });
            // The catch-all "400" row is added last, although its Code sorts below "410" on the
            // row above. Nothing in the list marks it as a default. A Code that is not listed
            // here, including an empty string, simply has no row, and a caller that wants to fall
            // back to this row must look it up explicitly by its Code.
            IndustryMap.Add(new MapInfo<string>() { Code = "400", Memo = "其他", JalnenexCode = "25" });

            #endregion

            #region 职位

            // Occupation rows are two-level. A three-digit Code such as "010" is a category, and
            // the six-digit Codes that follow begin with those same three digits. The targets
            // mostly mirror this with two-digit category codes and four-digit member codes, so
            // "010" gives "10" and its members mostly give "10xx". Each category row is added
            // right before its members, which keeps a group together when reading the list, but
            // nothing in the rows themselves links a member to its category.
            OccupationMap.Add(new MapInfo<string>() { Code = "010", Memo = "经营管理类", JalnenexCode = "10" });
            // Member codes mostly step by ten within a category (010010, 010020, …), but there are
            // gaps, and codes such as "020005", "100071" or "140135" fall between the steps. A
            // caller therefore cannot predict valid members by arithmetic; only codes actually
            // added here translate. For example, "010010" gives "1001", while "010015" has no row.
            OccupationMap.Add(new MapInfo<string>() { Code = "010010", Memo = "首席执行官CEO·总裁·总经理", JalnenexCode = "1001" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010020", Memo = "首席运营官COO", JalnenexCode = "1003" });
            // This management member maps outside its own category's target prefix. "010030" gives
            // "0414", whose first two digits "04" are the target of the computing category "100",
            // not the "10" of its parent "010". The computing category repeats this title as
            // "100010" with the same "0414". A consumer that derives a category by taking the
            // first two digits of a target code will file this row under computing, not
            // management.
            OccupationMap.Add(new MapInfo<string>() { Code = "010030", Memo = "首席技术官CTO·首席信息官CIO", JalnenexCode = "0414" });
            // Like the row above, "010040" maps across categories. Its target "0318" starts with
            // "03", the target given to the finance category "090", rather than its own parent's
            // "10".
            OccupationMap.Add(new MapInfo<string>() { Code = "010040", Memo = "首席财务官CFO", JalnenexCode = "0318" });
            // Vice-president "010050" gives "1012", while assistant to the president two rows down
            // gives "1002". Within a category, member targets are not numbered in the same order
            // as the source members, so the position of a row says nothing about its target
            // number.
            OccupationMap.Add(new MapInfo<string>() { Code = "010050", Memo = "副总裁·副总经理", JalnenexCode = "1012" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010060", Memo = "合伙人", JalnenexCode = "1006" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010070", Memo = "总监·事业部总经理", JalnenexCode = "1007" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010080", Memo = "总裁助理·总经理助理", JalnenexCode = "1002" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010090", Memo = "分公司经理·分支机构经理·办事处经理", JalnenexCode = "1008" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010100", Memo = "部门经理", JalnenexCode = "1009" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010110", Memo = "厂长·副厂长", JalnenexCode = "1010" });
            OccupationMap.Add(new MapInfo<string>() { Code = "010120", Memo = "店长", JalnenexCode = "1011" });
            // Every occupation category ends with a catch-all "other" member, here "010130" giving
            // "1013". The catch-all's target keeps the category's two-digit prefix with a member
            // number; it is never the bare two-digit category code. Translating "other management"
            // therefore still produces a member-level target. Each later category follows the same
            // shape, with its catch-all as its last row.
            OccupationMap.Add(new MapInfo<string>() { Code = "010130", Memo = "其他经营管理类", JalnenexCode = "1013" });

            // Category targets do not follow source order. "010" gave "10", while "020" gives
            // "01", and later "080" gives "33". The target should be treated as an opaque string:
            // sorting or range checks on it will not keep source categories in their source order.
            OccupationMap.Add(new MapInfo<string>() { Code = "020", Memo = "销售类", JalnenexCode = "01" });
            // Regional sales director "020005" and regional sales manager "020025" both map to
            // "0116", so the target side loses the difference between the two levels. "020005" is
            // added before "020025", so a search that stops at the first row with "0116" returns
            // the director row.
            OccupationMap.Add(new MapInfo<string>() { Code = "020005", Memo = "区域销售总监", JalnenexCode = "0116" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020010", Memo = "销售总监", JalnenexCode = "0110" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020020", Memo = "销售经理·销售主管", JalnenexCode = "0102" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020025", Memo = "区域销售经理", JalnenexCode = "0116" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020040", Memo = "渠道总监·分销总监", JalnenexCode = "0103" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020050", Memo = "渠道分销经理·渠道分销主管", JalnenexCode = "0112" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020070", Memo = "售前支持经理·售前支持主管", JalnenexCode = "0105" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020080", Memo = "售前支持工程师", JalnenexCode = "0113" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020100", Memo = "商务经理·商务主管", JalnenexCode = "0106" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020120", Memo = "业务拓展(BD)经理", JalnenexCode = "0108" });
            OccupationMap.Add(new MapInfo<string>() { Code = "020160", Memo = "其他销售类", JalnenexCode = "0118" });

            // Customer service "030" maps to "09", and its members use "09xx" targets that are not
            // in member order: the director gives "0904", while customer relationship management,
            // added after it, gives "0902". Only the prefix ties members to their category on the
            // target side.
            OccupationMap.Add(new MapInfo<string>() { Code = "030", Memo = "客户服务类", JalnenexCode = "09" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030010", Memo = "客户服务总监", JalnenexCode = "0904" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030020", Memo = "客户服务经理·客户服务主管", JalnenexCode = "0906" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030040", Memo = "客户关系管理", JalnenexCode = "0902" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030060", Memo = "售后支持经理·售后支持主管", JalnenexCode = "0905" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030070", Memo = "售后支持工程师", JalnenexCode = "0903" });
            OccupationMap.Add(new MapInfo<string>() { Code = "030080", Memo = "其他客户服务类", JalnenexCode = "0908" });

            // Project management is its own category here, "040" giving "05". The computing
            // category's project manager row "100060" gives "0415" instead. The same job title can
            // therefore translate to different targets depending on which source category the code
            // came from, and callers must not merge the two before lookup.
            OccupationMap.Add(new MapInfo<string>() { Code = "040", Memo = "项目管理类", JalnenexCode = "05" });
            OccupationMap.Add(new MapInfo<string>() { Code = "040010", Memo = "项目总监", JalnenexCode = "0501" });
            OccupationMap.Add(new MapInfo<string>() { Code = "040020", Memo = "项目经理", JalnenexCode = "0502" });
            OccupationMap.Add(new MapInfo<string>() { Code = "040030", Memo = "其他项目管理类", JalnenexCode = "0503" });

            // Quality management "050" maps to "32", and its members use "32xx" targets. The
            // catch-all gives "3206" while the member before it gives "3204", so targets within a
            // category are not always contiguous and gaps carry no meaning of their own.
            OccupationMap.Add(new MapInfo<string>() { Code = "050", Memo = "质量管理类", JalnenexCode = "32" });
            OccupationMap.Add(new MapInfo<string>() { Code = "050010", Memo = "质量保证(QA)·质量管理·质量督导", JalnenexCode = "3201" });
            OccupationMap.Add(new MapInfo<string>() { Code = "050020", Memo = "质量控制(QC)·质量检验", JalnenexCode = "3202" });
            OccupationMap.Add(new MapInfo<string>() { Code = "050030", Memo = "产品测试", JalnenexCode = "3203" });
            OccupationMap.Add(new MapInfo<string>() { Code = "050040", Memo = "供应商管理·采购设备与材料质量管理", JalnenexCode = "3204" });
            OccupationMap.Add(new MapInfo<string>() { Code = "050050", Memo = "其他质量管理类", JalnenexCode = "3206" });

            // Marketing, PR and media "060" map to "22". Eleven members follow, with source codes
            // stepping by twenty or so rather than ten ("060010", "060020", "060040", "060060",
            // …). This is another place where guessing a member code from its neighbours would
            // miss.
            OccupationMap.Add(new MapInfo<string>() { Code = "060", Memo = "市场·公关·媒介类", JalnenexCode = "22" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060010", Memo = "市场总监CMO", JalnenexCode = "2218" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060020", Memo = "市场营销经理·市场营销主管", JalnenexCode = "2219" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060040", Memo = "公关媒介经理·公关媒介主管", JalnenexCode = "2215" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060060", Memo = "市场调研与分析", JalnenexCode = "2202" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060070", Memo = "会务经理·会务主管", JalnenexCode = "2206" });
            // Product and brand managers appear twice in the table: here under marketing as
            // "060090" giving "2205", and under computing as "100071" giving "0405". Their Memo
            // labels are close but not identical, and the Code, not the label, decides the target.
            OccupationMap.Add(new MapInfo<string>() { Code = "060090", Memo = "产品经理·品牌经理·主管", JalnenexCode = "2205" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060110", Memo = "促销经理·促销主管", JalnenexCode = "2212" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060130", Memo = "市场企划经理·市场企划主管", JalnenexCode = "2208" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060150", Memo = "广告创意·策划·设计或文案", JalnenexCode = "2201" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060170", Memo = "广告客户经理·广告客户主管", JalnenexCode = "2210" });
            OccupationMap.Add(new MapInfo<string>() { Code = "060190", Memo = "其他市场·公关·媒介类", JalnenexCode = "2220" });

            // Human resources "070" maps to "02", and every member target keeps the "02" prefix.
            // The HR director row "070010" gives "0215", a higher number than the members added
            // after it, which again shows that member target numbers do not follow list order.
            OccupationMap.Add(new MapInfo<string>() { Code = "070", Memo = "人力资源类", JalnenexCode = "02" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070010", Memo = "人力资源总监", JalnenexCode = "0215" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070020", Memo = "人力资源经理·人力资源主管", JalnenexCode = "0201" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070040", Memo = "人事主管·人事专员", JalnenexCode = "0214" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070050", Memo = "招聘经理·招聘主管", JalnenexCode = "0203" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070070", Memo = "培训经理·培训主管", JalnenexCode = "0205" });
            // Trainer, training specialist and assistant "070080" gives "0207" under HR. The
            // consulting category further down has its own trainer row, "130060" giving "1403".
            // Both titles translate, to different targets, so the chosen category must come from
            // the input code itself.
            OccupationMap.Add(new MapInfo<string>() { Code = "070080", Memo = "培训师·培训专员·培训助理", JalnenexCode = "0207" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070100", Memo = "薪资福利经理·主管", JalnenexCode = "0208" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070120", Memo = "绩效考核经理·绩效考核主管", JalnenexCode = "0210" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070140", Memo = "员工关系经理·员工关系主管", JalnenexCode = "0212" });
            OccupationMap.Add(new MapInfo<string>() { Code = "070160", Memo = "其他人力资源类", JalnenexCode = "0217" });

            // The administration category "080" has four members, with target prefix "33". Codes
            // in the gaps, such as "080030" or "080040", have no row, so an input of that shape
            // finds nothing; it does not fall back to the category row.
            OccupationMap.Add(new MapInfo<string>() { Code = "080", Memo = "行政·后勤类", JalnenexCode = "33" });
            OccupationMap.Add(new MapInfo<string>() { Code = "080010", Memo = "行政总监", JalnenexCode = "3301" });
            OccupationMap.Add(new MapInfo<string>() { Code = "080020", Memo = "行政经理·行政主管·办公室主任", JalnenexCode = "3302" });
            OccupationMap.Add(new MapInfo<string>() { Code = "080060", Memo = "图书情报·资料·文档管理", JalnenexCode = "3306" });
            OccupationMap.Add(new MapInfo<string>() { Code = "080080", Memo = "其他行政·后勤类", JalnenexCode = "3309" });

            // Finance, audit and statistics "090" map to "03". This category contains the CFO row
            // whose target repeats one from management, and two further members later in the group
            // that share a target, so it holds more duplicate targets than most categories.
            OccupationMap.Add(new MapInfo<string>() { Code = "090", Memo = "财务·审计·统计类", JalnenexCode = "03" });
            // This is the same target code as "010040" above, so a lookup by JalnenexCode finds
            // the earlier entry first.
            OccupationMap.Add(new MapInfo<string>() { Code = "090010", Memo = "首席财务官CFO", JalnenexCode = "0318" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090020", Memo = "财务总监", JalnenexCode = "0305" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090030", Memo = "财务经理", JalnenexCode = "0306" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090040", Memo = "财务主管·总帐主管", JalnenexCode = "0301" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090050", Memo = "会计经理·会计主管", JalnenexCode = "0307" });
            // Accounting "090060" gives "0304". The same target is given again to statistics
            // "090150" further down, so after translation the two titles can no longer be told
            // apart.
            OccupationMap.Add(new MapInfo<string>() { Code = "090060", Memo = "会计", JalnenexCode = "0304" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090080", Memo = "财务分析经理·财务分析主管", JalnenexCode = "0309" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090090", Memo = "财务分析员", JalnenexCode = "0310" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090100", Memo = "成本经理·成本主管", JalnenexCode = "0311" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090110", Memo = "成本管理员", JalnenexCode = "0312" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090120", Memo = "审计经理·审计主管", JalnenexCode = "0313" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090130", Memo = "审计专员·审计助理", JalnenexCode = "0314" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090140", Memo = "财务助理·会计助理", JalnenexCode = "0303" });
            // Statistics "090150" reuses "0304", the target already given to accounting "090060".
            // A search that stops at the first row with "0304" returns accounting, never
            // statistics.
            OccupationMap.Add(new MapInfo<string>() { Code = "090150", Memo = "统计", JalnenexCode = "0304" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090160", Memo = "税务经理·税务主管", JalnenexCode = "0315" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090170", Memo = "税务专员·税务助理", JalnenexCode = "0316" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090180", Memo = "投融资经理·投融资主管", JalnenexCode = "0317" });
            OccupationMap.Add(new MapInfo<string>() { Code = "090190", Memo = "其他财务·审计·统计类", JalnenexCode = "0319" });

            // The computing, network and technology category "100" maps to "04" and is the largest
            // occupation group, with thirty-six member rows. Its "04" prefix is also the prefix
            // that the CTO row under management maps into, so "04xx" targets come from two source
            // categories.
            OccupationMap.Add(new MapInfo<string>() { Code = "100", Memo = "计算机·网络·技术类", JalnenexCode = "04" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100010", Memo = "首席技术官CTO·首席信息官CIO", JalnenexCode = "0414" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100020", Memo = "技术总监·技术经理", JalnenexCode = "0425" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100030", Memo = "信息技术经理·信息技术主管", JalnenexCode = "0426" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100040", Memo = "信息技术专员", JalnenexCode = "0424" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100060", Memo = "项目经理·项目主管", JalnenexCode = "0415" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100070", Memo = "项目执行·协调人员", JalnenexCode = "0416" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100071", Memo = "产品经理·品牌经理", JalnenexCode = "0405" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100080", Memo = "系统分析员", JalnenexCode = "0403" });
            // The label 研发工程师 appears again under electronics as "110180" with target "0610". So
            // does 工程与项目实施: here as "100170", there as "110190". Memo values are not unique across
            // the list, so a search by Memo returns the first of several rows, and those rows have
            // different targets.
            OccupationMap.Add(new MapInfo<string>() { Code = "100090", Memo = "研发工程师", JalnenexCode = "0413" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100095", Memo = "系统架构师·网站架构师", JalnenexCode = "0436" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100100", Memo = "高级软件工程师", JalnenexCode = "0417" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100110", Memo = "软件工程师", JalnenexCode = "0432" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100120", Memo = "互联网软件开发工程师", JalnenexCode = "0418" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100130", Memo = "高级硬件工程师", JalnenexCode = "0419" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100140", Memo = "系统集成工程师", JalnenexCode = "0401" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100150", Memo = "硬件工程师", JalnenexCode = "0431" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100170", Memo = "工程与项目实施", JalnenexCode = "0435" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100180", Memo = "ERP应用·ERP实施", JalnenexCode = "0409" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100190", Memo = "数据库管理员·数据库开发工程师", JalnenexCode = "0404" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100200", Memo = "技术支持·维护经理·维护工程师", JalnenexCode = "0421" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100220", Memo = "品质经理·质量工程师", JalnenexCode = "0422" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100230", Memo = "网络与信息安全工程师", JalnenexCode = "0433" });
            // Metrology and standardization engineer "100235" gives "0437". The computing
            // catch-all "100360" at the end of this category gives "0437" too. Because "100235" is
            // added first, a first-match search for "0437" returns this specific title rather than
            // the "other computing" row.
            OccupationMap.Add(new MapInfo<string>() { Code = "100235", Memo = "计量工程师·标准化工程师", JalnenexCode = "0437" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100240", Memo = "软件测试·系统测试", JalnenexCode = "0406" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100250", Memo = "硬件测试", JalnenexCode = "0407" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100260", Memo = "文档工程师", JalnenexCode = "0412" });
            // System administrator "100270" gives "0428" and network engineer "100330" gives
            // "0430". Both are ordinary one-to-one rows; nothing else in the computing group
            // shares them.
            OccupationMap.Add(new MapInfo<string>() { Code = "100270", Memo = "系统管理员·系统工程师·网管", JalnenexCode = "0428" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100280", Memo = "语音·视频·图形", JalnenexCode = "0402" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100290", Memo = "游戏设计与开发", JalnenexCode = "0408" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100300", Memo = "网站营运管理", JalnenexCode = "0423" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100310", Memo = "网站编辑", JalnenexCode = "0411" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100320", Memo = "网站策划", JalnenexCode = "0410" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100330", Memo = "网络工程师", JalnenexCode = "0430" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100340", Memo = "网页设计·网页制作·网站美工", JalnenexCode = "0429" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100350", Memo = "计算机辅助设计工程师", JalnenexCode = "0434" });
            OccupationMap.Add(new MapInfo<string>() { Code = "100360", Memo = "其他计算机·网络·技术类", JalnenexCode = "0437" });

            // Electronics, electrical and telecom "110" maps to "06". The member targets run
            // "0601" to "0619" with some reused, and the catch-all jumps to "0629". The jump is
            // just the value in the table; no rule here produces it.
            OccupationMap.Add(new MapInfo<string>() { Code = "110", Memo = "电子·电器·通信技术类", JalnenexCode = "06" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110010", Memo = "电子工程师·电路工程师", JalnenexCode = "0601" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110020", Memo = "电器工程师", JalnenexCode = "0602" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110030", Memo = "电信工程师·通讯工程师", JalnenexCode = "0603" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110040", Memo = "工艺工程师", JalnenexCode = "0614" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110050", Memo = "电声工程师", JalnenexCode = "0604" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110060", Memo = "数码产品开发工程师", JalnenexCode = "0605" });
            // Embedded hardware "110065" and embedded or electronic software "110070" both give
            // "0618". The source keeps hardware and software apart, but the target does not, and a
            // reverse search for "0618" returns the hardware row because it comes first.
            OccupationMap.Add(new MapInfo<string>() { Code = "110065", Memo = "嵌入式硬件开发", JalnenexCode = "0618" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110070", Memo = "嵌入式软件开发·电子软件开发", JalnenexCode = "0618" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110080", Memo = "无线电工程师", JalnenexCode = "0606" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110090", Memo = "半导体工程师", JalnenexCode = "0607" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110100", Memo = "电子元器件工程师", JalnenexCode = "0608" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110110", Memo = "电子·电器维修", JalnenexCode = "0609" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110120", Memo = "光源与照明工程师", JalnenexCode = "0611" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110130", Memo = "集成电路(IC)芯片开发", JalnenexCode = "0615" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110140", Memo = "技术文档工程师", JalnenexCode = "0613" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110150", Memo = "测试工程师", JalnenexCode = "0612" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110160", Memo = "机械工程师", JalnenexCode = "0616" });
            // Electrical engineer appears twice with the same Memo: here as "110170" giving
            // "0617", and under energy and power as "120010" giving "1702". A caller holding only
            // the label cannot know which target is meant; the six-digit Code decides.
            OccupationMap.Add(new MapInfo<string>() { Code = "110170", Memo = "电气工程师", JalnenexCode = "0617" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110180", Memo = "研发工程师", JalnenexCode = "0610" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110190", Memo = "工程与项目实施", JalnenexCode = "0619" });
            OccupationMap.Add(new MapInfo<string>() { Code = "110200", Memo = "其他电子·电器·通信技术类", JalnenexCode = "0629" });

            // Electrical, energy and power "120" maps to "17". The label on "120020" (光源与照明工程)
            // differs slightly from the electronics row "110120" (光源与照明工程师), and the two give
            // different targets, "1703" and "0611".
            OccupationMap.Add(new MapInfo<string>() { Code = "120", Memo = "电气·能源·动力类", JalnenexCode = "17" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120010", Memo = "电气工程师", JalnenexCode = "1702" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120020", Memo = "光源与照明工程", JalnenexCode = "1703" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120030", Memo = "变压器与磁电工程师", JalnenexCode = "1704" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120040", Memo = "电路工程师", JalnenexCode = "1705" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120050", Memo = "智能大厦·综合布线·弱电", JalnenexCode = "1701" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120060", Memo = "电力工程师", JalnenexCode = "1706" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120070", Memo = "电气维修技术员", JalnenexCode = "1707" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120080", Memo = "水利·水电工程师", JalnenexCode = "1708" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120090", Memo = "核力·火力工程师", JalnenexCode = "1709" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120100", Memo = "空调·热能工程师", JalnenexCode = "1710" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120110", Memo = "石油天然气技术人员", JalnenexCode = "1711" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120120", Memo = "自动控制", JalnenexCode = "1712" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120130", Memo = "制冷·暖通", JalnenexCode = "1713" });
            OccupationMap.Add(new MapInfo<string>() { Code = "120140", Memo = "其他电气·能源·动力类", JalnenexCode = "1715" });

            // Consulting "130" maps to "14". Its member targets are assigned out of member order,
            // for example "130020" giving "1405" while "130050" gives "1402".
            OccupationMap.Add(new MapInfo<string>() { Code = "130", Memo = "咨询·顾问类", JalnenexCode = "14" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130010", Memo = "企管顾问·专业顾问·策划师", JalnenexCode = "1401" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130020", Memo = "咨询总监", JalnenexCode = "1405" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130030", Memo = "咨询经理", JalnenexCode = "1406" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130040", Memo = "咨询员", JalnenexCode = "1407" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130050", Memo = "调研员", JalnenexCode = "1402" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130060", Memo = "培训师", JalnenexCode = "1403" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130070", Memo = "涉外咨询师", JalnenexCode = "1404" });
            OccupationMap.Add(new MapInfo<string>() { Code = "130080", Memo = "其他咨询·顾问类", JalnenexCode = "1408" });

            // Finance "140" maps to "25". The string "140" is also the insurance Code in the
            // industry table, where it gives "16". Each list is searched on its own, so the same
            // Code means different things in different tables.
            OccupationMap.Add(new MapInfo<string>() { Code = "140", Memo = "金融类", JalnenexCode = "25" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140010", Memo = "证券·外汇·期货经纪人", JalnenexCode = "2503" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140020", Memo = "行长·副行长·高级管理", JalnenexCode = "2502" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140030", Memo = "投资·证券·操盘·基金·理财", JalnenexCode = "2515" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140040", Memo = "投资银行业务", JalnenexCode = "2511" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140050", Memo = "融资项目管理", JalnenexCode = "2504" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140060", Memo = "客户经理·金融产品营销管理", JalnenexCode = "2506" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140070", Memo = "资产管理·资产评估·交易管理", JalnenexCode = "2507" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140080", Memo = "风险管理·稽核·法律", JalnenexCode = "2505" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140090", Memo = "信贷管理·信用管理", JalnenexCode = "2508" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140100", Memo = "资金管理·财务管理·清算·结算", JalnenexCode = "2509" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140110", Memo = "柜员·理财咨询·客户服务·银行会计", JalnenexCode = "2510" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140120", Memo = "银行卡·电子银行·新业务开拓", JalnenexCode = "2512" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140130", Memo = "国际结算·外汇交易", JalnenexCode = "2513" });
            // Auctioneer "140135" is one of the codes that sits between the usual steps of ten,
            // here between "140130" and "140140". It has its own target "2516", separate from
            // every other finance member.
            OccupationMap.Add(new MapInfo<string>() { Code = "140135", Memo = "拍卖师", JalnenexCode = "2516" });
            OccupationMap.Add(new MapInfo<string>() { Code = "140140", Memo = "其他金融类", JalnenexCode = "2518" });

            // The string "150" is a Code in three lists with three different targets: an industry
            // giving "16", this insurance occupation category giving "34", and a province in the
            // location table giving "16". A caller must choose the list by the field being
            // translated, since codes carry no marker of which table they belong to.
            OccupationMap.Add(new MapInfo<string>() { Code = "150", Memo = "保险类", JalnenexCode = "34" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150010", Memo = "精算·产品研发·投资·稽核·法律", JalnenexCode = "3401" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150020", Memo = "核保·理赔·契约管理·受理台", JalnenexCode = "3402" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150030", Memo = "组训·培训·人员管理·业务推动", JalnenexCode = "3403" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150040", Memo = "保险代理人·经纪人·客户经理", JalnenexCode = "3404" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150050", Memo = "客户服务·续期管理", JalnenexCode = "3405" });
            OccupationMap.Add(new MapInfo<string>() { Code = "150060", Memo = "其他保险类", JalnenexCode = "3407" });

            // Trade, logistics, purchasing, transport and warehousing "160" map to "26". Two
            // members of this group share a target further down, and its catch-all gives "2622",
            // well beyond the highest member target used in the group.
            OccupationMap.Add(new MapInfo<string>() { Code = "160", Memo = "贸易·物流·采购·运输·仓储类", JalnenexCode = "26" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160010", Memo = "外贸经理·主管·专员·助理", JalnenexCode = "2601" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160020", Memo = "国内贸易经理·主管·专员·助理", JalnenexCode = "2602" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160021", Memo = "商务经理·主管·专员·助理", JalnenexCode = "2604" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160040", Memo = "单证员·报关员", JalnenexCode = "2615" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160050", Memo = "海运·空运操作人员", JalnenexCode = "2611" });
            // Purchasing director/manager "160070" reuses "2615", the target already given to
            // documentation clerk and customs broker "160040". A first-match reverse search for
            // "2615" returns the clerk row.
            OccupationMap.Add(new MapInfo<string>() { Code = "160070", Memo = "采购总监·经理·主管", JalnenexCode = "2615" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160090", Memo = "物流总监·经理·主管", JalnenexCode = "2617" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160095", Memo = "供应链总监·经理·主管", JalnenexCode = "2619" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160110", Memo = "物料管理", JalnenexCode = "2614" });
            // Warehouse management appears twice with the same Memo: here as "160120" giving
            // "2605", and under factory production as "210120" giving "1901". As with other
            // repeated labels, only the Code separates them.
            OccupationMap.Add(new MapInfo<string>() { Code = "160120", Memo = "仓库管理", JalnenexCode = "2605" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160130", Memo = "运输经理·主管", JalnenexCode = "2606" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160140", Memo = "货运代理", JalnenexCode = "2607" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160150", Memo = "海陆空交通运输", JalnenexCode = "2608" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160160", Memo = "调度员", JalnenexCode = "2609" });
            OccupationMap.Add(new MapInfo<string>() { Code = "160180", Memo = "其他贸易·物流·采购·运输·仓储类", JalnenexCode = "2622" });

            // Construction, real estate, decoration and property management "170" map to "07". The
            // group has twenty members, and their targets "0701" to "0718" are spread over the
            // source codes in no matching order; for example, property management "170140" gives
            // "0701".
            OccupationMap.Add(new MapInfo<string>() { Code = "170", Memo = "建筑·房地产·装饰装修·物业管理类", JalnenexCode = "07" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170010", Memo = "建筑师", JalnenexCode = "0704" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170020", Memo = "结构工程师·土木土建工程师", JalnenexCode = "0709" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170030", Memo = "建筑设计·建筑制图", JalnenexCode = "0710" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170040", Memo = "建筑工程管理", JalnenexCode = "0711" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170050", Memo = "工程监理", JalnenexCode = "0712" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170060", Memo = "给排水·强电·弱电·制冷暖通", JalnenexCode = "0705" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170070", Memo = "房地产开发·策划", JalnenexCode = "0702" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170080", Memo = "房地产评估", JalnenexCode = "0703" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170090", Memo = "设备工程师", JalnenexCode = "0713" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170100", Memo = "造价·概预算", JalnenexCode = "0714" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170110", Memo = "路桥·隧道·港口·航道工程", JalnenexCode = "0706" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170120", Memo = "园艺设计·园林设计·景观设计", JalnenexCode = "0707" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170130", Memo = "室内外装潢设计", JalnenexCode = "0708" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170140", Memo = "物业管理", JalnenexCode = "0701" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170150", Memo = "城市规划与设计", JalnenexCode = "0715" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170160", Memo = "房地产中介·交易", JalnenexCode = "0716" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170170", Memo = "公路桥梁设计·公路桥梁预算师", JalnenexCode = "0717" });
            OccupationMap.Add(new MapInfo<string>() { Code = "170180", Memo = "施工员", JalnenexCode = "0718" });
            // This catch-all's Memo is just "other" without the category name, unlike the other
            // catch-alls, and its target "0730" is far above the highest member target "0718". Its
            // Code "170190" still places it in category "170".
            OccupationMap.Add(new MapInfo<string>() { Code = "170190", Memo = "其他", JalnenexCode = "0730" });

            // Translation "180" maps to "27". Members are keyed by language name in Memo, and
            // these occupation targets are unrelated to the language table further down, where,
            // for example, 英语 gives "02" rather than anything starting "27".
            OccupationMap.Add(new MapInfo<string>() { Code = "180", Memo = "翻译类", JalnenexCode = "27" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180010", Memo = "英语", JalnenexCode = "2701" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180020", Memo = "日语", JalnenexCode = "2702" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180030", Memo = "法语", JalnenexCode = "2703" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180040", Memo = "德语", JalnenexCode = "2704" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180050", Memo = "俄语", JalnenexCode = "2705" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180060", Memo = "西班牙语", JalnenexCode = "2706" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180070", Memo = "朝鲜语", JalnenexCode = "2707" });
            OccupationMap.Add(new MapInfo<string>() { Code = "180080", Memo = "其他语种翻译", JalnenexCode = "2709" });

            // Hotel, catering, tourism and services "190" map to "28". Member codes jump from
            // "190060" to "190100" and end at "190170"; the codes in between have no row.
            OccupationMap.Add(new MapInfo<string>() { Code = "190", Memo = "酒店·餐饮·旅游·服务类", JalnenexCode = "28" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190010", Memo = "宾馆或酒店管理", JalnenexCode = "2808" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190020", Memo = "娱乐或餐饮管理", JalnenexCode = "2802" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190030", Memo = "大堂经理·副理", JalnenexCode = "2803" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190040", Memo = "楼面经理", JalnenexCode = "2804" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190050", Memo = "厨师·调酒师·茶艺师", JalnenexCode = "2805" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190060", Memo = "营养师", JalnenexCode = "2809" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190100", Memo = "导游", JalnenexCode = "2806" });
            // Fitness coach "190110" gives "2807". A similar title under education, "260070"
            // (健身顾问/教练), gives "1207", so the same kind of job translates differently by category.
            OccupationMap.Add(new MapInfo<string>() { Code = "190110", Memo = "健身教练", JalnenexCode = "2807" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190120", Memo = "美容美发", JalnenexCode = "2812" });
            OccupationMap.Add(new MapInfo<string>() { Code = "190170", Memo = "其他酒店·餐饮·旅游·服务类", JalnenexCode = "2819" });

            // The occupation categories skip "200" and "230", moving from "190" to "210" and from
            // "220" to "240", and later jump from "300" to "340". Those three-digit codes have no
            // occupation row, and neither do any six-digit codes starting with them.
            OccupationMap.Add(new MapInfo<string>() { Code = "210", Memo = "工厂生产类", JalnenexCode = "19" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210020", Memo = "总工程师·副总工程师", JalnenexCode = "1903" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210030", Memo = "技术工程师·项目工程师·产品工程师", JalnenexCode = "1910" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210040", Memo = "采购管理", JalnenexCode = "1904" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210050", Memo = "物料或物流管理", JalnenexCode = "1905" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210060", Memo = "工程或设备管理", JalnenexCode = "1906" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210070", Memo = "安全·健康·环境管理", JalnenexCode = "1907" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210080", Memo = "产品开发", JalnenexCode = "1908" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210090", Memo = "技术或工艺设计经理", JalnenexCode = "1911" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210110", Memo = "化验·检验", JalnenexCode = "1913" });
            // Warehouse management under factory production gives "1901", the first member target
            // in this group, even though the row is added near the end. It differs from the
            // warehouse row "160120", which gives "2605".
            OccupationMap.Add(new MapInfo<string>() { Code = "210120", Memo = "仓库管理", JalnenexCode = "1901" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210130", Memo = "维修工程师", JalnenexCode = "1909" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210140", Memo = "生产经理·车间主任·生产主管", JalnenexCode = "1914" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210150", Memo = "组长·拉长", JalnenexCode = "1915" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210160", Memo = "生产计划·调度", JalnenexCode = "1916" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210170", Memo = "产品或生产工艺工程师(PE·ME)", JalnenexCode = "1917" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210180", Memo = "工业工程师(IE)", JalnenexCode = "1918" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210190", Memo = "制造工程师", JalnenexCode = "1919" });
            OccupationMap.Add(new MapInfo<string>() { Code = "210200", Memo = "其他工厂生产类", JalnenexCode = "1921" });

            // Engineering, machinery and instruments "220" map to "20". Two members share a
            // target: "220005" here and electromechanical engineer "220050" both give "2001".
            OccupationMap.Add(new MapInfo<string>() { Code = "220", Memo = "工程·机械·仪器仪表类", JalnenexCode = "20" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220005", Memo = "工程/设备·主管·经理·工程师", JalnenexCode = "2001" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220010", Memo = "机械工程师·工业工程师·结构工程师", JalnenexCode = "2003" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220020", Memo = "模具工程师", JalnenexCode = "2004" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220030", Memo = "机械设计师", JalnenexCode = "2005" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220040", Memo = "机械制图员", JalnenexCode = "2006" });
            // Electromechanical engineer "220050" reuses "2001" from "220005" above. A first-match
            // reverse search for "2001" returns the engineering/equipment row.
            OccupationMap.Add(new MapInfo<string>() { Code = "220050", Memo = "机电工程师", JalnenexCode = "2001" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220060", Memo = "精密机械·仪器仪表工程师·技术员", JalnenexCode = "2002" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220070", Memo = "铸造·锻造工程师", JalnenexCode = "2007" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220080", Memo = "注塑工程师", JalnenexCode = "2008" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220090", Memo = "CNC工程师", JalnenexCode = "2009" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220100", Memo = "冲压工程师", JalnenexCode = "2010" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220110", Memo = "夹具工程师", JalnenexCode = "2011" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220120", Memo = "锅炉工程师", JalnenexCode = "2012" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220130", Memo = "焊接工程师", JalnenexCode = "2013" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220140", Memo = "汽车·摩托车工程师", JalnenexCode = "2014" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220150", Memo = "船舶工程师", JalnenexCode = "2015" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220160", Memo = "飞行器设计与制造", JalnenexCode = "2016" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220170", Memo = "机械维修工程师", JalnenexCode = "2017" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220180", Memo = "包装·印刷", JalnenexCode = "2018" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220190", Memo = "食品机械", JalnenexCode = "2019" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220200", Memo = "纺织机械", JalnenexCode = "2020" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220210", Memo = "设备修理", JalnenexCode = "2021" });
            OccupationMap.Add(new MapInfo<string>() { Code = "220220", Memo = "其他工程·机械·仪器仪表类", JalnenexCode = "2022" });

            // Art, design and creative "240" map to "24". Clothing designer "240040" gives "2414"
            // and pattern making "240050" gives "2413"; within this group, too, member targets do
            // not follow member order.
            OccupationMap.Add(new MapInfo<string>() { Code = "240", Memo = "美术·设计·创意类", JalnenexCode = "24" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240010", Memo = "设计管理人员", JalnenexCode = "2401" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240020", Memo = "美术·图形设计", JalnenexCode = "2402" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240030", Memo = "工业·产品设计", JalnenexCode = "2403" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240040", Memo = "服装·纺织品设计师", JalnenexCode = "2414" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240050", Memo = "服装打样·服装制板", JalnenexCode = "2413" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240060", Memo = "工艺品·珠宝设计", JalnenexCode = "2404" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240070", Memo = "家具设计", JalnenexCode = "2405" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240080", Memo = "平面设计", JalnenexCode = "2406" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240090", Memo = "媒体广告设计", JalnenexCode = "2407" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240100", Memo = "造型设计", JalnenexCode = "2408" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240110", Memo = "多媒体设计", JalnenexCode = "2409" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240120", Memo = "动画·3D设计", JalnenexCode = "2410" });
            // Packaging design "240125" reuses "2408", the target of styling design "240100", so
            // the two become indistinguishable after translation. "240125" is one of the codes
            // between the usual steps of ten.
            OccupationMap.Add(new MapInfo<string>() { Code = "240125", Memo = "包装设计", JalnenexCode = "2408" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240130", Memo = "展示·装潢设计", JalnenexCode = "2411" });
            OccupationMap.Add(new MapInfo<string>() { Code = "240150", Memo = "其他美术·设计·创意类", JalnenexCode = "2415" });

            // Writing, film and media "250" map to "21". Writer "250010" gives "2102", while the
            // broader editor, reporter and writer row "250030" gives "2101". Overlapping labels do
            // not share targets here.
            OccupationMap.Add(new MapInfo<string>() { Code = "250", Memo = "文体·影视·写作·媒体类", JalnenexCode = "21" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250010", Memo = "作家·撰稿人", JalnenexCode = "2102" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250020", Memo = "总编·副总编", JalnenexCode = "2103" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250030", Memo = "编辑·记者·作家·撰稿人", JalnenexCode = "2101" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250040", Memo = "美术编辑", JalnenexCode = "2104" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250050", Memo = "发行总监·经理·主管", JalnenexCode = "2105" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250060", Memo = "出版·发行", JalnenexCode = "2106" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250070", Memo = "校对·录入", JalnenexCode = "2107" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250080", Memo = "排版设计", JalnenexCode = "2108" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250090", Memo = "艺术总监·设计总监", JalnenexCode = "2109" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250100", Memo = "影视策划·影视制作", JalnenexCode = "2110" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250110", Memo = "导演·编导", JalnenexCode = "2111" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250120", Memo = "摄影·摄像", JalnenexCode = "2112" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250130", Memo = "录音·音效师", JalnenexCode = "2113" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250140", Memo = "化妆师·造型师", JalnenexCode = "2114" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250150", Memo = "演员·配音·模特", JalnenexCode = "2115" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250160", Memo = "主持人·播音员·DJ", JalnenexCode = "2116" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250170", Memo = "演艺或体育经纪人", JalnenexCode = "2117" });
            OccupationMap.Add(new MapInfo<string>() { Code = "250180", Memo = "其他文体·影视·写作·媒体类", JalnenexCode = "2118" });

            // Education and training "260" map to "12". The group skips "260060", and its
            // catch-all "260080" gives "1209", with "1206" and "1208" unused by any row shown.
            OccupationMap.Add(new MapInfo<string>() { Code = "260", Memo = "教育·培训类", JalnenexCode = "12" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260010", Memo = "教学·教务管理人员", JalnenexCode = "1201" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260020", Memo = "幼儿教育", JalnenexCode = "1202" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260030", Memo = "教师·教授", JalnenexCode = "1203" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260040", Memo = "讲师", JalnenexCode = "1204" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260050", Memo = "助教", JalnenexCode = "1205" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260070", Memo = "健身顾问/教练", JalnenexCode = "1207" });
            OccupationMap.Add(new MapInfo<string>() { Code = "260080", Memo = "其他教育·培训类", JalnenexCode = "1209" });

            OccupationMap.Add(new MapInfo<string>() { Code = "270", Memo = "法律类", JalnenexCode = "11" });
            OccupationMap.Add(new MapInfo<string>() { Code = "270010", Memo = "律师·律师助理", JalnenexCode = "1101" });
            OccupationMap.Add(new MapInfo<string>() { Code = "270020", Memo = "法律顾问", JalnenexCode = "1102" });
            OccupationMap.Add(new MapInfo<string>() { Code = "270040", Memo = "法务人员", JalnenexCode = "1104" });
            OccupationMap.Add(new MapInfo<string>() { Code = "270050", Memo = "其他法律类", JalnenexCode = "1106" });

            // Medical, health and beauty "280" map to "13". Pharmacy technical and management
            // staff "280070" gives "1315", out of step with its neighbours "1305" and "1307".
            OccupationMap.Add(new MapInfo<string>() { Code = "280", Memo = "医疗卫生·美容保健类", JalnenexCode = "13" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280010", Memo = "医疗管理人员", JalnenexCode = "1301" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280020", Memo = "医疗技术人员", JalnenexCode = "1302" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280030", Memo = "医生·医师·理疗师", JalnenexCode = "1303" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280050", Memo = "医药检验", JalnenexCode = "1305" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280070", Memo = "药学技术与管理人员", JalnenexCode = "1315" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280080", Memo = "疾病控制·公共卫生", JalnenexCode = "1307" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280090", Memo = "美容·整形师", JalnenexCode = "1308" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280100", Memo = "兽医·宠物医生", JalnenexCode = "1309" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280110", Memo = "药库主任·药剂师", JalnenexCode = "1310" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280120", Memo = "针灸推拿", JalnenexCode = "1311" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280130", Memo = "药品注册", JalnenexCode = "1312" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280150", Memo = "医药代表", JalnenexCode = "1314" });
            OccupationMap.Add(new MapInfo<string>() { Code = "280160", Memo = "其他医疗卫生·美容保健类", JalnenexCode = "1319" });

            // Biology, pharma, chemicals and environment "290" map to "30". Medical device sales
            // "290055" and the catch-all "290080" both give "3012", so a first-match reverse
            // search for "3012" returns the device row, not the catch-all.
            OccupationMap.Add(new MapInfo<string>() { Code = "290", Memo = "生物·制药·化工·环保类", JalnenexCode = "30" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290010", Memo = "生物工程·生物制药", JalnenexCode = "3001" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290020", Memo = "临床试验·药品注册·设备注册", JalnenexCode = "3002" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290030", Memo = "医药研发·化学制剂研发·医疗设备生产", JalnenexCode = "3003" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290040", Memo = "药品生产·质量管理", JalnenexCode = "3006" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290050", Memo = "药品销售·推广·业务咨询", JalnenexCode = "3005" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290055", Memo = "医疗器械推广·销售·维修", JalnenexCode = "3012" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290060", Memo = "化工技术", JalnenexCode = "3007" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290070", Memo = "环保技术", JalnenexCode = "3004" });
            OccupationMap.Add(new MapInfo<string>() { Code = "290080", Memo = "其他生物·制药·化工·环保类", JalnenexCode = "3012" });

            // Retail "291" breaks the step of ten between "290" and "300", and its members end at
            // "291031". A caller that finds a member's category must take the first three
            // characters of its six-digit Code rather than round it down to a multiple of ten.
            OccupationMap.Add(new MapInfo<string>() { Code = "291", Memo = "商业零售业", JalnenexCode = "29" });
            OccupationMap.Add(new MapInfo<string>() { Code = "291010", Memo = "店长", JalnenexCode = "2902" });
            OccupationMap.Add(new MapInfo<string>() { Code = "291020", Memo = "营运", JalnenexCode = "2903" });
            OccupationMap.Add(new MapInfo<string>() { Code = "291030", Memo = "生鲜·防损技术人员", JalnenexCode = "2904" });
            OccupationMap.Add(new MapInfo<string>() { Code = "291031", Memo = "其他商业零售类", JalnenexCode = "2907" });

            // Research "300" maps to "08", the same string the industry table gives to
            // environmental protection "300". The two tables are independent, so these matches
            // mean nothing across tables.
            OccupationMap.Add(new MapInfo<string>() { Code = "300", Memo = "科研类", JalnenexCode = "08" });
            OccupationMap.Add(new MapInfo<string>() { Code = "300010", Memo = "科研管理人员", JalnenexCode = "0801" });
            OccupationMap.Add(new MapInfo<string>() { Code = "300020", Memo = "科研人员", JalnenexCode = "0802" });
            OccupationMap.Add(new MapInfo<string>() { Code = "300030", Memo = "其他科研类", JalnenexCode = "0803" });

            // Other occupations "340" map to "31". Two pairs in this last group share targets:
            // aerospace "340010" and pilot "340015" both give "3101", and train conductor/driver
            // "340018" and the catch-all "340080" both give "3108".
            OccupationMap.Add(new MapInfo<string>() { Code = "340", Memo = "其他类", JalnenexCode = "31" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340010", Memo = "航空航天", JalnenexCode = "3101" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340015", Memo = "飞机机长·副机长", JalnenexCode = "3101" });
            // Train conductor/driver "340018" gives "3108", the same target as the catch-all at
            // the end of this group, while no row gives "3109" or any number between. Translating
            // a train driver therefore produces the same value as "other occupation".
            OccupationMap.Add(new MapInfo<string>() { Code = "340018", Memo = "列车车长·列车司机", JalnenexCode = "3108" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340020", Memo = "安全消防", JalnenexCode = "3102" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340030", Memo = "声光学技术·激光技术", JalnenexCode = "3103" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340040", Memo = "测绘技术", JalnenexCode = "3104" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340050", Memo = "地质矿产冶金", JalnenexCode = "3105" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340060", Memo = "气象", JalnenexCode = "3106" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340070", Memo = "农林牧渔", JalnenexCode = "3107" });
            OccupationMap.Add(new MapInfo<string>() { Code = "340080", Memo = "其他类别职位", JalnenexCode = "3108" });

            #endregion

            #region 学历

            // Education levels are single-level three-digit Codes with one-digit string targets.
            // Postdoctoral "005" and doctorate "010" both give "1", and MBA/EMBA "020" and
            // master's "030" both give "2". The first row of each pair is the one a first-match
            // reverse search returns.
            EducationLevelMap.Add(new MapInfo<string>() { Code = "005", Memo = "博士后", JalnenexCode = "1" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "010", Memo = "博士", JalnenexCode = "1" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "020", Memo = "MBA/EMBA", JalnenexCode = "2" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "030", Memo = "硕士", JalnenexCode = "2" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "040", Memo = "本科", JalnenexCode = "3" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "050", Memo = "大专", JalnenexCode = "4" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "060", Memo = "中专", JalnenexCode = "6" });
            EducationLevelMap.Add(new MapInfo<string>() { Code = "070", Memo = "中技", JalnenexCode = "6" });
            // Technical secondary "060" and "070" both give "6", while high school "080" gives
            // "5". The target digits therefore do not rise or fall with the source codes, so
            // comparing targets numerically to rank education levels would put high school above
            // technical secondary.
            EducationLevelMap.Add(new MapInfo<string>() { Code = "080", Memo = "高中", JalnenexCode = "5" });
            // Junior high "090" is the last education row. Any other Code, such as "100" or an
            // empty string, has no row, so education levels below junior high do not translate.
            EducationLevelMap.Add(new MapInfo<string>() { Code = "090", Memo = "初中", JalnenexCode = "7" });

            #endregion

            #region 语言

            // Language rows use the Chinese name itself as Code, so matching is by exact text:
            // extra spaces or a variant character find nothing. Mandarin, Cantonese and 汉语 all
            // give "01", and a reverse search for "01" returns Mandarin, the first of the three.
            LanguageMap.Add(new MapInfo<string>() { Code = "普通话", Memo = "普通话", JalnenexCode = "01" });
            LanguageMap.Add(new MapInfo<string>() { Code = "粤语", Memo = "粤语", JalnenexCode = "01" });
            LanguageMap.Add(new MapInfo<string>() { Code = "汉语", Memo = "汉语", JalnenexCode = "01" });
            LanguageMap.Add(new MapInfo<string>() { Code = "英语", Memo = "英语", JalnenexCode = "02" });
            LanguageMap.Add(new MapInfo<string>() { Code = "日语", Memo = "日语", JalnenexCode = "03" });
            LanguageMap.Add(new MapInfo<string>() { Code = "法语", Memo = "法语", JalnenexCode = "04" });
            LanguageMap.Add(new MapInfo<string>() { Code = "德语", Memo = "德语", JalnenexCode = "05" });
            LanguageMap.Add(new MapInfo<string>() { Code = "俄语", Memo = "俄语", JalnenexCode = "07" });
            // 朝鲜语 and 韩语 both give "06", with the shared Memo "韩语/朝鲜语". This pair holds the only
            // language rows whose Memo differs from Code, so when an input matches Memo it can
            // still miss on Code, as with "韩语/朝鲜语" itself, which is no row's Code.
            LanguageMap.Add(new MapInfo<string>() { Code = "朝鲜语", Memo = "韩语/朝鲜语", JalnenexCode = "06" });
            LanguageMap.Add(new MapInfo<string>() { Code = "韩语", Memo = "韩语/朝鲜语", JalnenexCode = "06" });
            LanguageMap.Add(new MapInfo<string>() { Code = "西班牙语", Memo = "西班牙语", JalnenexCode = "09" });
            // Portuguese gives "14", Arabic "12" and Italian "13". Language targets are not
            // assigned in list order, and no language row gives "08", "10" or "11".
            LanguageMap.Add(new MapInfo<string>() { Code = "葡萄牙语", Memo = "葡萄牙语", JalnenexCode = "14" });
            LanguageMap.Add(new MapInfo<string>() { Code = "阿拉伯语", Memo = "阿拉伯语", JalnenexCode = "12" });
            LanguageMap.Add(new MapInfo<string>() { Code = "意大利语", Memo = "意大利语", JalnenexCode = "13" });

            #endregion

            #region 工作地区

            // Location Codes use the occupation table's two-level shape: three-digit province
            // Codes, and six-digit city Codes that begin with the province Code. The four cities
            // added first (北京, 上海, 天津, 重庆) are three-digit rows with no city rows below them, so a
            // six-digit Code starting with "010" finds nothing. Their targets "01", "09", "02" and
            // "22" do not follow list order.
            LocationMap.Add(new MapInfo<string>() { Code = "010", Memo = "北京", JalnenexCode = "01" });
            LocationMap.Add(new MapInfo<string>() { Code = "020", Memo = "上海", JalnenexCode = "09" });
            LocationMap.Add(new MapInfo<string>() { Code = "030", Memo = "天津", JalnenexCode = "02" });
            LocationMap.Add(new MapInfo<string>() { Code = "040", Memo = "重庆", JalnenexCode = "22" });
            LocationMap.Add(new MapInfo<string>() { Code = "050", Memo = "广东省", JalnenexCode = "19" });
            // Within every province shown, the first city Code ends in "020". No city Code ends in
            // "010", so "050010" and the like have no row.
            LocationMap.Add(new MapInfo<string>() { Code = "050020", Memo = "广州", JalnenexCode = "1901" });
            LocationMap.Add(new MapInfo<string>() { Code = "050030", Memo = "潮州", JalnenexCode = "1919" });
            LocationMap.Add(new MapInfo<string>() { Code = "050040", Memo = "东莞", JalnenexCode = "1917" });
            LocationMap.Add(new MapInfo<string>() { Code = "050050", Memo = "佛山", JalnenexCode = "1906" });
            LocationMap.Add(new MapInfo<string>() { Code = "050060", Memo = "惠州", JalnenexCode = "1911" });
            LocationMap.Add(new MapInfo<string>() { Code = "050070", Memo = "清远", JalnenexCode = "1916" });
            LocationMap.Add(new MapInfo<string>() { Code = "050080", Memo = "汕头", JalnenexCode = "1905" });
            LocationMap.Add(new MapInfo<string>() { Code = "050090", Memo = "深圳", JalnenexCode = "1903" });
            // 顺德 gives the province-level "19" rather than a four-digit city target, and the same
            // happens for 三沙 ("21"), 济源 ("16") and 潜江 ("17"). A consumer cannot tell a city from a
            // province by the length of the target string, and a reverse search for "19" returns
            // the province row 广东省, which is added first.
            LocationMap.Add(new MapInfo<string>() { Code = "050100", Memo = "顺德", JalnenexCode = "19" });
            LocationMap.Add(new MapInfo<string>() { Code = "050110", Memo = "湛江", JalnenexCode = "1908" });
            LocationMap.Add(new MapInfo<string>() { Code = "050120", Memo = "肇庆", JalnenexCode = "1910" });
            LocationMap.Add(new MapInfo<string>() { Code = "050130", Memo = "中山", JalnenexCode = "1918" });
            LocationMap.Add(new MapInfo<string>() { Code = "050140", Memo = "珠海", JalnenexCode = "1904" });
            LocationMap.Add(new MapInfo<string>() { Code = "050150", Memo = "江门", JalnenexCode = "1907" });
            LocationMap.Add(new MapInfo<string>() { Code = "050160", Memo = "阳江", JalnenexCode = "1915" });
            LocationMap.Add(new MapInfo<string>() { Code = "050170", Memo = "韶关", JalnenexCode = "1902" });
            LocationMap.Add(new MapInfo<string>() { Code = "050180", Memo = "茂名", JalnenexCode = "1909" });
            LocationMap.Add(new MapInfo<string>() { Code = "050190", Memo = "梅州", JalnenexCode = "1912" });
            LocationMap.Add(new MapInfo<string>() { Code = "050200", Memo = "汕尾", JalnenexCode = "1913" });
            LocationMap.Add(new MapInfo<string>() { Code = "050210", Memo = "河源", JalnenexCode = "1914" });
            LocationMap.Add(new MapInfo<string>() { Code = "050220", Memo = "揭阳", JalnenexCode = "1920" });
            LocationMap.Add(new MapInfo<string>() { Code = "050230", Memo = "云浮", JalnenexCode = "1921" });
            LocationMap.Add(new MapInfo<string>() { Code = "060", Memo = "江苏省", JalnenexCode = "10" });
            LocationMap.Add(new MapInfo<string>() { Code = "060020", Memo = "南京", JalnenexCode = "1001" });
            // 常熟 gives "1005", and so do 昆山, 苏州 and 太仓 below. Four source cities fold into one
            // target, and a first-match reverse search for "1005" returns 常熟 because it comes
            // first.
            LocationMap.Add(new MapInfo<string>() { Code = "060030", Memo = "常熟", JalnenexCode = "1005" });
            LocationMap.Add(new MapInfo<string>() { Code = "060040", Memo = "常州", JalnenexCode = "1004" });
            LocationMap.Add(new MapInfo<string>() { Code = "060050", Memo = "昆山", JalnenexCode = "1005" });
            LocationMap.Add(new MapInfo<string>() { Code = "060060", Memo = "连云港", JalnenexCode = "1007" });
            LocationMap.Add(new MapInfo<string>() { Code = "060070", Memo = "南通", JalnenexCode = "1006" });
            LocationMap.Add(new MapInfo<string>() { Code = "060080", Memo = "苏州", JalnenexCode = "1005" });
            LocationMap.Add(new MapInfo<string>() { Code = "060090", Memo = "太仓", JalnenexCode = "1005" });
            LocationMap.Add(new MapInfo<string>() { Code = "060100", Memo = "无锡", JalnenexCode = "1002" });
            LocationMap.Add(new MapInfo<string>() { Code = "060110", Memo = "徐州", JalnenexCode = "1003" });
            LocationMap.Add(new MapInfo<string>() { Code = "060120", Memo = "扬州", JalnenexCode = "1010" });
            LocationMap.Add(new MapInfo<string>() { Code = "060130", Memo = "镇江", JalnenexCode = "1011" });
            LocationMap.Add(new MapInfo<string>() { Code = "060140", Memo = "淮安", JalnenexCode = "1008" });
            LocationMap.Add(new MapInfo<string>() { Code = "060150", Memo = "盐城", JalnenexCode = "1009" });
            LocationMap.Add(new MapInfo<string>() { Code = "060160", Memo = "泰州", JalnenexCode = "1012" });
            LocationMap.Add(new MapInfo<string>() { Code = "060170", Memo = "宿迁", JalnenexCode = "1013" });
            LocationMap.Add(new MapInfo<string>() { Code = "070", Memo = "浙江省", JalnenexCode = "11" });
            LocationMap.Add(new MapInfo<string>() { Code = "070020", Memo = "杭州", JalnenexCode = "1101" });
            LocationMap.Add(new MapInfo<string>() { Code = "070030", Memo = "宁波", JalnenexCode = "1102" });
            LocationMap.Add(new MapInfo<string>() { Code = "070040", Memo = "温州", JalnenexCode = "1103" });
            LocationMap.Add(new MapInfo<string>() { Code = "070050", Memo = "绍兴", JalnenexCode = "1106" });
            LocationMap.Add(new MapInfo<string>() { Code = "070060", Memo = "金华", JalnenexCode = "1107" });
            LocationMap.Add(new MapInfo<string>() { Code = "070070", Memo = "台州", JalnenexCode = "1110" });
            LocationMap.Add(new MapInfo<string>() { Code = "070080", Memo = "湖州", JalnenexCode = "1105" });
            LocationMap.Add(new MapInfo<string>() { Code = "070090", Memo = "嘉兴", JalnenexCode = "1104" });
            LocationMap.Add(new MapInfo<string>() { Code = "070100", Memo = "衢州", JalnenexCode = "1108" });
            LocationMap.Add(new MapInfo<string>() { Code = "070110", Memo = "丽水", JalnenexCode = "1111" });
            LocationMap.Add(new MapInfo<string>() { Code = "070120", Memo = "舟山", JalnenexCode = "1109" });
            LocationMap.Add(new MapInfo<string>() { Code = "080", Memo = "安徽省", JalnenexCode = "12" });
            LocationMap.Add(new MapInfo<string>() { Code = "080020", Memo = "合肥", JalnenexCode = "1201" });
            LocationMap.Add(new MapInfo<string>() { Code = "080030", Memo = "安庆", JalnenexCode = "1208" });
            LocationMap.Add(new MapInfo<string>() { Code = "080040", Memo = "蚌埠", JalnenexCode = "1203" });
            LocationMap.Add(new MapInfo<string>() { Code = "080050", Memo = "芜湖", JalnenexCode = "1202" });
            LocationMap.Add(new MapInfo<string>() { Code = "080060", Memo = "淮南", JalnenexCode = "1204" });
            LocationMap.Add(new MapInfo<string>() { Code = "080070", Memo = "马鞍山", JalnenexCode = "1205" });
            LocationMap.Add(new MapInfo<string>() { Code = "080080", Memo = "淮北", JalnenexCode = "1206" });
            LocationMap.Add(new MapInfo<string>() { Code = "080090", Memo = "铜陵", JalnenexCode = "1207" });
            LocationMap.Add(new MapInfo<string>() { Code = "080100", Memo = "黄山", JalnenexCode = "1209" });
            LocationMap.Add(new MapInfo<string>() { Code = "080110", Memo = "滁州", JalnenexCode = "1210" });
            LocationMap.Add(new MapInfo<string>() { Code = "080120", Memo = "阜阳", JalnenexCode = "1211" });
            LocationMap.Add(new MapInfo<string>() { Code = "080130", Memo = "宿州", JalnenexCode = "1212" });
            LocationMap.Add(new MapInfo<string>() { Code = "080140", Memo = "六安", JalnenexCode = "1214" });
            LocationMap.Add(new MapInfo<string>() { Code = "080150", Memo = "亳州", JalnenexCode = "1215" });
            LocationMap.Add(new MapInfo<string>() { Code = "080160", Memo = "池州", JalnenexCode = "1216" });
            LocationMap.Add(new MapInfo<string>() { Code = "080170", Memo = "宣城", JalnenexCode = "1217" });
            LocationMap.Add(new MapInfo<string>() { Code = "090", Memo = "福建省", JalnenexCode = "13" });
            LocationMap.Add(new MapInfo<string>() { Code = "090020", Memo = "福州", JalnenexCode = "1301" });
            LocationMap.Add(new MapInfo<string>() { Code = "090030", Memo = "泉州", JalnenexCode = "1305" });
            LocationMap.Add(new MapInfo<string>() { Code = "090040", Memo = "厦门", JalnenexCode = "1302" });
            LocationMap.Add(new MapInfo<string>() { Code = "090050", Memo = "漳州", JalnenexCode = "1306" });
            LocationMap.Add(new MapInfo<string>() { Code = "090060", Memo = "莆田", JalnenexCode = "1303" });
            LocationMap.Add(new MapInfo<string>() { Code = "090070", Memo = "三明", JalnenexCode = "1304" });
            LocationMap.Add(new MapInfo<string>() { Code = "090080", Memo = "南平", JalnenexCode = "1307" });
            LocationMap.Add(new MapInfo<string>() { Code = "090090", Memo = "龙岩", JalnenexCode = "1308" });
            LocationMap.Add(new MapInfo<string>() { Code = "090100", Memo = "宁德", JalnenexCode = "1309" });
            // 甘肃省 gives "28", and its city targets use the "28" prefix. In this table each
            // province's cities keep the province's two-digit prefix, unlike the occupation table,
            // where some members map into another category's prefix.
            LocationMap.Add(new MapInfo<string>() { Code = "100", Memo = "甘肃省", JalnenexCode = "28" });
            LocationMap.Add(new MapInfo<string>() { Code = "100020", Memo = "兰州", JalnenexCode = "2801" });
            LocationMap.Add(new MapInfo<string>() { Code = "100030", Memo = "嘉峪关", JalnenexCode = "2802" });
            LocationMap.Add(new MapInfo<string>() { Code = "100040", Memo = "酒泉", JalnenexCode = "2809" });
            LocationMap.Add(new MapInfo<string>() { Code = "100050", Memo = "金昌", JalnenexCode = "2803" });
            LocationMap.Add(new MapInfo<string>() { Code = "100060", Memo = "白银", JalnenexCode = "2804" });
            LocationMap.Add(new MapInfo<string>() { Code = "100070", Memo = "天水", JalnenexCode = "2805" });
            LocationMap.Add(new MapInfo<string>() { Code = "100080", Memo = "张掖", JalnenexCode = "2807" });
            LocationMap.Add(new MapInfo<string>() { Code = "100090", Memo = "武威", JalnenexCode = "2806" });
            LocationMap.Add(new MapInfo<string>() { Code = "100100", Memo = "定西", JalnenexCode = "2811" });
            LocationMap.Add(new MapInfo<string>() { Code = "100110", Memo = "陇南", JalnenexCode = "2812" });
            LocationMap.Add(new MapInfo<string>() { Code = "100120", Memo = "平凉", JalnenexCode = "2808" });
            LocationMap.Add(new MapInfo<string>() { Code = "100130", Memo = "庆阳", JalnenexCode = "2810" });
            LocationMap.Add(new MapInfo<string>() { Code = "110", Memo = "广西自治区", JalnenexCode = "20" });
            LocationMap.Add(new MapInfo<string>() { Code = "110020", Memo = "南宁", JalnenexCode = "2001" });
            LocationMap.Add(new MapInfo<string>() { Code = "110030", Memo = "北海", JalnenexCode = "2005" });
            LocationMap.Add(new MapInfo<string>() { Code = "110040", Memo = "桂林", JalnenexCode = "2003" });
            LocationMap.Add(new MapInfo<string>() { Code = "110050", Memo = "柳州", JalnenexCode = "2002" });
            LocationMap.Add(new MapInfo<string>() { Code = "110060", Memo = "玉林", JalnenexCode = "2009" });
            LocationMap.Add(new MapInfo<string>() { Code = "110070", Memo = "梧州", JalnenexCode = "2004" });
            LocationMap.Add(new MapInfo<string>() { Code = "110080", Memo = "崇左", JalnenexCode = "2014" });
            LocationMap.Add(new MapInfo<string>() { Code = "110090", Memo = "来宾", JalnenexCode = "2013" });
            LocationMap.Add(new MapInfo<string>() { Code = "110100", Memo = "防城港", JalnenexCode = "2006" });
            LocationMap.Add(new MapInfo<string>() { Code = "110110", Memo = "百色", JalnenexCode = "2010" });
            LocationMap.Add(new MapInfo<string>() { Code = "110120", Memo = "钦州", JalnenexCode = "2007" });
            LocationMap.Add(new MapInfo<string>() { Code = "110130", Memo = "贺州", JalnenexCode = "2011" });
            LocationMap.Add(new MapInfo<string>() { Code = "110140", Memo = "河池", JalnenexCode = "2012" });
            LocationMap.Add(new MapInfo<string>() { Code = "110150", Memo = "贵港", JalnenexCode = "2008" });
            LocationMap.Add(new MapInfo<string>() { Code = "120", Memo = "贵州省", JalnenexCode = "24" });
            LocationMap.Add(new MapInfo<string>() { Code = "120020", Memo = "贵阳", JalnenexCode = "2401" });
            LocationMap.Add(new MapInfo<string>() { Code = "120030", Memo = "遵义", JalnenexCode = "2403" });
            LocationMap.Add(new MapInfo<string>() { Code = "120040", Memo = "六盘水", JalnenexCode = "2402" });
            LocationMap.Add(new MapInfo<string>() { Code = "120050", Memo = "安顺", JalnenexCode = "2404" });
            LocationMap.Add(new MapInfo<string>() { Code = "120060", Memo = "毕节", JalnenexCode = "2407" });
            LocationMap.Add(new MapInfo<string>() { Code = "120070", Memo = "铜仁", JalnenexCode = "2405" });
            LocationMap.Add(new MapInfo<string>() { Code = "130", Memo = "海南省", JalnenexCode = "21" });
            LocationMap.Add(new MapInfo<string>() { Code = "130020", Memo = "海口", JalnenexCode = "2101" });
            LocationMap.Add(new MapInfo<string>() { Code = "130030", Memo = "三亚", JalnenexCode = "2102" });
            // 三沙 gives "21", the same target as its province 海南省, so on the target side it is
            // indistinguishable from the province row.
            LocationMap.Add(new MapInfo<string>() { Code = "130040", Memo = "三沙", JalnenexCode = "21" });
            LocationMap.Add(new MapInfo<string>() { Code = "140", Memo = "河北省", JalnenexCode = "03" });
            LocationMap.Add(new MapInfo<string>() { Code = "140020", Memo = "石家庄", JalnenexCode = "0301" });
            LocationMap.Add(new MapInfo<string>() { Code = "140030", Memo = "保定", JalnenexCode = "0306" });
            LocationMap.Add(new MapInfo<string>() { Code = "140040", Memo = "承德", JalnenexCode = "0308" });
            LocationMap.Add(new MapInfo<string>() { Code = "140050", Memo = "邯郸", JalnenexCode = "0304" });
            LocationMap.Add(new MapInfo<string>() { Code = "140060", Memo = "廊坊", JalnenexCode = "0310" });
            LocationMap.Add(new MapInfo<string>() { Code = "140070", Memo = "秦皇岛", JalnenexCode = "0303" });
            LocationMap.Add(new MapInfo<string>() { Code = "140080", Memo = "唐山", JalnenexCode = "0302" });
            LocationMap.Add(new MapInfo<string>() { Code = "140090", Memo = "张家口", JalnenexCode = "0307" });
            LocationMap.Add(new MapInfo<string>() { Code = "140100", Memo = "邢台市", JalnenexCode = "0305" });
            LocationMap.Add(new MapInfo<string>() { Code = "140110", Memo = "沧州市", JalnenexCode = "0309" });
            LocationMap.Add(new MapInfo<string>() { Code = "140120", Memo = "衡水市", JalnenexCode = "0311" });
            LocationMap.Add(new MapInfo<string>() { Code = "150", Memo = "河南省", JalnenexCode = "16" });
            LocationMap.Add(new MapInfo<string>() { Code = "150020", Memo = "郑州", JalnenexCode = "1601" });
            LocationMap.Add(new MapInfo<string>() { Code = "150030", Memo = "开封", JalnenexCode = "1602" });
            LocationMap.Add(new MapInfo<string>() { Code = "150040", Memo = "洛阳", JalnenexCode = "1603" });
            LocationMap.Add(new MapInfo<string>() { Code = "150050", Memo = "商丘", JalnenexCode = "1614" });
            LocationMap.Add(new MapInfo<string>() { Code = "150060", Memo = "安阳", JalnenexCode = "1605" });
            LocationMap.Add(new MapInfo<string>() { Code = "150070", Memo = "平顶山", JalnenexCode = "1604" });
            LocationMap.Add(new MapInfo<string>() { Code = "150080", Memo = "新乡", JalnenexCode = "1607" });
            LocationMap.Add(new MapInfo<string>() { Code = "150090", Memo = "焦作", JalnenexCode = "1608" });
            LocationMap.Add(new MapInfo<string>() { Code = "150100", Memo = "濮阳", JalnenexCode = "1609" });
            LocationMap.Add(new MapInfo<string>() { Code = "150110", Memo = "许昌", JalnenexCode = "1610" });
            LocationMap.Add(new MapInfo<string>() { Code = "150120", Memo = "漯河", JalnenexCode = "1611" });
            LocationMap.Add(new MapInfo<string>() { Code = "150130", Memo = "三门峡", JalnenexCode = "1612" });
            LocationMap.Add(new MapInfo<string>() { Code = "150140", Memo = "鹤壁", JalnenexCode = "1606" });
            LocationMap.Add(new MapInfo<string>() { Code = "150150", Memo = "周口", JalnenexCode = "1616" });
            LocationMap.Add(new MapInfo<string>() { Code = "150160", Memo = "驻马店", JalnenexCode = "1617" });
            LocationMap.Add(new MapInfo<string>() { Code = "150170", Memo = "南阳", JalnenexCode = "1613" });
            LocationMap.Add(new MapInfo<string>() { Code = "150180", Memo = "信阳", JalnenexCode = "1615" });
            // 济源 gives the province-level "16", the same as 河南省.
            LocationMap.Add(new MapInfo<string>() { Code = "150190", Memo = "济源", JalnenexCode = "16" });
            LocationMap.Add(new MapInfo<string>() { Code = "160", Memo = "黑龙江省", JalnenexCode = "08" });
            LocationMap.Add(new MapInfo<string>() { Code = "160020", Memo = "哈尔滨", JalnenexCode = "0801" });
            LocationMap.Add(new MapInfo<string>() { Code = "160030", Memo = "大庆", JalnenexCode = "0806" });
            LocationMap.Add(new MapInfo<string>() { Code = "160040", Memo = "佳木斯", JalnenexCode = "0808" });
            LocationMap.Add(new MapInfo<string>() { Code = "160050", Memo = "牡丹江", JalnenexCode = "0810" });
            LocationMap.Add(new MapInfo<string>() { Code = "160060", Memo = "齐齐哈尔", JalnenexCode = "0802" });
            LocationMap.Add(new MapInfo<string>() { Code = "160070", Memo = "鸡西", JalnenexCode = "0803" });
            LocationMap.Add(new MapInfo<string>() { Code = "160080", Memo = "鹤岗", JalnenexCode = "0804" });
            LocationMap.Add(new MapInfo<string>() { Code = "160090", Memo = "双鸭山", JalnenexCode = "0805" });
            LocationMap.Add(new MapInfo<string>() { Code = "160100", Memo = "伊春", JalnenexCode = "0807" });
            LocationMap.Add(new MapInfo<string>() { Code = "160110", Memo = "七台河", JalnenexCode = "0809" });
            LocationMap.Add(new MapInfo<string>() { Code = "160120", Memo = "黑河", JalnenexCode = "0811" });
            LocationMap.Add(new MapInfo<string>() { Code = "160130", Memo = "绥化", JalnenexCode = "0812" });
            LocationMap.Add(new MapInfo<string>() { Code = "170", Memo = "湖北省", JalnenexCode = "17" });
            LocationMap.Add(new MapInfo<string>() { Code = "170020", Memo = "武汉", JalnenexCode = "1701" });
            LocationMap.Add(new MapInfo<string>() { Code = "170030", Memo = "十堰", JalnenexCode = "1703" });
            LocationMap.Add(new MapInfo<string>() { Code = "170040", Memo = "襄樊", JalnenexCode = "1705" });
            LocationMap.Add(new MapInfo<string>() { Code = "170050", Memo = "宜昌", JalnenexCode = "1704" });
            // 潜江 gives the province-level "17", the same as 湖北省, in the middle of a run of
            // four-digit city targets.
            LocationMap.Add(new MapInfo<string>() { Code = "170060", Memo = "潜江", JalnenexCode = "17" });
            LocationMap.Add(new MapInfo<string>() { Code = "170070", Memo = "荆门", JalnenexCode = "1707" });
            LocationMap.Add(new MapInfo<string>() { Code = "170080", Memo = "荆州", JalnenexCode = "1709" });
            LocationMap.Add(new MapInfo<string>() { Code = "170090", Memo = "黄石", JalnenexCode = "1702" });
            LocationMap.Add(new MapInfo<string>() { Code = "170100", Memo = "鄂州", JalnenexCode = "1706" });
            LocationMap.Add(new MapInfo<string>() { Code = "170110", Memo = "黄冈", JalnenexCode = "1710" });
            LocationMap.Add(new MapInfo<string>() { Code = "170120", Memo = "孝感", JalnenexCode = "1708" });
            LocationMap.Add(new MapInfo<string>() { Code = "170130", Memo = "咸宁", JalnenexCode = "1711" });
            LocationMap.Add(new MapInfo<string>() { Code = "170140", Memo = "随州", JalnenexCode = "1712" });
            LocationMap.Add(new MapInfo<string>() { Code = "180", Memo = "湖南省", JalnenexCode = "18" });
            LocationMap.Add(new MapInfo<string>() { Code = "180020", Memo = "长沙", JalnenexCode = "1801" });
            LocationMap.Add(new MapInfo<string>() { Code = "180030", Memo = "湘潭", JalnenexCode = "1803" });
            LocationMap.Add(new MapInfo<string>() { Code = "180040", Memo = "株洲", JalnenexCode = "1802" });
            LocationMap.Add(new MapInfo<string>() { Code = "180050", Memo = "常德", JalnenexCode = "1807" });
            LocationMap.Add(new MapInfo<string>() { Code = "180060", Memo = "衡阳", JalnenexCode = "1804" });
            LocationMap.Add(new MapInfo<string>() { Code = "180070", Memo = "益阳", JalnenexCode = "1809" });
            LocationMap.Add(new MapInfo<string>() { Code = "180080", Memo = "郴州", JalnenexCode = "1810" });
            LocationMap.Add(new MapInfo<string>() { Code = "180090", Memo = "岳阳", JalnenexCode = "1806" });
            LocationMap.Add(new MapInfo<string>() { Code = "180100", Memo = "邵阳", JalnenexCode = "1805" });
            LocationMap.Add(new MapInfo<string>() { Code = "180110", Memo = "张家界", JalnenexCode = "1808" });
            LocationMap.Add(new MapInfo<string>() { Code = "180120", Memo = "娄底", JalnenexCode = "1813" });
            LocationMap.Add(new MapInfo<string>() { Code = "180130", Memo = "永州", JalnenexCode = "1811" });
            LocationMap.Add(new MapInfo<string>() { Code = "180140", Memo = "怀化", JalnenexCode = "1812" });
            LocationMap.Add(new MapInfo<string>() { Code = "190", Memo = "吉林省", JalnenexCode = "07" });
            LocationMap.Add(new MapInfo<string>() { Code = "190020", Memo = "长春", JalnenexCode = "0701" });
            LocationMap.Add(new MapInfo<string>() { Code = "190030", Memo = "吉林市", JalnenexCode = "0702" });
            LocationMap.Add(new MapInfo<string>() { Code = "190040", Memo = "四平", JalnenexCode = "0703" });
            LocationMap.Add(new MapInfo<string>() { Code = "190050", Memo = "辽源", JalnenexCode = "0704" });
            LocationMap.Add(new MapInfo<string>() { Code = "190060", Memo = "通化", JalnenexCode = "0705" });
            LocationMap.Add(new MapInfo<string>() { Code = "190070", Memo = "白山", JalnenexCode = "0706" });
            LocationMap.Add(new MapInfo<string>() { Code = "190080", Memo = "松原", JalnenexCode = "0707" });
            LocationMap.Add(new MapInfo<string>() { Code = "190090", Memo = "白城", JalnenexCode = "0708" });
            LocationMap.Add(new MapInfo<string>() { Code = "200", Memo = "江西省", JalnenexCode = "14" });
            LocationMap.Add(new MapInfo<string>() { Code = "200020", Memo = "南昌", JalnenexCode = "1401" });
            LocationMap.Add(new MapInfo<string>() { Code = "200030", Memo = "九江", JalnenexCode = "1404" });
            LocationMap.Add(new MapInfo<string>() { Code = "200040", Memo = "赣州", JalnenexCode = "1407" });
            LocationMap.Add(new MapInfo<string>() { Code = "200050", Memo = "宜春", JalnenexCode = "1409" });
            LocationMap.Add(new MapInfo<string>() { Code = "200060", Memo = "吉安", JalnenexCode = "1408" });
            LocationMap.Add(new MapInfo<string>() { Code = "200070", Memo = "上饶", JalnenexCode = "1411" });
            LocationMap.Add(new MapInfo<string>() { Code = "200080", Memo = "抚州", JalnenexCode = "1410" });
            LocationMap.Add(new MapInfo<string>() { Code = "200090", Memo = "景德镇", JalnenexCode = "1402" });
            LocationMap.Add(new MapInfo<string>() { Code = "200100", Memo = "萍乡", JalnenexCode = "1403" });
            LocationMap.Add(new MapInfo<string>() { Code = "200110", Memo = "新余", JalnenexCode = "1405" });
            LocationMap.Add(new MapInfo<string>() { Code = "200120", Memo = "鹰潭", JalnenexCode = "1406" });
            LocationMap.Add(new MapInfo<string>() { Code = "210", Memo = "辽宁省", JalnenexCode = "06" });
            LocationMap.Add(new MapInfo<string>() { Code = "210020", Memo = "沈阳", JalnenexCode = "0601" });
            LocationMap.Add(new MapInfo<string>() { Code = "210030", Memo = "鞍山", JalnenexCode = "0603" });
            LocationMap.Add(new MapInfo<string>() { Code = "210040", Memo = "大连", JalnenexCode = "0602" });
            LocationMap.Add(new MapInfo<string>() { Code = "210050", Memo = "葫芦岛", JalnenexCode = "0614" });
            LocationMap.Add(new MapInfo<string>() { Code = "210060", Memo = "抚顺", JalnenexCode = "0604" });
            LocationMap.Add(new MapInfo<string>() { Code = "210070", Memo = "本溪", JalnenexCode = "0605" });
            LocationMap.Add(new MapInfo<string>() { Code = "210080", Memo = "丹东", JalnenexCode = "0606" });
            LocationMap.Add(new MapInfo<string>() { Code = "210090", Memo = "锦州", JalnenexCode = "0607" });
            LocationMap.Add(new MapInfo<string>() { Code = "210100", Memo = "营口", JalnenexCode = "0608" });
            LocationMap.Add(new MapInfo<string>() { Code = "210110", Memo = "阜新", JalnenexCode = "0609" });
            LocationMap.Add(new MapInfo<string>() { Code = "210120", Memo = "辽阳", JalnenexCode = "0610" });
            LocationMap.Add(new MapInfo<string>() { Code = "210130", Memo = "盘锦", JalnenexCode = "0611" });
            LocationMap.Add(new MapInfo<string>() { Code = "210140", Memo = "铁岭", JalnenexCode = "0612" });
            LocationMap.Add(new MapInfo<string>() { Code = "210150", Memo = "朝阳", JalnenexCode = "0613" });
            LocationMap.Add(new MapInfo<string>() { Code = "220", Memo = "内蒙古自治区", JalnenexCode = "05" });
            LocationMap.Add(new MapInfo<string>() { Code = "220020", Memo = "呼和浩特", JalnenexCode = "0501" });
            LocationMap.Add(new MapInfo<string>() { Code = "220030", Memo = "包头", JalnenexCode = "0502" });
            LocationMap.Add(new MapInfo<string>() { Code = "220040", Memo = "赤峰", JalnenexCode = "0504" });
            LocationMap.Add(new MapInfo<string>() { Code = "220050", Memo = "鄂尔多斯", JalnenexCode = "0506" });
            LocationMap.Add(new MapInfo<string>() { Code = "220060", Memo = "乌海", JalnenexCode = "0503" });
            LocationMap.Add(new MapInfo<string>() { Code = "220070", Memo = "通辽", JalnenexCode = "0505" });
            LocationMap.Add(new MapInfo<string>() { Code = "220080", Memo = "呼伦贝尔", JalnenexCode = "0507" });
            LocationMap.Add(new MapInfo<string>() { Code = "220090", Memo = "巴彦淖尔", JalnenexCode = "0508" });
            LocationMap.Add(new MapInfo<string>() { Code = "220100", Memo = "乌兰察布", JalnenexCode = "0509" });
            LocationMap.Add(new MapInfo<string>() { Code = "230", Memo = "宁夏自治区", JalnenexCode = "30" });
            LocationMap.Add(new MapInfo<string>() { Code = "230020", Memo = "银川", JalnenexCode = "3001" });
            LocationMap.Add(new MapInfo<string>() { Code = "230030", Memo = "石嘴山", JalnenexCode = "3002" });
            LocationMap.Add(new MapInfo<string>() { Code = "230040", Memo = "吴忠", JalnenexCode = "3003" });
            LocationMap.Add(new MapInfo<string>() { Code = "230050", Memo = "固原", JalnenexCode = "3004" });
            LocationMap.Add(new MapInfo<string>() { Code = "230060", Memo = "中卫", JalnenexCode = "3005" });
            LocationMap.Add(new MapInfo<string>() { Code = "240", Memo = "青海省", JalnenexCode = "29" });
            // 青海省 has only one city row, 西宁, and 西藏自治区 further down has two. Other cities in those
            // provinces have no row, so their six-digit Codes find nothing rather than falling
            // back to the province.
            LocationMap.Add(new MapInfo<string>() { Code = "240020", Memo = "西宁", JalnenexCode = "2901" });
            LocationMap.Add(new MapInfo<string>() { Code = "250", Memo = "山东省", JalnenexCode = "15" });
            LocationMap.Add(new MapInfo<string>() { Code = "250020", Memo = "济南", JalnenexCode = "1501" });
            LocationMap.Add(new MapInfo<string>() { Code = "250030", Memo = "德州", JalnenexCode = "1514" });
            LocationMap.Add(new MapInfo<string>() { Code = "250040", Memo = "东营", JalnenexCode = "1505" });
            LocationMap.Add(new MapInfo<string>() { Code = "250050", Memo = "济宁", JalnenexCode = "1508" });
            LocationMap.Add(new MapInfo<string>() { Code = "250060", Memo = "临沂", JalnenexCode = "1513" });
            LocationMap.Add(new MapInfo<string>() { Code = "250070", Memo = "青岛", JalnenexCode = "1502" });
            LocationMap.Add(new MapInfo<string>() { Code = "250080", Memo = "日照", JalnenexCode = "1511" });
            LocationMap.Add(new MapInfo<string>() { Code = "250090", Memo = "泰安", JalnenexCode = "1509" });
            LocationMap.Add(new MapInfo<string>() { Code = "250100", Memo = "威海", JalnenexCode = "1510" });
            LocationMap.Add(new MapInfo<string>() { Code = "250110", Memo = "潍坊", JalnenexCode = "1507" });
            LocationMap.Add(new MapInfo<string>() { Code = "250120", Memo = "烟台", JalnenexCode = "1506" });
            LocationMap.Add(new MapInfo<string>() { Code = "250130", Memo = "淄博", JalnenexCode = "1503" });
            LocationMap.Add(new MapInfo<string>() { Code = "250140", Memo = "枣庄", JalnenexCode = "1504" });
            LocationMap.Add(new MapInfo<string>() { Code = "250150", Memo = "滨州", JalnenexCode = "1516" });
            LocationMap.Add(new MapInfo<string>() { Code = "250160", Memo = "聊城", JalnenexCode = "1515" });
            LocationMap.Add(new MapInfo<string>() { Code = "250170", Memo = "菏泽", JalnenexCode = "1517" });
            LocationMap.Add(new MapInfo<string>() { Code = "250180", Memo = "莱芜", JalnenexCode = "1512" });
            LocationMap.Add(new MapInfo<string>() { Code = "260", Memo = "山西省", JalnenexCode = "04" });
            LocationMap.Add(new MapInfo<string>() { Code = "260020", Memo = "太原", JalnenexCode = "0401" });
            LocationMap.Add(new MapInfo<string>() { Code = "260030", Memo = "大同", JalnenexCode = "0402" });
            LocationMap.Add(new MapInfo<string>() { Code = "260040", Memo = "临汾", JalnenexCode = "0410" });
            LocationMap.Add(new MapInfo<string>() { Code = "260050", Memo = "运城", JalnenexCode = "0408" });
            LocationMap.Add(new MapInfo<string>() { Code = "260060", Memo = "长治", JalnenexCode = "0404" });
            LocationMap.Add(new MapInfo<string>() { Code = "260070", Memo = "阳泉", JalnenexCode = "0403" });
            LocationMap.Add(new MapInfo<string>() { Code = "260080", Memo = "晋城", JalnenexCode = "0405" });
            LocationMap.Add(new MapInfo<string>() { Code = "260090", Memo = "朔州", JalnenexCode = "0406" });
            LocationMap.Add(new MapInfo<string>() { Code = "260100", Memo = "晋中", JalnenexCode = "0407" });
            LocationMap.Add(new MapInfo<string>() { Code = "260110", Memo = "忻州", JalnenexCode = "0409" });
            LocationMap.Add(new MapInfo<string>() { Code = "260120", Memo = "吕梁", JalnenexCode = "0411" });
            LocationMap.Add(new MapInfo<string>() { Code = "270", Memo = "陕西省", JalnenexCode = "27" });
            LocationMap.Add(new MapInfo<string>() { Code = "270020", Memo = "西安", JalnenexCode = "2701" });
            LocationMap.Add(new MapInfo<string>() { Code = "270030", Memo = "宝鸡", JalnenexCode = "2703" });
            LocationMap.Add(new MapInfo<string>() { Code = "270040", Memo = "咸阳", JalnenexCode = "2704" });
            LocationMap.Add(new MapInfo<string>() { Code = "270050", Memo = "铜川", JalnenexCode = "2702" });
            LocationMap.Add(new MapInfo<string>() { Code = "270060", Memo = "渭南", JalnenexCode = "2705" });
            LocationMap.Add(new MapInfo<string>() { Code = "270070", Memo = "汉中", JalnenexCode = "2707" });
            LocationMap.Add(new MapInfo<string>() { Code = "270080", Memo = "安康", JalnenexCode = "2709" });
            LocationMap.Add(new MapInfo<string>() { Code = "270090", Memo = "商洛", JalnenexCode = "2710" });
            LocationMap.Add(new MapInfo<string>() { Code = "270100", Memo = "延安", JalnenexCode = "2706" });
            LocationMap.Add(new MapInfo<string>() { Code = "270110", Memo = "榆林", JalnenexCode = "2708" });
            LocationMap.Add(new MapInfo<string>() { Code = "280", Memo = "四川省", JalnenexCode = "23" });
            LocationMap.Add(new MapInfo<string>() { Code = "280020", Memo = "成都", JalnenexCode = "2301" });
            LocationMap.Add(new MapInfo<string>() { Code = "280030", Memo = "乐山", JalnenexCode = "2310" });
            LocationMap.Add(new MapInfo<string>() { Code = "280040", Memo = "泸州", JalnenexCode = "2304" });
            LocationMap.Add(new MapInfo<string>() { Code = "280050", Memo = "绵阳", JalnenexCode = "2306" });
            LocationMap.Add(new MapInfo<string>() { Code = "280060", Memo = "内江", JalnenexCode = "2309" });
            LocationMap.Add(new MapInfo<string>() { Code = "280070", Memo = "宜宾", JalnenexCode = "2313" });
            LocationMap.Add(new MapInfo<string>() { Code = "280080", Memo = "自贡", JalnenexCode = "2302" });
            LocationMap.Add(new MapInfo<string>() { Code = "280090", Memo = "攀枝花", JalnenexCode = "2303" });
            LocationMap.Add(new MapInfo<string>() { Code = "280100", Memo = "德阳", JalnenexCode = "2305" });
            LocationMap.Add(new MapInfo<string>() { Code = "280110", Memo = "广元", JalnenexCode = "2307" });
            LocationMap.Add(new MapInfo<string>() { Code = "280120", Memo = "遂宁", JalnenexCode = "2308" });
            LocationMap.Add(new MapInfo<string>() { Code = "280130", Memo = "南充", JalnenexCode = "2311" });
            LocationMap.Add(new MapInfo<string>() { Code = "280140", Memo = "眉山", JalnenexCode = "2312" });
            LocationMap.Add(new MapInfo<string>() { Code = "280150", Memo = "广安", JalnenexCode = "2314" });
            LocationMap.Add(new MapInfo<string>() { Code = "280160", Memo = "达州", JalnenexCode = "2315" });
            LocationMap.Add(new MapInfo<string>() { Code = "280170", Memo = "雅安", JalnenexCode = "2316" });
            LocationMap.Add(new MapInfo<string>() { Code = "280180", Memo = "巴中", JalnenexCode = "2317" });
            LocationMap.Add(new MapInfo<string>() { Code = "280190", Memo = "资阳", JalnenexCode = "2318" });
            LocationMap.Add(new MapInfo<string>() { Code = "290", Memo = "西藏自治区", JalnenexCode = "26" });
            LocationMap.Add(new MapInfo<string>() { Code = "290020", Memo = "拉萨", JalnenexCode = "2601" });
            LocationMap.Add(new MapInfo<string>() { Code = "290030", Memo = "日喀则", JalnenexCode = "2604" });
            LocationMap.Add(new MapInfo<string>() { Code = "300", Memo = "新疆自治区", JalnenexCode = "31" });
            LocationMap.Add(new MapInfo<string>() { Code = "300020", Memo = "乌鲁木齐", JalnenexCode = "3101" });
            LocationMap.Add(new MapInfo<string>() { Code = "300030", Memo = "喀什", JalnenexCode = "3110" });
            LocationMap.Add(new MapInfo<string>() { Code = "300040", Memo = "克拉玛依", JalnenexCode = "3102" });
            LocationMap.Add(new MapInfo<string>() { Code = "300050", Memo = "伊犁", JalnenexCode = "3112" });
            LocationMap.Add(new MapInfo<string>() { Code = "310", Memo = "云南省", JalnenexCode = "25" });
            LocationMap.Add(new MapInfo<string>() { Code = "310020", Memo = "昆明", JalnenexCode = "2501" });
            LocationMap.Add(new MapInfo<string>() { Code = "310030", Memo = "大理", JalnenexCode = "2513" });
            LocationMap.Add(new MapInfo<string>() { Code = "310040", Memo = "丽江", JalnenexCode = "2506" });
            LocationMap.Add(new MapInfo<string>() { Code = "310050", Memo = "玉溪", JalnenexCode = "2503" });
            LocationMap.Add(new MapInfo<string>() { Code = "310060", Memo = "曲靖", JalnenexCode = "2502" });
            LocationMap.Add(new MapInfo<string>() { Code = "310070", Memo = "保山", JalnenexCode = "2504" });
            LocationMap.Add(new MapInfo<string>() { Code = "310080", Memo = "昭通", JalnenexCode = "2505" });
            LocationMap.Add(new MapInfo<string>() { Code = "310090", Memo = "普洱", JalnenexCode = "2507" });
            LocationMap.Add(new MapInfo<string>() { Code = "310100", Memo = "临沧", JalnenexCode = "2508" });
            // 香港, 澳门 and 台湾 are three-digit rows with no city rows beneath them. Their targets are
            // "33", "34" and "32", in a different order from their Codes.
            LocationMap.Add(new MapInfo<string>() { Code = "320", Memo = "香港", JalnenexCode = "33" });
            LocationMap.Add(new MapInfo<string>() { Code = "330", Memo = "澳门", JalnenexCode = "34" });
            LocationMap.Add(new MapInfo<string>() { Code = "340", Memo = "台湾", JalnenexCode = "32" });
            // The last two location rows cover regions outside China: 亚洲 "350" gives "81" and 欧洲
            // "390" gives "83". Codes "360" to "380" have no row, so other continents and regions
            // do not translate.
            LocationMap.Add(new MapInfo<string>() { Code = "350", Memo = "亚洲", JalnenexCode = "81" });
            LocationMap.Add(new MapInfo<string>() { Code = "390", Memo = "欧洲", JalnenexCode = "83" });

            #endregion

            #region 性别

            // The two gender rows map "1" to "1" and "2" to "2". Any other value, such as "0" or
            // an empty string, has no row, so a caller that needs an unknown or unspecified gender
            // has to handle it outside this table.
            GenderMap.Add(new MapInfo<string>() { Code = "1", Memo = "男", JalnenexCode = "1" });
            GenderMap.Add(new MapInfo<string>() { Code = "2", Memo = "女", JalnenexCode = "2" });

            #endregion

            #region 是否正在找工作

            // Work status rows are added in Code order "0", "2", "1". "0" (employed, open to
            // offers) and "2" (employed, looking urgently) both give "1", while "1" (not employed,
            // looking for work) gives "2". The source Code "1" and the target "1" therefore mean
            // different statuses, and a reverse search for "1" returns the "0" row.
            WorkStatusMap.Add(new MapInfo<string>() { Code = "0", Memo = "在职，看看新机会", JalnenexCode = "1" });
            WorkStatusMap.Add(new MapInfo<string>() { Code = "2", Memo = "在职，急寻新工作", JalnenexCode = "1" });
            WorkStatusMap.Add(new MapInfo<string>() { Code = "1", Memo = "离职，正在找工作", JalnenexCode = "2" });

            #endregion
        }
    }
}
