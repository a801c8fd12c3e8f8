namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 人才求职状态
    /// TalentCareerStatus
    /// </summary>
    public class TalentCareerStatus
    {
        /// <summary>
        /// 未定义
        /// </summary>
        public const int undefine = 0;
        /// <summary>
        /// 寻找机会
        /// </summary>
        public const int xunzhaojihui = 1;
        /// <summary>
        /// 停止推荐
        /// </summary>
        public const int tingzhituijian = 2;
        /// <summary>
        /// 已发offer
        /// </summary>
        public const int offer = 3;
        /// <summary>
        /// 已入职
        /// </summary>
        public const int ruzhi = 4;

        /// <summary>
        /// Every selectable status. The value undefine (0) is left out on purpose so it cannot be
        /// chosen.
        /// </summary>
        public static readonly int[] All = new int[] { xunzhaojihui, tingzhituijian, offer, ruzhi };
    }
}
