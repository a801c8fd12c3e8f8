/*
 * Holds a named evaluation option with a sort order and an IsDel flag, reachable from its relation
 * rows.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System.Collections.Generic;

    public class EmployerEvaluateOption
    {
        /// <summary>
        /// Starts with an empty relation set, so the collection is never null on a new option.
        /// </summary>
        public EmployerEvaluateOption()
        {
            this.EmployerEvaluateOptionRelations = new HashSet<EmployerEvaluateOptionRelation>();
        }


        public int Id { get; set; }

        public string Name { get; set; }

        public int SortOrder { get; set; }

        public bool IsDel { get; set; }

        public virtual ICollection<EmployerEvaluateOptionRelation> EmployerEvaluateOptionRelations { get; set; }
    }
}
