namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Statuses are string constants, not an enum, so stored values compare as text such as "0" and
    /// not as numbers.
    /// </summary>
    public class JobApplicationStatus
    {
        /// <summary>
        /// 新
        /// </summary>
        public const string New = "0";
        /// <summary>
        /// 不适合
        /// </summary>
        public const string IllSuited = "1";
        /// <summary>
        /// 适合
        /// </summary>
        public const string Suitable = "2";
        /// <summary>
        /// 待定
        /// </summary>
        public const string Redundant = "3";
    }
}
