/*
 * Represents a staff member's booking of a lecturer between StartTime and EndTime. It carries a
 * reason, an integer Status, a rejection reason and time, and a teaching way. It owns detail lines
 * and reservation ranges and refers to its staff, company and lecturer.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LecturerAppointment
    {
        /// <summary>
        /// Both child collections start as empty HashSets, so details and ranges can be added to a
        /// new appointment straight away.
        /// </summary>
        public LecturerAppointment()
        {
            this.LecturerAppointmentDetails = new HashSet<LecturerAppointmentDetail>();
            this.ReservationRanges = new HashSet<ReservationRange>();
        }
    
        public int Id { get; set; }
        public int StaffId { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        public int LecturerId { get; set; }
        public string Reason { get; set; }
        public int Status { get; set; }
        public string RejectReason { get; set; }
        public System.DateTime CraeteTime { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// RejectTime is nullable and RejectReason is a string, so an appointment can exist with
        /// neither one set.
        /// </summary>
        public Nullable<System.DateTime> RejectTime { get; set; }
        public int TeachWay { get; set; }
    
        public virtual Staff Staff { get; set; }
        public virtual ICollection<LecturerAppointmentDetail> LecturerAppointmentDetails { get; set; }
        public virtual Company Company { get; set; }
        public virtual ICollection<ReservationRange> ReservationRanges { get; set; }
        public virtual Lecturer Lecturer { get; set; }
    }
}
