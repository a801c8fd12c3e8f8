/*
 * Holds one staff member's presence status as ZaiGangStatus: 0 when there is no usable log,
 * otherwise 1 or 2 from the mode of the latest log by AttendanceTime. RefreshStatusFromLog picks
 * that log from a caller's list limited to this StaffId and one date, and tests it with
 * AttendanceLog.IsZaiGang and IsLiGang. RefreshFrom takes all logs of one Attendance and tests
 * with the private IsZaigang and IsLigang, whose mode sets differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工在岗状态 Model
    /// </summary>
    public partial class AttendanceStaff
    {
        #region Model
        public int StaffId { get; set; }

        public DateTime StartDate { get; set; }

        public int ZaiGangStatus { get; set; }

        public virtual Staff Staff { get; set; }

        #endregion

        /// <summary>
        /// 根据考勤记录列表刷新在岗状态
        /// </summary>
        /// <param name="logList">考勤记录列表</param>
        /// <param name="date">刷新的日期（只刷新该日期）</param>
        public void RefreshStatusFromLog(IList<AttendanceLog> logList, DateTime date)
        {
            // Null or empty input sets status 0 rather than keeping the old value.
            if (logList == null || logList.Any() == false)
            {
                this.ZaiGangStatus = 0;
                return;
            }

            // Ascending sort so Last() is the latest log; OrderBy is stable, so of two logs with
            // the same time the later one in the list wins.
            var lastRecord = this.GetByDate(logList, date)
                .OrderBy(o => o.AttendanceTime);
            if (lastRecord.Any() == false)
            {
                this.ZaiGangStatus = 0;
                return;
            }
            AttendanceLog lastLog = lastRecord.Last();

            if (lastLog.IsZaiGang())
            {
                this.ZaiGangStatus = 1;
                return;
            }

            if (lastLog.IsLiGang())
            {
                this.ZaiGangStatus = 2;
                return;
            }

            this.ZaiGangStatus = 0;
        }
        private bool IsLigang(AttendanceLog attendanceLog)
        {
            return attendanceLog.Mode != AttendanceLogMode.OnWork &&
                            attendanceLog.Mode != AttendanceLogMode.ReturnFromWork &&
                            attendanceLog.Mode != AttendanceLogMode.OnsiteToWork;
        }
        /// <summary>
        /// Any mode other than OffWork, OffsiteToWork and ExitWork counts as present here, so in
        /// RefreshFrom a mode outside both named sets yields 1.
        /// </summary>
        private bool IsZaigang(AttendanceLog attendanceLog)
        {
            return attendanceLog.Mode != AttendanceLogMode.OffWork &&
                            attendanceLog.Mode != AttendanceLogMode.OffsiteToWork &&
                            attendanceLog.Mode != AttendanceLogMode.ExitWork;
        }
        private IEnumerable<AttendanceLog> GetByDate(IList<AttendanceLog> logList, DateTime date)
        {
            // Reads l.Attendance without a null check, so every log passed in needs its Attendance
            // set; only the date part is compared, so any time on that date matches.
            return logList.Where(l =>
                        l.Attendance.AttendanceStaffId == this.StaffId &&
                        l.AttendanceTime.Date == date.Date);
        }

        /// <summary>
        /// 根据考勤表刷新在岗状态
        /// </summary>
        /// <param name="attendance">考勤表</param>
        public void RefreshFrom(Attendance attendance)
        {
            if (attendance == null)
            {
                throw new ArgumentNullException();
            }

            if (attendance.AttendanceLogs == null ||
                attendance.AttendanceLogs.Count == 0)
            {
                this.ZaiGangStatus = 0;
                return;
            }

            // No staff or date filter here: the latest of all the record's logs decides.
            var lastRecord = attendance.AttendanceLogs
                .OrderBy(o => o.AttendanceTime);

            AttendanceLog lastLog = lastRecord.Last();

            if (IsZaigang(lastLog))
            {
                this.ZaiGangStatus = 1;
                return;
            }

            if (IsLigang(lastLog))
            {
                this.ZaiGangStatus = 2;
                return;
            }

            this.ZaiGangStatus = 0;
        }


    }
}
