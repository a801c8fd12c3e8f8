/*
 * One line of an appointment. It ties a course to the appointment through AppId and CourseId, and
 * records its own Price and TeachWay.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class LecturerAppointmentDetail
    {
        public int Id { get; set; }
        public int AppId { get; set; }
        public int CourseId { get; set; }
        public decimal Price { get; set; }
        public int TeachWay { get; set; }
    
        public virtual LecturerAppointment LecturerAppointment { get; set; }
        public virtual LecturerCourse LecturerCourse { get; set; }
    }
}
