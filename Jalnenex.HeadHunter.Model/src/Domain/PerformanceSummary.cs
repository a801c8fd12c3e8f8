using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 绩效审核
    /// </summary>
    public class PerformanceCheckStatus
    {
        /// <summary>
        /// 未审核
        /// </summary>
        public const byte WeiShenHe = 0;

        /// <summary>
        /// 已通过
        /// </summary>
        public const byte YiShenHe = 1;

        /// <summary>
        /// 已驳回
        /// </summary>
        public const byte YiBoHui = 2;
    }
    /// <summary>
    /// 绩效表分类
    /// </summary>
    public class PerformanceType
    {
        /// <summary>
        /// 正常招聘顾问绩效表
        /// </summary>
        public const int HiringPerformance = 1;
    }
}
