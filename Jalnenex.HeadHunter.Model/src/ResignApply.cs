using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///  離職申請
    /// </summary>
    public class ResignApply
    {
        /// <summary>
        /// Staff resignation request; Status moves from 0 (applying) to 1 (success) or 2 (failure).
        /// </summary>
        public int Id { get; set; }
        //申请人ID
        public int ApplyStaffId { get; set; }
        //创建时间
        public DateTime CreateTime { get; set; }
        //离职时间
        public DateTime ResignTime { get; set; }
         //离职原因
        public string Reason { get; set; }
        /// <summary>
        /// 状态0 申请中 1 成功 2 失败 
        /// </summary>
        public int Status { get; set; }
        //备注
        public string Remark { get; set; }
        //处理人ID
        public int? HandleStaffId { get; set; }
        //处理时间
        public DateTime? HandleTime { get; set; }
        /// <summary>
        /// Navigation to the applying staff member.
        /// </summary>
        public virtual Staff Staff { get; set; }
    }
}
