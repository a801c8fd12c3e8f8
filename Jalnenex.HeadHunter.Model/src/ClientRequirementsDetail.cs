/*
 * One requirements entry for a client: a remark, the creating staff member and company (ids plus
 * copied names) and the creation time. Its ClientRequirements set starts empty and collects the
 * ClientRequirement rows that tie it to categories, so one detail can carry several categories.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientRequirementsDetail 
	{
        public ClientRequirementsDetail()
        {
            ClientRequirements =   new   HashSet<ClientRequirement>();
        }

        public int Id { get; set; }
        public   int   ClientId    { get; set; }
        public   string   ClientName    { get; set; }
        public   string   Remark    { get; set; }
        public   int   CreateStaffId    { get; set; }
        public   string   CreateStaffName    { get; set; }
        public   int   CreateStaffCompanyId    { get; set; }
        public   string   CreateStaffCompanyName    { get; set; }
        public   DateTime   CreateTime    { get; set; }

        public virtual ICollection<ClientRequirement> ClientRequirements    { get; set; }
	}
}
