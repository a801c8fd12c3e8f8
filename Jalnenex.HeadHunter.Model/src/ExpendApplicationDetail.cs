/*
 * Represents one line of an expense application: expense type, reimbursed amount, memo, department
 * and creation time. It links back to its parent application and to a set of invoices.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationDetail
    {
        public ExpendApplicationDetail()
        {
            // Starts with an empty HashSet, so invoices can be added to a new detail without a
            // null check.
            this.ExpendApplicationInvoices = new HashSet<ExpendApplicationInvoice>();
        }

        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int ExpenseType { get; set; }
        public decimal ReimburseAmount { get; set; }
        public string ExpenseMemo { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int DepartmentId { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual ICollection<ExpendApplicationInvoice> ExpendApplicationInvoices { get; set; }
    }
}
