/*
 * Stores an industry memo for a client: its content, the writing staff member's id and name, a
 * CreatedType code and the time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientIndustryMemo
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int CreaterStaffId { get; set; }
        public string Content { get; set; }
        public int CreatedType { get; set; }
        public string CreaterStaffName { get; set; }
    
        public virtual Client Client { get; set; }
    }
}
