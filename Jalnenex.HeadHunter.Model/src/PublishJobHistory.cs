/*
 * Logs one action on a job: the acting staff member, an integer ActionType, a Score and the time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public class PublishJobHistory
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int CreatedStaffId { get; set; }
        public int ActionType { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int Score { get; set; }
    
        public virtual Job Job { get; set; }
    }
}
