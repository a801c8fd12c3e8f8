/*
 * A named tag with its logs and its relations to other records.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    using System.Collections.Generic;

    public class Tag {
        /// <summary>
        /// Chains to this() so both collections exist. Only this constructor sets CreatedTime; the
        /// parameterless one leaves it at the default DateTime.
        /// </summary>
        public Tag(string tagName):this() {
            TagName = tagName;
            CreatedTime=DateTime.Now;
        }
        public Tag() {
            TagLogs = new HashSet<TagLog>();
            AllTagRelations = new HashSet<AllTagRelation>();
        }
        public int Id { get; set; }

        public string TagName { get; set; }

        public DateTime CreatedTime { get; set; }

        public virtual ICollection<TagLog> TagLogs { get; set; }

        public virtual ICollection<AllTagRelation> AllTagRelations { get; set; }
    }
}
