using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 课时学生表
    /// </summary>
    public class KeshiStudent
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 课时Id
        /// </summary>
        public int KeshiId { get; set; }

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
        /// 课时
        /// </summary>
        public virtual Keshi Keshi { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public virtual Staff Staff { get; set; }

        /// <summary>
        /// A new lesson visit starts as the latest visit, stamped with local time.
        /// </summary>
        public KeshiStudent()
        {
            CreatedTime = DateTime.Now;
            IsLast = true;
        }

        /// <summary>
        /// The staff argument must not be null. The entity is attached so PhotoUrl works before the
        /// row is saved.
        /// </summary>
        public KeshiStudent(Staff staff)
            : this()
        {
            Staff = staff;
            StaffId = staff.StaffId;
            StaffName = staff.Name;
        }

        /// <summary>
        /// Returns an empty string when no staff entity is attached.
        /// </summary>
        public string PhotoUrl()
        {
            if (Staff != null)
                return Staff.SmallPictureUrl;
            return string.Empty;
        }
    }
}
