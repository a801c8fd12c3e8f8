/*
 * Pairs a staff member with one location by string id and name, with no Id field of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodLocation
    {
        public int StaffId { get; set; }

        public string LocationId { get; set; }

        public string LocationName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
