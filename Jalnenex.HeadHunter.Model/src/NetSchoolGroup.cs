/*
 * A named group in a company, created by one staff member, stamped with its creation time and an
 * integer Type.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class NetSchoolGroup
    {
        public int Id { get; set; }
        public int CreateStaffId { get; set; }
        public int CompanyId { get; set; }
        public string GroupName { get; set; }
        public DateTime CreateTime { get; set; }
        public int Type { get; set; }
    }
}
