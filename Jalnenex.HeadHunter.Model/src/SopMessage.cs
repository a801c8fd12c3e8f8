using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 消息表
    /// </summary>
    public class SopMessage
    {
        /// <summary>
        /// Reminder message. Type 1 is a notice, 2 an event and 3 a property update.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 类型 1公告 2事件 3楼盘更新
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime RemindTime { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public int JobCandidateStepId { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int StaffId { get; set; }
    }
}
