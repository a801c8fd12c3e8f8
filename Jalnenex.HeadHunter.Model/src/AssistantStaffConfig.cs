using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 一键助手提交  数据
    /// </summary>
    public class AssistantStaffConfig
    {
        
        /// <summary>
        /// SessionId is documented as a template id, but the name refers to a session. Check which
        /// table it actually joins before relying on it.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public int SessionId { get; set; }

        public int SessionCount { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
