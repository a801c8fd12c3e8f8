/*
 * Static navigation tables for a website: case-category lists and the site section list. Each
 * entry is a BarLink holding an Id, display names, a URL segment and a version tag. CaseBarNew
 * builds a two-level tree whose three group entries take the other case lists as children, so
 * those lists must be initialized first. All lists are shared process-wide, and readonly fixes
 * only the references, so adding or removing items changes what every caller sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class BarLink
    {
        /// <summary>
        /// Version "v2" children of group 3000; Ids 3001 to 3009 carry the group Id as their
        /// prefix.
        /// </summary>
        public static readonly List<BarLink> EmergingIndustryCaseBars = new List<BarLink>
        {
            new BarLink{Id=3001,Name="先进材料",Url="Materials", Version="v2"},
            new BarLink{Id=3002,Name="半导体",  Url="Semiconductor", Version="v2"},
            new BarLink{Id=3003,Name="人工智能",Url="AI", Version="v2"},
            new BarLink{Id=3004,Name="航空航天",Url="Aerospace", Version="v2"},
            new BarLink{Id=3005,Name="低空经济",Url="LowAltitude", Version="v2"},
            new BarLink{Id=3006,Name="新能源",  Url="NewEnergy", Version="v2"},
            new BarLink{Id=3007,Name="数字经济",Url="DigitalEconomy", Version="v2"},
            new BarLink{Id=3008,Name="金融科技",Url="FinTech", Version="v2"},
            new BarLink{Id=3009,Name="生物制药",Url="Biopharma", Version="v2"},
        };
        /// <summary>
        /// Version "v2" children of group 2000, with Ids 2001 to 2005.
        /// </summary>
        public static readonly List<BarLink> ClientTypeCaseBars = new List<BarLink>
        {
            new BarLink{Id=2001,Name="国央企典型案例",Url="StateOwned", Version="v2"},
            new BarLink{Id=2002,Name="A股上市公司",Url="AShares", Version="v2"},
            new BarLink{Id=2003,Name="美股上市公司",Url="USShares", Version="v2"},
            new BarLink{Id=2004,Name="港股上市公司",Url="HongKongStocks", Version="v2"},
            new BarLink{Id=2005,Name="出海企业典型案例",Url="GoOverseas", Version="v2"},
        };
        /// <summary>
        /// Version "v1" industry list keyed by Ename only, so Name stays null. The Ids use the same
        /// values as the CaseIndustry constants, with 11 as All.
        /// </summary>
        public static readonly List<BarLink> CaseBar = new List<BarLink>
        {
            new BarLink { Id = 11, Ename = "All", Url = "All", Version="v1" },
            new BarLink { Id = 1, Ename = "IT", Url = "IT", Version = "v1" },
            new BarLink { Id = 6, Ename = "Industrial", Url = "Industrial" , Version = "v1" },
            new BarLink { Id = 12, Ename = "Chip", Url = "Chip" , Version = "v1" },
            new BarLink { Id = 7, Ename = "Medicine", Url = "Medicine", Version = "v1" },
            new BarLink { Id = 4, Ename = "Financial", Url = "Financial" , Version = "v1" },
            new BarLink { Id = 3, Ename = "Industry", Url = "Industry" , Version = "v1" },
            new BarLink { Id = 5, Ename = "Fmcg", Url = "Fmcg" , Version = "v1" },
            new BarLink { Id = 2, Ename = "Building", Url = "Building" , Version = "v1" },
            new BarLink { Id = 10, Ename = "other", Url = "other" , Version = "v1" },
        };

        /// <summary>
        /// Static fields initialize in textual order, so this list must stay below the three lists
        /// it references. If it moved above them, CaseBar would still be null, the ?. would give
        /// null Childrens, and the other two groups would also get null children. The Where drops
        /// the All entry (Id 11), leaving nine industry children. The group entries have an empty
        /// Url, and the child lists are the same List objects, not copies.
        /// </summary>
        public static readonly List<BarLink> CaseBarNew = new List<BarLink>
        {
                new(){Id=1000,Name="行业成功案例",Url="",Childrens=CaseBar?.Where(t=>t.Id!=11).ToList(), Version="v2" },
                new(){Id=2000,Name="客户性质案例",Url="",Childrens=ClientTypeCaseBars, Version="v2" },
                new(){Id=3000,Name="新兴行业案例",Url="",Childrens=EmergingIndustryCaseBars, Version="v2" },
        };


        /// <summary>
        /// Site section entries with no Version set. Url is not unique: Ids 2 and 32 both use
        /// "News", so a lookup by Url can match either.
        /// </summary>
        public static readonly List<BarLink> Bars = new List<BarLink>
        {
            new(){Id=8,Name="公司介绍",Ename="About",Url="About"},
            new(){Id=9,Name="管理团队",Ename="Partner",Url="Partner"},
                new(){Id=2,Name="公司资讯",Ename="News",Url="News"},
            new(){Id=16,Name="公司荣誉",Ename="Enterprise Honor",Url="honor"},
                new(){Id=18,Name="企业影音",Ename="Movies",Url="movies"},
                new(){Id=1,Name="媒体报道",Ename="Media",Url="Media"},
                new(){Id=7,Name="大事记",Ename="Annal",Url="Annal"},
                new(){Id=11,Name="公司资质",Ename="Aptitude",Url="Aptitude"},
                new(){Id=5,Name="员工活动",Ename="Activities",Url="Activities"},
                new(){Id=34,Name="企业认可",Ename="Enterprise Recognition",Url="recognition"},
                new(){Id=21,Name="办公环境",Ename="Office",Url="Office"},
                new(){Id=19,Name="职场资讯",Ename="Information",Url="zixun"},
                new(){Id=15,Name="社会公益",Ename="charities",Url="charities"},
                new(){Id=35,Name="党建活动",Ename="PartyBuilding",Url="partybuilding"},
                new(){Id=33,Name="招才引智",Ename="government-enterprise cooperation",Url="government"},
            new(){Id=3,Name="企业公告",Ename="Notice",Url="Notice"},
                new(){Id=13,Name="联系我们",Ename="Contact",Url="Contact"},
                new(){Id=14,Name="创新系统",Ename="Jalnenex Network Search System",Url="Galronor"},
                new(){Id=32,Name="内部新闻",Ename="News",Url="News"},
                new(){Id=4,Name="猎头职场",Ename="Career",Url="zhichang"},
                new(){Id=20,Name="加入我们",Ename="joinus",Url="value"},
        };
        public int Id { get; set; }
        public string Name { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Set on Bars and CaseBar entries; v2 case entries leave it null and use Name instead.
        /// </summary>
        public string Ename { get; set; }

        /// <summary>
        /// 子项（行业案例）
        /// </summary>
        public List<BarLink> Childrens { get; set; }

        /// <summary>
        /// 官网版本区分，v1 案例页面
        /// </summary>
        public string Version { get; set; }
    }
}
