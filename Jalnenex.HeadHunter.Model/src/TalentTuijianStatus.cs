namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Flag values 0 and 1, stored as int rather than bool.
    /// </summary>
    public class TalentTuijianStatus
    {

        /// <summary>
        /// 非推荐
        /// </summary>
        public const int No = 0;

        /// <summary>
        /// 推荐
        /// </summary>
        public const int Yes = 1;
    }
}
