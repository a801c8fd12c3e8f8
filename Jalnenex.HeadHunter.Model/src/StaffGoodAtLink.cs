/*
 * Pairs a staff member with one link by id and name; the class declares no Id field of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodAtLink
    {
        public int StaffId { get; set; }

        public int LinkId { get; set; }

        public string LinkName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
