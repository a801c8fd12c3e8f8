/*
 * Stores one telephone number string for a staff id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class StaffTel
    {
        public int StaffTelId { get; set; }
        public int StaffId { get; set; }
        public string TelNumber { get; set; }
    }
}
