/*
 * Holds a payable amount and an income-tax figure that an expense application assigns to one
 * company and department, with the accounting subject, creation date and links to company and
 * application.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationOtherAmount
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CompanyId { get; set; }
        public int DepartmentId { get; set; }
        public decimal PayableAmount { get; set; }
        public decimal IncomeTax { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int AccountingSubjectId { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
