/*
 * Pairs a staff member with one area name, and unlike its sibling classes it has its own Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodArea
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public string AreaName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
