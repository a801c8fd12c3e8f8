namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 消息员工视图 
    /// </summary>
    public class SopMessageStaff
    {
        /// <summary>
        /// pk
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 申请表ID
        /// </summary>
        public int SopMessageId { get; set; }
        /// <summary>
        /// 是否已经查看
        /// </summary>
        public bool IsRead { get; set; }
    }
}
