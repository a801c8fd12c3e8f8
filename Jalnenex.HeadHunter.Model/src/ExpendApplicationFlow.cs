/*
 * Records one audit step on an expense application: the auditing staff member's id and name, a
 * short status code, a reason and the creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationFlow
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int AuditStaffId { get; set; }
        public short Status { get; set; }
        public string Reason { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string AuditStaffName { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
