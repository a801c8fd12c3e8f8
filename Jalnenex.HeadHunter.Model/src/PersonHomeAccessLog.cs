/*
 * Tracks one visitor staff member's visits to a personal home page, keeping both the first and the
 * most recent visit time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public class PersonHomeAccessLog
    {
        public int Id { get; set; }
        public int VisitorStaffId { get; set; }
        public int HomePageId { get; set; }
        public System.DateTime FirstVisitTime { get; set; }
        public System.DateTime LastVisitTime { get; set; }
    
        public virtual PersonHomePage PersonHomePage { get; set; }
        public virtual Staff VisitorStaff { get; set; }
    }
}
