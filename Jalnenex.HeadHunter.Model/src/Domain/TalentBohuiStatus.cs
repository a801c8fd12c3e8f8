namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 备会状态
    /// </summary>
    public class TalentBohuiStatus
    {
        /// <summary>
        /// 认领成功
        /// </summary>
        public const int Closed = 0;

        /// <summary>
        /// 发布中
        /// </summary>
        public const int Show = 1;
    }
}
