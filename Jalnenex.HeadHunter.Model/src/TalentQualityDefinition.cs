/*
 * Names one talent quality by Text and collects the TalentQuality links that use it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentQualityDefinition
    {
        public TalentQualityDefinition()
        {
            // Empty, not null, on a new instance.
            this.TalentQualities = new HashSet<TalentQuality>();
        }

        public int Id { get; set; }
        public string Text { get; set; }

        public virtual ICollection<TalentQuality> TalentQualities { get; set; }
    }
}
