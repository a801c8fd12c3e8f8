namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 助手条件表
    /// </summary>
    public class AssistantBacthData {

        /// <summary>
        /// Links a client to a staff member. StaffType and Status are plain int codes with no enum
        /// behind them.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 企业Id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 人员主配属
        /// </summary>
        public int StaffType { get; set; }
        /// <summary>
        /// 人才通人员Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 企业关系
        /// </summary>
        public int Status { get; set; }


    }
}
