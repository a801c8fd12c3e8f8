/*
 * Links a talent to one occupation id at a SortOrder position, with its occupation text.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentDesiredOccupation
    {
        public int TalentId { get; set; }
        public int OccupationId { get; set; }
        public byte SortOrder { get; set; }
        public string OccupationText { get; set; }

        public virtual Talent Talent { get; set; }
    }
}
