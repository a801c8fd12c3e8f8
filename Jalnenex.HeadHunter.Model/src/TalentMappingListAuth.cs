/*
 * Pairs one staff member with one TalentMappingList through ListId and StaffId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentMappingListAuth
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public int StaffId { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual TalentMappingList TalentMappingList { get; set; }
    }
}
