/*
 * A tree of industry nodes: each node points up through the nullable ParentId and the Parent
 * reference, and lists its Children and the Talent entries tied to it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Industry2
    {
        public Industry2()
        {
            // Both sets start empty, so a new node can take children and talents without a null
            // check, and a HashSet ignores an element it already holds.
            Children = new HashSet<Industry2>();
            Talents = new HashSet<Talent>();
        }

        public int Id { get; set; }
        public string Text { get; set; }
        public int? ParentId { get; set; }
        public int SortOrder { get; set; }

        public virtual ICollection<Industry2> Children { get; set; }
        public virtual Industry2 Parent { get; set; }
        public virtual ICollection<Talent> Talents { get; set; }
    }
}
