/*
 * Pairs a staff member with one ability by id and name; the class declares no Id field of its own.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffGoodAbility
    {
        public int StaffId { get; set; }

        public int AbilityId { get; set; }

        public string AbilityName { get; set; }


        public virtual Staff Staff { get; set; }
    }
}
