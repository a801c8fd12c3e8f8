/*
 * Names one talent feature by Text and collects the TalentFeature links that use it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentFeatureDefinition
    {
        public TalentFeatureDefinition()
        {
            // Empty, not null, on a new instance.
            this.TalentFeatures = new HashSet<TalentFeature>();
        }

        public int Id { get; set; }
        public string Text { get; set; }

        public virtual ICollection<TalentFeature> TalentFeatures { get; set; }
    }
}
