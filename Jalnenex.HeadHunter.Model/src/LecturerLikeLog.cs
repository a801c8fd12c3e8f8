/*
 * Logs one like of a lecturer by a staff member of a company, with its time, and links back to the
 * Lecturer.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerLikeLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public int LecturerId { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual Lecturer Lecturer { get; set; }
    }
}
