/*
 * Stores a call count for one staff member on a CallDate, keyed by a 64-bit Id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 助手访问记录
    /// </summary>
    public class ResumeAssistantLog
    {
        public long Id { get; set; }
        public int StaffId { get; set; }
        public int CallNumber { get; set; }
        public DateTime CallDate { get; set; }
    }
}
