/*
 * Pairs a verification ticket id with a staff id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class VerificationTicketStaff
    {
        public int VerificationTicketId { get; set; }
        public int StaffId { get; set; }
    }
}
