/*
 * Records one call event with its ids, the numbers TelA, TelB and TelX, timing, release details, a
 * RecordUrl and durations.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TrCallBackRecord
    {
        public int Id { get; set; }
        public string VncAppId { get; set; }
        public string RequestId { get; set; }
        public string TelA { get; set; }
        public string TelB { get; set; }
        public string TelX { get; set; }
        public string CallType { get; set; }
        public System.DateTime CallTime { get; set; }
        /// <summary>
        /// Of the times only CallTime is non-nullable; ringing, start and release times and both
        /// durations may be null, so a call that never rang or connected can still be stored.
        /// </summary>
        public Nullable<System.DateTime> RingingTime { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> ReleaseTime { get; set; }
        public string CallId { get; set; }
        public string ReleaseDir { get; set; }
        public string ReleaseCause { get; set; }
        public string RecordUrl { get; set; }
        public Nullable<int> BillDuration { get; set; }
        public Nullable<int> TotalDuration { get; set; }
    }
}
