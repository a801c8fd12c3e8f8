/*
 * Links a talent to one quality definition, ordered by a byte SortOrder that holds 0 to 255.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentQuality
    {
        public int TalentId { get; set; }
        public int QualityId { get; set; }
        public byte SortOrder { get; set; }

        public virtual TalentQualityDefinition TalentQualityDefinition { get; set; }
        public virtual Talent Talent { get; set; }
    }
}
