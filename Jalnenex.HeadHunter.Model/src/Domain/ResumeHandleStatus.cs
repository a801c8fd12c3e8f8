namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// Outcome of tracking a candidate: 0 means not handled, 1 means located, 2 means unreachable.
    /// </summary>
    public class ResumeHandleStatus
    {
        /// <summary>
        /// 未处理
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// 追踪到下落
        /// </summary>
        public const int HaveResult = 1;

        /// <summary>
        /// 联系不到本人
        /// </summary>
        public const int NotFind = 2;
    }
}
