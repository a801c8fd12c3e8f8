namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 合同监管状态（ContractSupervision.Status）
    /// </summary>
    public static class ContractSupervisionStatus
    {
        /// <summary>
        /// 待处理
        /// </summary>
        public const int Pending = 0;
        /// <summary>
        /// 待评分（未处理）
        /// </summary>
        public const int Arrival = 1;
        /// <summary>
        /// 通过
        /// </summary>
        public const int Through = 2;
        /// <summary>
        /// 已补充
        /// </summary>
        public const int Add = 3;
        /// <summary>
        /// 不通过修改
        /// </summary>
        public const int ReturnEdit = 4;
        /// <summary>
        /// 已结束
        /// </summary>
        public const int End = 5;
        /// <summary>
        /// 作假
        /// </summary>
        public const int Violation = 6;
    }
}
