/*
 * Names one mapping tag with its creation time and collects the TalentMappingListTag links that
 * apply it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentMappingTag
    {
        public TalentMappingTag()
        {
            // Empty, not null, on creation.
            this.TalentMappingListTags = new HashSet<TalentMappingListTag>();
        }

        public int Id { get; set; }
        public string TagName { get; set; }
        public System.DateTime CreateTime { get; set; }

        public virtual ICollection<TalentMappingListTag> TalentMappingListTags { get; set; }
    }
}
