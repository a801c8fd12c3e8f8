/*
 * Pairs a staff member with one industry whose id here is a string, not an int.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodIndustry
    {
        public int StaffId { get; set; }

        public string IndustryId { get; set; }

        public string IndustryName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
