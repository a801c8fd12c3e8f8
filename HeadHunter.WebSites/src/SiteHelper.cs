/*
 * Holds a fixed table of city sub-sites, each with an integer id and a URL segment. The lookups
 * return the matching entry, or the SiteId 1 entry (empty Name and SiteUrl) when nothing matches.
 * GetSites filters the table by a list of ids.
 */
using System;
using System.Linq;

namespace HeadHunter.WebSites
{
    public class SiteHelper
    {
        /// <summary>
        /// Fields are public and mutable, and lookups hand back the instances stored in Data
        /// itself, so any change to a returned object is seen by every later lookup.
        /// </summary>
        public class SiteConfig
        {
            /// <summary>
            /// 站点ID
            /// </summary>
            public int SiteId;
            /// <summary>
            /// 站点路径
            /// </summary>
            public string SiteUrl;
            /// <summary>
            /// 名称
            /// </summary>
            public string Name;
            public string Remark;
        }

        /// <summary>
        /// An id missing from the table, for example 99, falls back to the SiteId 1 entry; First
        /// throws if that entry is ever removed from Data.
        /// </summary>
        public static SiteConfig GetSiteById(int val)
        {
            var info = Data.FirstOrDefault(s => s.SiteId == val);
            if (info == null)
            {
                info = Data.First(s => s.SiteId == 1);
            }
            return info;
        }
        /// <summary>
        /// The comparison is exact and case-sensitive, so "Beijing" misses "beijing" and returns
        /// site 1, as does null; an empty string matches site 1 directly.
        /// </summary>
        public static SiteConfig GetSiteByUrl(string url)
        {
            var info = Data.FirstOrDefault(s => s.SiteUrl == url);
            if (info == null)
            {
                info = Data.First(s => s.SiteId == 1);
            }
            return info;
        }

        /// <summary>
        /// Lookups take the first match, so ids and URL segments must stay unique, and the SiteId 1
        /// entry must remain because both fallbacks depend on it.
        /// </summary>
        public static readonly SiteConfig[] Data = new[]{
            new SiteConfig(){Name="",  SiteId=1, SiteUrl="",   Remark="主站" },
            new SiteConfig(){Name="北京",  SiteId=2, SiteUrl="beijing" },
            new SiteConfig(){Name="上海",  SiteId=3, SiteUrl="shanghai" },
            new SiteConfig(){Name="广州",  SiteId=4, SiteUrl="guangzhou" },
            new SiteConfig(){Name="深圳",  SiteId=5, SiteUrl="shenzhen" },
            new SiteConfig(){Name="成都",  SiteId=6, SiteUrl="chengdu" },
            new SiteConfig(){Name="青岛",  SiteId=7, SiteUrl="qingdao" },
            new SiteConfig(){Name="重庆",  SiteId=8, SiteUrl="chongqing" },
            new SiteConfig(){Name="南京",  SiteId=9, SiteUrl="nanjing" },
            new SiteConfig(){Name="武汉",  SiteId=10, SiteUrl="wuhan" },
            new SiteConfig(){Name="西安",  SiteId=11, SiteUrl="xian" },
            new SiteConfig(){Name="长沙",  SiteId=12, SiteUrl="changsha" },
            new SiteConfig(){Name="天津",  SiteId=13, SiteUrl="tianjin" },

            new SiteConfig(){Name="苏州",  SiteId=14, SiteUrl="suzhou" },
            new SiteConfig(){Name="郑州",  SiteId=15, SiteUrl="zhengzhou" },
            new SiteConfig(){Name="佛山",  SiteId=16, SiteUrl="foshan" },
            new SiteConfig(){Name="济南",  SiteId=17, SiteUrl="jinan" },
            new SiteConfig(){Name="无锡",  SiteId=18, SiteUrl="wuxi" },
            new SiteConfig(){Name="大连",  SiteId=19, SiteUrl="dalian" },
            new SiteConfig(){Name="长春",  SiteId=20, SiteUrl="changchun" },
             new SiteConfig(){Name="东莞",  SiteId=21, SiteUrl="dongguan" },
            new SiteConfig(){Name="厦门",  SiteId=22, SiteUrl="xiamen" },
            new SiteConfig(){Name="沈阳",  SiteId=23, SiteUrl="shenyang" },
            new SiteConfig(){Name="合肥",  SiteId=24, SiteUrl="hefei" },
            new SiteConfig(){Name="宁波",  SiteId=25, SiteUrl="ningbo" },
        };

        /// <summary>
        /// The result follows table order, not argument order, and unknown ids are dropped; {3, 2,
        /// 99} yields the Beijing entry, then the Shanghai entry.
        /// </summary>
        public static SiteConfig[] GetSites(int[] array)
        {
            return Data.Where(s => array.Contains(s.SiteId)).ToArray();
        }
    }
}
