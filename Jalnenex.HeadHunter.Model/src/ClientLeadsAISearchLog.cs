/*
 * Logs one piece of content tied to a staff member, with an integer Type code and a creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientLeadsAISearchLog
    {
        public int ID { get; set; }
        public int StaffId { get; set; }
        public string Content { get; set; }
        public System.DateTime CreatTime { get; set; }
        public int Type { get; set; }
    }
}
