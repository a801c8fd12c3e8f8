/*
 * One staff member's attendance record for a date, caching four times worked out from its
 * AttendanceLog entries: the earliest OnWork log (ShangbanTime), the latest OffWork log
 * (XiabanTime), the latest ExitWork log (WaichuTime) and the first ReturnFromWork log at or after
 * it (FanhuiTime). A time with no matching log is UndefinedDateTime. The factory methods start
 * every time undefined. TryAddAttendance, Remove and AttendanceLog.Update change the logs and then
 * call the parameterless Refresh so the cached times stay in step, while Refresh(logList) runs the
 * same lookups over a list the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Attendance
    {
        /// <summary>
        /// The collection starts empty so TryAddAttendance and Refresh can use it on a new record
        /// without a null check.
        /// </summary>
        public Attendance()
        {
            this.AttendanceDate = Attendance.UndefinedDateTime;
            this.ShangbanTime = Attendance.UndefinedDateTime;
            this.XiabanTime = Attendance.UndefinedDateTime;
            this.WaichuTime = Attendance.UndefinedDateTime;
            this.FanhuiTime = Attendance.UndefinedDateTime;
            this.AttendanceLogs = new HashSet<AttendanceLog>();
        }

        #region Model

        public int Id { get; set; }

        public DateTime AttendanceDate { get; set; }

        public int? AttendanceStaffId { get; set; }

        public DateTime ShangbanTime { get; set; }

        public DateTime XiabanTime { get; set; }

        public DateTime WaichuTime { get; set; }

        public DateTime FanhuiTime { get; set; }

        public int? CompanyId { get; set; }

        public virtual Staff AttendanceStaff { get; set; }

        public virtual Company Company { get; set; }

        public virtual ICollection<AttendanceLog> AttendanceLogs { get; set; }

        #endregion

        /// <summary>
        /// The time properties are not nullable, so "no time yet" is this value, DateTime.MinValue;
        /// test against it rather than for null.
        /// </summary>
        public static readonly DateTime UndefinedDateTime = DateTime.MinValue;

        /// <summary>
        /// 根据员工创建一个新的考勤记录（没有上班时间）
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static Attendance CreateByStaff(Staff staff, DateTime date)
        {
            // Reads staff.Company, so staff must not be null; a staff member with no Company gives
            // a record with a null Company.
            return Attendance.CreateByStaff(staff.Company, staff, date);
        }

        /// <summary>
        /// Sets the Staff and Company objects only, leaving AttendanceStaffId and CompanyId unset
        /// here.
        /// </summary>
        internal static Attendance CreateByStaff(Company company, Staff staff, DateTime date)
        {
            Attendance attendance = new Attendance
            {
                AttendanceDate = date,
                AttendanceStaff = staff,
                ShangbanTime = Attendance.UndefinedDateTime,
                XiabanTime = Attendance.UndefinedDateTime,
                WaichuTime = Attendance.UndefinedDateTime,
                FanhuiTime = Attendance.UndefinedDateTime,
                Company = company,
            };
            return attendance;
        }

        /// <summary>
        /// 根据员工创建一个新的考勤记录（没有上班时间）
        /// </summary>
        /// <param name="staffId"></param>
        /// <param name="companyId"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static Attendance CreateByStaff(int staffId, int companyId, DateTime date)
        {
            // Sets ids only; the AttendanceStaff and Company navigation properties are left null.
            Attendance attendance = new Attendance
            {
                AttendanceDate = date,
                AttendanceStaffId = staffId,
                ShangbanTime = Attendance.UndefinedDateTime,
                XiabanTime = Attendance.UndefinedDateTime,
                WaichuTime = Attendance.UndefinedDateTime,
                FanhuiTime = Attendance.UndefinedDateTime,
                CompanyId = companyId,
            };
            return attendance;
        }


        /// <summary>
        /// 刷新上班离岗和外出返回时间
        /// </summary>
        public void Refresh(ICollection<AttendanceLog> logList)
        {
            // Leaves every time unchanged when the list is null or empty, whereas the
            // parameterless Refresh resets them all to UndefinedDateTime.
            if (logList == null || logList.Count() == 0)
            {
                return;
            }

            //考勤时间
            this.ShangbanTime = this.GetShangban(logList);
            this.XiabanTime = this.GetXiaban(logList);

            //外出和返回时间
            DateTime lastWaichu;
            DateTime lastFanhui;
            this.GetLastWaichuFanhui(logList, out lastWaichu, out lastFanhui);
            this.WaichuTime = lastWaichu;
            this.FanhuiTime = lastFanhui;
        }

        /// <summary>
        /// 获取最后一次外出和返回
        /// </summary>
        /// <param name="logList"></param>
        /// <param name="waichu"></param>
        /// <param name="fanhui"></param>
        private void GetLastWaichuFanhui(ICollection<AttendanceLog> logList, out DateTime waichu, out DateTime fanhui)
        {
            // Latest ExitWork log for this staff member. Logs with no Attendance are skipped, and
            // logs from any Attendance with the same AttendanceStaffId count, not only this
            // record's.
            AttendanceLog lastWaichuLog = logList.Where(l => l.Mode == AttendanceLogMode.ExitWork &&
                l.Attendance != null &&
                l.Attendance.AttendanceStaffId == this.AttendanceStaffId)
                .OrderByDescending(l => l.AttendanceTime).FirstOrDefault();
            DateTime lastWaichu = lastWaichuLog != null ? lastWaichuLog.AttendanceTime : UndefinedDateTime;

            // Earliest return at or after that exit. Example: exits at 10:00 and 14:00 and returns
            // at 11:00 and 15:00 give 14:00 and 15:00; with no exit at all, lastWaichu is
            // MinValue, so the earliest return is used anyway.
            AttendanceLog firstFanhuiLog = logList.Where(l => l.Mode == AttendanceLogMode.ReturnFromWork &&
                l.Attendance != null &&
                l.AttendanceTime >= lastWaichu &&
                l.Attendance.AttendanceStaffId == this.AttendanceStaffId)
                .OrderBy(l => l.AttendanceTime).FirstOrDefault();
            DateTime lastFanhui = firstFanhuiLog != null ? firstFanhuiLog.AttendanceTime : UndefinedDateTime;

            waichu = lastWaichu;
            fanhui = lastFanhui;
        }

        /// <summary>
        /// 获取最后一次下班时间
        /// </summary>
        /// <param name="logList"></param>
        /// <returns></returns>
        private DateTime GetXiaban(ICollection<AttendanceLog> logList)
        {
            // Latest OffWork log for this staff member, filtered the same way as the exit lookup.
            var firstXiabanLog = logList.Where(l => l.Mode == AttendanceLogMode.OffWork &&
                l.Attendance != null &&
                l.Attendance.AttendanceStaffId == this.AttendanceStaffId)
                .OrderByDescending(l => l.AttendanceTime).FirstOrDefault();
            if (firstXiabanLog == null)
            {
                return UndefinedDateTime;
            }
            return firstXiabanLog.AttendanceTime;
        }

        /// <summary>
        /// 获取第一次上班时间
        /// </summary>
        /// <param name="logList"></param>
        /// <returns></returns>
        private DateTime GetShangban(ICollection<AttendanceLog> logList)
        {
            // Earliest OnWork log; when there are several OnWork logs in one day, the first one is
            // used.
            var firstLogReadOnly = logList.Where(l => l.Mode == AttendanceLogMode.OnWork &&
                l.Attendance != null &&
                l.Attendance.AttendanceStaffId == this.AttendanceStaffId)
                .OrderBy(l => l.AttendanceTime).FirstOrDefault();
            if (firstLogReadOnly == null)
            {
                return UndefinedDateTime;
            }
            return firstLogReadOnly.AttendanceTime;
        }

        /// <summary>
        /// Returns false with log null when an identical log already exists; otherwise creates the
        /// log, links it to this record, adds it and recomputes the cached times.
        /// </summary>
        public bool TryAddAttendance(DateTime now, DateTime attendanceTime, int attendanceMode, int sourceType, int? extAuthenticationMode, int? extInoutMode, Staff createrStaff, string remark, out AttendanceLog log)
        {
            log = null;
            // A null creator becomes a null CreaterStaffId, both on the new log and in the
            // duplicate check.
            int? createrStaffId = createrStaff == null ? default(int?) : createrStaff.StaffId;
            // A log counts as a duplicate only if all seven fields match. Note that a null
            // remark is compared as an empty string, the way it is saved.
            var attendanceLog = this.AttendanceLogs.FirstOrDefault(a => a.AttendanceTime == attendanceTime &&
                a.Mode == attendanceMode &&
                a.SourceType == sourceType &&
                a.ExtAuthenticationMode == extAuthenticationMode &&
                a.ExtInOutMode == extInoutMode &&
                a.CreaterStaffId == createrStaffId &&
                (a.Remark ?? string.Empty) == (remark ?? string.Empty));
            if (attendanceLog != null)
            {
                /*
                 * 有相同记录
                 */
                return false;
            }

            log = new AttendanceLog
            {
                CreatedTime = now,
                AttendanceTime = attendanceTime,
                Mode = attendanceMode,
                SourceType = sourceType,
                ExtAuthenticationMode = extAuthenticationMode,
                ExtInOutMode = extInoutMode,
                Remark = remark ?? string.Empty,
                CreaterStaffId = createrStaffId,
                Attendance = this
            };
            this.AttendanceLogs.Add(log);

            // Refresh must run after the Add so the new log is included; the log links back
            // through Attendance = this, which is what the staff filter in the lookups checks.
            this.Refresh();

            return true;
        }

        public void Refresh()
        {
            // With no logs, all four times go back to UndefinedDateTime, so removing the last log
            // clears them.
            if (this.AttendanceLogs == null || this.AttendanceLogs.Count == 0)
            {
                this.ShangbanTime = UndefinedDateTime;
                this.XiabanTime = UndefinedDateTime;
                this.WaichuTime = UndefinedDateTime;
                this.FanhuiTime = UndefinedDateTime;
                return;
            }

            //考勤时间
            this.ShangbanTime = this.GetShangban(this.AttendanceLogs);
            this.XiabanTime = this.GetXiaban(this.AttendanceLogs);

            //外出和返回时间
            DateTime lastWaichu;
            DateTime lastFanhui;
            this.GetLastWaichuFanhui(this.AttendanceLogs, out lastWaichu, out lastFanhui);
            this.WaichuTime = lastWaichu;
            this.FanhuiTime = lastFanhui;
        }

        /// <summary>
        /// Refresh runs even if item was not in the collection, and then just recomputes the same
        /// values.
        /// </summary>
        public void Remove(AttendanceLog item)
        {
            this.AttendanceLogs.Remove(item);
            this.Refresh();
        }
    }
}
