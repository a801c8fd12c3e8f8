namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 信必可1.0积分来源类型Model
    /// </summary>
    public class ScoreSourceType
    {
        /// <summary>
        /// Whether score points came from the system or were set by hand.
        /// </summary>
        public const int System = 1; // 系统
        public const int ManualOperation = 2; // 手动操作
    }
}
