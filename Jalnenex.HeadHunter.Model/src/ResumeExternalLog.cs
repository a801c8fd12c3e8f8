using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Logs staff access to a resume; Source is 0 other, 1 remote or 2 external network.
    /// </summary>
    public class ResumeExternalLog
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 简历为 异地 还是 外网 (0 其他 1 异地 2 外网)
        /// </summary>
        public int Source { get; set; }
    }
}
