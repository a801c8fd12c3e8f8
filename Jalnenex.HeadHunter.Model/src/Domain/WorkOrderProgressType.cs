namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 工单进度方式
    /// </summary>
    public static class WorkOrderProgressType
    {
        /// <summary>
        /// 指派
        /// </summary>
        public const int Assign = 0;

        /// <summary>
        /// 转发
        /// </summary>
        public const int Transpond = 1;

        /// <summary>
        /// 接收
        /// </summary>
        public const int Receive = 2;

        /// <summary>
        /// 强制转发
        /// </summary>
        public const int ForceTranspond = 3;

        /// <summary>
        /// 超时
        /// </summary>
        public const int Expired = 4;
    }
}
