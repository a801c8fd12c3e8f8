/*
 * Ties a company, by Id and name, to a lecturer appointment through AppointmentId alongside the
 * LecturerAppointment navigation property.
 */
namespace Jalnenex.HeadHunter.Model
{
    //预约公司范围
    //预约所有人 公司
    public class ReservationRange
    {
        public int Id { get; set; }
        public int AppointmentId { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public virtual LecturerAppointment LecturerAppointment { get; set; }
    }
}
