/*
 * Ties a Kecheng, by KeChengId and by reference, to one staff member, with a copy of the
 * StaffName.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KechengRestrictedStaff
    {
        public int Id { get; set; }
        public int KeChengId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }

        public virtual Kecheng Kecheng { get; set; }
    }
}
