/*
 * Records a deleted resume id with its reason, time and a set of checks: whether it had a mobile,
 * email, statements, creator or edit log, plus an integer Completeness.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class SysDelResumeLog
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public string Description { get; set; }
        public DateTime DelTime { get; set; }
        public byte ReasonType { get; set; }
        public bool HasMobile { get; set; }
        public bool HasEmail { get; set; }
        public DateTime EnteringTime { get; set; }
        public bool HasStatements { get; set; }
        public bool HasCreater { get; set; }
        public bool HasEditLog { get; set; }
        public bool IsDeleted { get; set; }
        public int Completeness { get; set; }
    }
}
