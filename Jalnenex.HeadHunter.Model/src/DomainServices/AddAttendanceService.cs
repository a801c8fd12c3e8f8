/*
 * Looks up one staff member's attendance record for a day from the query source given to the
 * constructor. If no record matches, it falls back to a new record built from the staff member.
 * The query runs each time GetAttendance is called, matching on company, staff and date.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    public class AddAttendanceService
    {
        private IQueryable<Attendance> attendanceList; 

        public AddAttendanceService(IQueryable<Attendance> queryable)
        {
            attendanceList = queryable;
        }

        public Attendance GetAttendance(Company company, Staff staff, DateTime attendanceDate)
        {
            return GetAttendance(staff, attendanceDate);
        }


        public Attendance GetAttendance(Staff staff, DateTime attendanceDate)
        {
            // Dropping the time lets 3 April at 14:30 match a record dated 3 April at midnight.
            // Stored dates that include a time part would not match.
            var date = attendanceDate.Date;

            // 先考勤库，再在内存库
            var attendance =
                (attendanceList.FirstOrDefault(a => a.CompanyId == staff.CompanyId 
                                                && a.AttendanceStaffId == staff.StaffId 
                                                && a.AttendanceDate == date)
                    ) ?? Attendance.CreateByStaff(staff, date);

            return attendance;
        }
    }
}
