/*
 * Describes a post within an optional organization. It has a MinSalary and MaxSalary pair in which
 * either bound may be null on its own. Deletion uses IsDelete and DeleteTime.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MappingPost
    {
        public int Id { get; set; }
        public string PostName { get; set; }
        public Nullable<int> MappingOrganizationId { get; set; }
        public Nullable<decimal> MinSalary { get; set; }
        public Nullable<decimal> MaxSalary { get; set; }
        public System.DateTime CreateTime { get; set; }
        public Nullable<int> CreateUserId { get; set; }
        public bool IsDelete { get; set; }
        public Nullable<System.DateTime> DeleteTime { get; set; }
    }
}
