/*
 * Describes a person in the mapping structure. It holds a name, mobile and Wechat contacts,
 * optional organization and post ids, a string Level, an optional IsManage flag, MappingPId and an
 * optional Salary.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MappingPersonnel
    {
        public int Id { get; set; }
        public string PersonnelName { get; set; }
        public string Mobile { get; set; }
        public string Wechat { get; set; }
        public Nullable<int> MappingOrganizationId { get; set; }
        public Nullable<int> MappingPostId { get; set; }
        public string Level { get; set; }
        public Nullable<bool> IsManage { get; set; }
        public Nullable<int> MappingPId { get; set; }
        public Nullable<decimal> Salary { get; set; }
        public System.DateTime CreateTime { get; set; }
        public Nullable<int> CreateUserId { get; set; }
        /// <summary>
        /// Deletion is recorded by IsDelete and a nullable DeleteTime, as in MappingOrganization
        /// and MappingPost.
        /// </summary>
        public bool IsDelete { get; set; }
        public Nullable<System.DateTime> DeleteTime { get; set; }
    }
}
