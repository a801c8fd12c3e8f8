/*
 * Stores a named API key with its creator, a string Status, and created, updated and last-used
 * dates.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MCPKeyInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ApiKey { get; set; }
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastUsedDate, UpdatedDate, StaffId and ExpiredTime are nullable, so a key can exist with
        /// no staff member and no expiry time set.
        /// </summary>
        public Nullable<System.DateTime> LastUsedDate { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public Nullable<int> StaffId { get; set; }
        public string MacAddress { get; set; }
        public Nullable<System.DateTime> ExpiredTime { get; set; }
    }
}
