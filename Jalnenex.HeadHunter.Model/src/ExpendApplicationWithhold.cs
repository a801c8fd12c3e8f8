/*
 * Tracks an amount withheld from one staff member under an expense application, for a company and
 * department, and whether that amount was offset or granted.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationWithhold
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CompanyId { get; set; }
        public int DepartmentId { get; set; }
        public int StaffId { get; set; }
        public decimal WithholdAmount { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public bool IsOffset { get; set; }
        public bool IsGrant { get; set; }
        /// <summary>
        /// GrantDate is nullable and defaults to null, while GrantAmount defaults to zero.
        /// </summary>
        public Nullable<System.DateTime> GrantDate { get; set; }
        public decimal GrantAmount { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
