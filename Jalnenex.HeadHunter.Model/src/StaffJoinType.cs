namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// How a staff member joined. 0 means an ordinary join.
    /// </summary>
    public static class StaffJoinType
    {
        /// <summary>
        /// 普通员工加入
        /// </summary>
        public const int OrdinaryJoin = 0;
        /// <summary>
        /// 交付中心员工加入
        /// </summary>
        public const int DeliveryCenter = 1;
    }
}
