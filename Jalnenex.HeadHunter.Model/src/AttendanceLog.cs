/// <summary>
/// 考勤记录表
/// </summary>		
using System;


namespace Jalnenex.HeadHunter.Model
{
    public partial class AttendanceLog
    {
        #region Model

        /// <summary>
        /// 记录自增
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 实际考勤时间
        /// </summary>
        public DateTime AttendanceTime { get; set; }
        /// <summary>
        /// 考勤模式
        /// </summary>
        public int Mode { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public int SourceType { get; set; }
        /// <summary>
        /// 考勤设备ID
        /// </summary>
        public int? ExtDeviceId { get; set; }
        /// <summary>
        /// 考勤认证方式
        /// </summary>
        public int? ExtAuthenticationMode { get; set; }
        /// <summary>
        /// 外出进出状态
        /// </summary>
        public int? ExtInOutMode { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int? CreaterStaffId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        // Navigation properties
        public int AttendanceId { get; set; }

        public virtual Staff CreaterStaff { get; set; }

        /// <summary>
        /// The owning record whose cached times Update refreshes; its AttendanceStaffId is also
        /// what Attendance's lookups filter logs by.
        /// </summary>
        public virtual Attendance Attendance { get; set; }

        /// <summary>
        /// 返回是否是离岗记录
        /// </summary>
        /// <returns></returns>
        public bool IsLiGang()
        {
            // Any Mode outside OnWork, ReturnFromWork and OnsiteToWork counts here, including
            // values no constant names, so for every Mode exactly one of IsLiGang and IsZaiGang is
            // true.
            return Mode != AttendanceLogMode.OnWork && Mode != AttendanceLogMode.ReturnFromWork && Mode != AttendanceLogMode.OnsiteToWork;
        }

        /// <summary>
        /// 返回是否是在岗记录
        /// </summary>
        /// <returns></returns>
        public bool IsZaiGang()
        {
            return Mode == AttendanceLogMode.OnWork || Mode == AttendanceLogMode.ReturnFromWork || Mode == AttendanceLogMode.OnsiteToWork;
        }

        #endregion

        /// <summary>
        /// Changes the time, mode and remark of this log. The new time must fall on the same
        /// calendar date as the old one: moving 09:00 to 18:30 on the same day works, while moving
        /// it to the next day throws ArgumentOutOfRangeException before anything changes.
        /// </summary>
        public void Update(DateTime attendanceTime, int attendanceMode, string remark)
        {
            if (attendanceTime.Date != this.AttendanceTime.Date)
            {
                throw new ArgumentOutOfRangeException("attendanceTime", attendanceTime, "更新考勤记录时间与旧时间要必须在同一日期");
            }
            // Worked out before the assignments below, since afterwards both comparisons would
            // always be equal; a remark-only change leaves the cached attendance times alone.
            var refreshAttendance = this.AttendanceTime != attendanceTime || this.Mode != attendanceMode;

            this.AttendanceTime = attendanceTime;
            this.Mode = attendanceMode;
            this.Remark = remark;

            // A log not yet linked to an Attendance is updated without any recomputation.
            if (refreshAttendance && this.Attendance != null)
            {
                this.Attendance.Refresh();
            }
            return;
        }
    }
}
