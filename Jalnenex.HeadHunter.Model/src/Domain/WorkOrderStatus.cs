namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 工单状态
    /// </summary>
    public static class WorkOrderStatus
    {
        /// <summary>
        /// 未指派
        /// </summary>
        public const int NotAssign = 0;

        /// <summary>
        /// 未接收
        /// </summary>
        public const int NotReceive = 1;

        /// <summary>
        /// 催办
        /// </summary>
        public const int Remind = 5;

        /// <summary>
        /// 催办转入库
        /// </summary>
        public const int RemindInto = 8;

        /// <summary>
        /// 放弃
        /// </summary>
        public const int GiveUp = 11;
    }
}
