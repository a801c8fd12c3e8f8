/*
 * Holds a lecturer's profile: prices, popularity and star counts, picture and video URLs, copied
 * staff, company and position names, and nullable fields tied to being taken down. It links to its
 * company, to two staff records and to four child collections of appointments, courses, likes and
 * regions.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class Lecturer
    {
        /// <summary>
        /// The constructor gives each of the four collections an empty HashSet, so children can be
        /// added to a new lecturer without a null check. Assigning null to one of these properties
        /// later drops that guarantee for that collection.
        /// </summary>
        public Lecturer()
        {
            this.LecturerAppointments = new HashSet<LecturerAppointment>();
            this.LecturerCourses = new HashSet<LecturerCourse>();
            this.LecturerLikeLogs = new HashSet<LecturerLikeLog>();
            this.LecturerRegions = new HashSet<LecturerRegion>();
        }
    
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public string Description { get; set; }
        public int Popularity { get; set; }
        public decimal Price { get; set; }
        public int Sort { get; set; }
        public int CourseNum { get; set; }
        public bool IsLifelongHonour { get; set; }
        public int StarNum { get; set; }
        public string SmallPicURL { get; set; }
        public string MiddlePicUrl { get; set; }
        public string BigPicURL { get; set; }
        public int CreateStaffId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public string VedioUrl { get; set; }
        public byte LecturerType { get; set; }
        public string StaffName { get; set; }
        /// <summary>
        /// IsUpper, LowerStaffId and LowerTime are all nullable, so any of them may be unset on a
        /// lecturer. IsUpper is an int, not a bool.
        /// </summary>
        public Nullable<int> IsUpper { get; set; }
        public Nullable<int> LowerStaffId { get; set; }
        public Nullable<System.DateTime> LowerTime { get; set; }
        public string Category { get; set; }
        public Nullable<int> CId { get; set; }
        public string PositionName { get; set; }
        public string CompanyName { get; set; }
        public string EnFirstName { get; set; }
        public string EnLastName { get; set; }
        public Nullable<int> SourceLecturerType { get; set; }
        public Nullable<int> TeachingVolume { get; set; }
        public Nullable<decimal> DegreeScore { get; set; }
    
        public virtual Company Company { get; set; }
        /// <summary>
        /// These are two separate Staff references. Creater sits beside CreateStaffId and Staff
        /// beside StaffId, so code that follows one must not assume it reaches the other.
        /// </summary>
        public virtual Staff Creater { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual ICollection<LecturerAppointment> LecturerAppointments { get; set; }
        public virtual ICollection<LecturerCourse> LecturerCourses { get; set; }
        public virtual ICollection<LecturerLikeLog> LecturerLikeLogs { get; set; }
        public virtual ICollection<LecturerRegion> LecturerRegions { get; set; }
    }
}
