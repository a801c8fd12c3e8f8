/*
 * Logs one change for a staff member: the old and new values as ChangeFrom and ChangeTo strings,
 * an integer ChangeType, a message and a timestamp.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Staff_GrowingLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public string ChangeFrom { get; set; }
        public string ChangeTo { get; set; }
        public int ChangeType { get; set; }
        public string Message { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
