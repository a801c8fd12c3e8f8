namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 服务报告的协助人员
    /// </summary>
    public class ServiceReportAssistantStaff
    {
        /// <summary>
        /// Assistant staff attached to one service report, listed in SortOrder order.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 服务报告的外键Id
        /// </summary>
        public int ServerReportId { get; set; }

        /// <summary>
        /// 协助人ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 协助人的名字
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 排序顺序
        /// </summary>
        public int SortOrder { get; set; }


        /// <summary>
        /// Navigation back to the report that ServerReportId points to.
        /// </summary>
        public virtual ServiceReport ServiceReport { get; set; }
    }

}
