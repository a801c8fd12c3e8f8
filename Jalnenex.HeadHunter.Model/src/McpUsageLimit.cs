/*
 * Holds one staff member's TotalLimit and TotalUsage counts as plain ints, with a created date and
 * an optional updated date.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class McpUsageLimit
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int TotalLimit { get; set; }
        public int TotalUsage { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
    }
}
