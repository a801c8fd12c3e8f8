/*
 * Describes an organization within a mapping company, with its name, an OranizationPath string and
 * an optional PId. Deletion is kept as an IsDelete flag plus a nullable DeleteTime.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MappingOrganization
    {
        public int Id { get; set; }
        public string OrganizationName { get; set; }
        public int MappingCompanyId { get; set; }
        public string OranizationPath { get; set; }
        public Nullable<int> PId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public Nullable<int> CreateUserId { get; set; }
        public bool IsDelete { get; set; }
        public Nullable<System.DateTime> DeleteTime { get; set; }
    }
}
