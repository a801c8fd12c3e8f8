namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 隐藏客户，职位等公司信息
    /// </summary>
    public class HideInfo
    {
        /// <summary>
        /// Each row lets ShowStaffId see the hidden info of one company for StaffId; HideInfoType
        /// says what kind of info is hidden.
        /// </summary>
        public int HideInfoId { get; set; }

        public int CompanyId { get; set; }

        /// <summary>
        /// A plain int with no listed values; callers decide what each number means.
        /// </summary>
        public int HideInfoType { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 可查看信息的员工
        /// </summary>
        public int ShowStaffId { get; set; }
    }
}
