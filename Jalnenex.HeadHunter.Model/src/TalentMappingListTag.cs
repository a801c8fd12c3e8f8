/*
 * Attaches one TalentMappingTag to one TalentMappingList, recording when and by which staff id it
 * was attached, so a list row can carry many tags.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentMappingListTag
    {
        public int Id { get; set; }
        public int TagId { get; set; }
        public int ListId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int CreateStaffId { get; set; }

        public virtual TalentMappingTag TalentMappingTag { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual TalentMappingList TalentMappingList { get; set; }
    }
}
