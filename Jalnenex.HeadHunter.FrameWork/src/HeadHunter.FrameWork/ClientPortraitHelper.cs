using System.Collections.Generic;

namespace HeadHunter.FrameWork
{
    /// <summary>
    /// 客户画像的分级规则：[start, end) 落在哪一档即取该档的 value
    /// </summary>
    public static class ClientPortraitHelper
    {
        /// <summary>
        /// 注册资金（万元）等级
        /// </summary>
        public static readonly List<(int start, int end, int value)> ScopeRegCapitalRule = new List<(int start, int end, int value)>
        {
            (0, 100, 1),
            (100, 500, 2),
            (500, 1000, 3),
            (1000, 5000, 4),
            (5000, int.MaxValue, 5),
        };

        /// <summary>
        /// 在招职位数等级
        /// </summary>
        public static readonly List<(int start, int end, int value)> ScopeJobNumRule = new List<(int start, int end, int value)>
        {
            (0, 5, 1),
            (5, 10, 2),
            (10, 20, 3),
            (20, 50, 4),
            (50, int.MaxValue, 5),
        };

        /// <summary>
        /// 回款额（元）等级
        /// </summary>
        public static readonly List<(int start, int end, int value)> ScopeCollectionAmountRule = new List<(int start, int end, int value)>
        {
            (1, 100000, 1),
            (100000, 500000, 2),
            (500000, 1000000, 3),
            (1000000, 5000000, 4),
            (5000000, int.MaxValue, 5),
        };
    }
}
