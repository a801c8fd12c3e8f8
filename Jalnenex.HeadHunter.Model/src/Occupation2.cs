/*
 * Occupation tree in which each node points to its Parent and holds its Children, along with the
 * desired-occupation rows that reference it.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Occupation2
    {
        /// <summary>
        /// Both collections start as empty HashSets, so code can add to Children or
        /// TalentDesiredOccupations on a new node without a null check.
        /// </summary>
        public Occupation2()
        {
            this.Children = new HashSet<Occupation2>();
            this.TalentDesiredOccupations = new HashSet<TalentDesiredOccupation>();
        }
    
        public int Id { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Null when the node has no parent.
        /// </summary>
        public Nullable<int> ParentId { get; set; }
        public int SortOrder { get; set; }
    
        public virtual ICollection<Occupation2> Children { get; set; }
        public virtual Occupation2 Parent { get; set; }
        public virtual ICollection<TalentDesiredOccupation> TalentDesiredOccupations { get; set; }
    }
}
