namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Byte values for HrAccount.Status.
    /// </summary>
    public class HrAcountStatus
    {
        /// <summary>
        /// 无效
        /// </summary>
        public const byte Disabled = 0;

        /// <summary>
        /// 有效
        /// </summary>
        public const byte Enabled = 1;
    }
}
