/*
 * Carries one staff member's id and name, together with the id and name of their company and of
 * their position.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class AppraisalStaffInfo
    {
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }
    }
}
