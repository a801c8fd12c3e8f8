/*
 * One record of a staff member visiting a course, used by Kecheng for visit history. New records
 * are stamped with the current time and start with IsLast true. Kecheng.AddVistStudent then clears
 * IsLast on the same staff member's older records, so only the newest stays marked.
 */
using System;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 课程学生表
    /// </summary>
    public class KechengStudent
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 课程Id
        /// </summary>
        public int KechengId { get; set; }

        /// <summary>
        /// 学生员工Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 是否最后一次学习
        /// </summary>
        public bool IsLast { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public virtual Staff Staff { get; set; }

        /// <summary>
        /// 课程
        /// </summary>
        public virtual Kecheng Kecheng { get; set; }

        public KechengStudent()
        {
            IsLast = true;
            CreatedTime = DateTime.Now;
        }

        /// <summary>
        /// staff must be non-null. It is kept as the navigation property and its id and name are
        /// copied, so StaffId matches Staff.StaffId from the start.
        /// </summary>
        public KechengStudent(Staff staff)
            : this()
        {
            Staff = staff;
            StaffId = staff.StaffId;
            StaffName = staff.Name;
        }

        /// <summary>
        /// Returns the staff member's small picture URL, or an empty string when Staff is null, for
        /// example when it was not loaded.
        /// </summary>
        public string PhotoUrl()
        {
            if (Staff != null)
                return Staff.SmallPictureUrl;
            return string.Empty;
        }
    }
}
