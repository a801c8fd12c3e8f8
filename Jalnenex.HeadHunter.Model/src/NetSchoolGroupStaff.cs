/*
 * Links a staff member to a group by GroupId, storing StaffName beside StaffId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class NetSchoolGroupStaff
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
    }
}
