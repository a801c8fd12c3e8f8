/*
 * Describes a course offered by a lecturer. It has separate Price and OnlinePrice values, an
 * integer ChargesType, free-text OtherCharges, and the appointment detail lines that reference it.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LecturerCourse
    {
        /// <summary>
        /// The detail collection starts empty rather than null, so a new course can be counted or
        /// iterated at once.
        /// </summary>
        public LecturerCourse()
        {
            this.LecturerAppointmentDetails = new HashSet<LecturerAppointmentDetail>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public int LecturerId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int CreateStaffId { get; set; }
        public decimal OnlinePrice { get; set; }
        public int ChargesType { get; set; }
        public string OtherCharges { get; set; }
    
        public virtual ICollection<LecturerAppointmentDetail> LecturerAppointmentDetails { get; set; }
        public virtual Lecturer Lecturer { get; set; }
    }
}
