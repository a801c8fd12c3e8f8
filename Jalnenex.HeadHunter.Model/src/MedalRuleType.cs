namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 徽章规则类型
    /// </summary>
    public class MedalRuleType
    {
        /// <summary>
        /// Rule kinds: a range match or an exact match.
        /// </summary>
        public const int Between = 1; // 范围
        public const int Equal = 2; // 等于
    }
}
