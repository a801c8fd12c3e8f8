/// <summary>
/// 附件访问记录表
/// </summary>		
using System;


namespace Jalnenex.HeadHunter.Model
{
    public partial class Attachment2Log
    {
        /// <summary>
        /// 记录自增
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 附件ID
        /// </summary>
        public int Attachment2Id { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Each log row records one staff member's access to one attachment.
        /// </summary>
        public virtual Attachment2 Attachment2 { get; set; }


    }
}
