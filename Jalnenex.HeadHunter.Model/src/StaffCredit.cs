/*
 * Holds one decimal credit score for a staff member, with a reference to that Staff.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffCredit
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public decimal CreditScore { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
