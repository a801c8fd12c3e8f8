namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    /// <summary>
    /// 贡献最高的员工
    /// </summary>
    public class MaxConStaff
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音姓名
        /// </summary>
        public string EnFirstname { get; set; }

        /// <summary>
        /// 职员Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 所属公司Id
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// 所属公司
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 贡献金额
        /// </summary>
        public int Contribution { get; set; }
    }
}
