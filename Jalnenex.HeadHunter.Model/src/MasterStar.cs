/*
 * Links a staff member to a user id under an integer Type, with its creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MasterStar
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int UserId { get; set; }
        public int Type { get; set; }
        public System.DateTime CreatTime { get; set; }
    }
}
