namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// How a staff member joined a job. 0 is the default.
    /// </summary>
    public enum JobStaffJoinSource
    {
        /// <summary>
        /// 普通参与
        /// </summary>
        General = 0,
        /// <summary>
        /// 交付中心参与
        /// </summary>
        DeliveryCenter = 1,

        /// <summary>
        /// 战略客户加入的项目组长
        /// </summary>
        StrategicCustomer = 2
    }
}
