/*
 * Link row between one requirements detail record and a category, keeping CategoryText alongside
 * the optional CategoryId.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientRequirement 
	{
        public int Id { get; set; }
		public  int ClientRequirementsDetailId{ get; set; }
		public  Nullable<int> CategoryId{ get; set; }
		public  string CategoryText{ get; set; }
		
		public virtual ClientRequirementsCategory ClientRequirementsCategory{ get; set; }
		public virtual ClientRequirementsDetail ClientRequirementsDetail{ get; set; }
	}
}
