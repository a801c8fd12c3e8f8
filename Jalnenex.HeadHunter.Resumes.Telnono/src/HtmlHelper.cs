/*
 * Supplies the shared <br> regex and the fixed value lists that the experience parser checks
 * company fields against. Each Get method returns a new array on every call.
 * ExperienceCompanyInfo2 copies each array into a static list once, and lookups there are by whole
 * string, so the order of entries does not affect matching.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlHelper
    {
        /// <summary>
        /// Matches &lt;br&gt;, &lt;br/&gt;, &lt;br /&gt; and uppercase forms, since the whitespace
        /// and slash are optional and case is ignored.
        /// </summary>
        public static readonly Regex HtmlBrRegex = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Each entry must equal the page text character for character, full-width brackets
        /// included; "其它" also appears in the nature list, and ExperienceCompanyInfo2 settles that
        /// by the order of its checks.
        /// </summary>
        public static IEnumerable<string> GetIndustries()
        {
            return new[]
                {
                    "计算机硬件及网络设备", "计算机软件", "IT服务（系统/数据/维护）/多领域经营",
                    "互联网/电子商务", "网络游戏", "通讯（设备/运营/增值服务）", "电子技术/半导体/集成电路",
                    "仪器仪表及工业自动化", "金融/银行/投资/基金/证券", "保险",
                    "房地产/建筑/建材/工程", "家居/室内设计/装饰装潢", "物业管理/商业中心", "广告/会展/公关/市场推广", "媒体/出版/影视/文化/艺术",
                    "印刷/包装/造纸", "咨询/管理产业/法律/财会", "教育/培训",
                    "检验/检测/认证", "中介服务", "贸易/进出口", "零售/批发",
                    "快速消费品（食品/饮料/烟酒/化妆品）", "耐用消费品（服装服饰/纺织/皮革/家具/家电）", "办公用品及设备",
                    "礼品/玩具/工艺美术/收藏品", "大型设备/机电设备/重工业", "加工制造（原料加工/模具）", "汽车/摩托车（制造/维护/配件/销售/服务）", "交通/运输/物流",
                    "医药/生物工程", "医疗/护理/美容/保健", "医疗设备/器械",
                    "酒店/餐饮", "娱乐/体育/休闲", "旅游/度假", "石油/石化/化工", "能源/矿产/采掘/冶炼", "电气/电力/水利", "航空/航天",
                    "学术/科研",
                    "政府/公共事业/非盈利机构", "环保",
                    "农/林/牧/渔",
                    "跨领域经营",
                    "其它"
                };
        }

        public static IEnumerable<string> GetCompanySizes()
        {
            return new[]
                {
                    "20人以下",
                    "20-99人",
                    "100-499人",
                    "500-999人",
                    "1000-9999人",
                    "10000人以上"
                };
        }

        public static IEnumerable<string> GetCompanyNatures()
        {
            return new[]
                {
                    "国企",
                    "外商独资",
                    "代表处",
                    "合资",
                    "民营",
                    "国家机关",
                    "其它",
                    "股份制企业",
                    "上市公司",
                    "事业单位"
                };
        }

        /// <summary>
        /// Each band is a literal label rather than a parsed range: the boundaries differ from band
        /// to band, as in "1000-2000" followed by "2001-4000", and "保密" is also accepted.
        /// </summary>
        public static IEnumerable<string> GetSalaries()
        {
            return new[]
                {
                    "1000元/月以下",
                    "1000-2000元/月",
                    "2001-4000元/月",
                    "4001-6000元/月",
                    "6001-8000元/月",
                    "8001-10000元/月",
                    "10001-15000元/月",
                    "15000-25000元/月",
                    "25000元/月以上",
                    "保密"
                };
        }
    }
}
