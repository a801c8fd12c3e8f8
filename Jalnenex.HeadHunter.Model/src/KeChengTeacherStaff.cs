/*
 * Names a staff member for a Kecheng, with the staff name, position name and company name copied
 * beside the StaffId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengTeacherStaff
    {
        public int Id { get; set; }
        public int KeChengId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public string PositionName { get; set; }
        public string CompanyName { get; set; }

        public virtual Kecheng Kecheng { get; set; }
    }
}
