/*
 * Pairs a staff member with one occupation by int id and name, with no Id field of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodOccupation
    {
        public int StaffId { get; set; }

        public int OccupationId { get; set; }

        public string OccupationName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
