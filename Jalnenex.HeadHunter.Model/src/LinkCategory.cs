/*
 * Holds link-group codes as ints and link page positions as bytes. The static string arrays give
 * the group codes in the text form that string comparisons need.
 */
namespace Jalnenex.HeadHunter.Model
{
	public class LinkGroup
	{
		public const int Partners = 1; // 合作伙伴
		public const int LocationSites = 2; // 当地门户
		public const int Standard = 3; // 标准化目录
		public const int AboutPostion = 4; // 搜索结果页推荐
        /// <summary>
        /// Contains "1", "2" and "3". OtherLinkCategory contains "3" and "4", so Standard appears
        /// in both lists.
        /// </summary>
        public static readonly string[] MainLinkCategory = new string[]{Partners.ToString(), LocationSites.ToString(),Standard.ToString()};
        public static readonly string[] OtherLinkCategory = new string[] { Standard.ToString(), AboutPostion.ToString() };
	}

    public class LinkPosition
    {
        public const byte SiteMain = 1;
        public const byte JobSearch = 2;
        public const byte JobSearchIndustry = 3;
        public const byte JobSearchOccupation = 4;
        public const byte JobSearchLocation = 5;
        public const byte Other = 6;
    }
}
