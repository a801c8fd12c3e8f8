/*
 * Links a talent to one feature definition, ordered by a byte SortOrder that holds 0 to 255.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentFeature
    {
        public int TalentId { get; set; }
        public int FeatureId { get; set; }
        public byte SortOrder { get; set; }

        public virtual TalentFeatureDefinition TalentFeatureDefinition { get; set; }
        public virtual Talent Talent { get; set; }
    }
}
