/*
 * Lookup category for client requirements, with display text and a Sort value. Its
 * ClientRequirements set is created empty, so links can be added right after construction.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientRequirementsCategory 
	{
        public ClientRequirementsCategory()
        {
            ClientRequirements   =   new   HashSet<ClientRequirement>();
        }

        public int Id { get; set; }
        public   string   Text    { get; set; }
        public   int   Sort    { get; set; }

        public virtual ICollection<ClientRequirement>  ClientRequirements    { get; set; }
	}
}
