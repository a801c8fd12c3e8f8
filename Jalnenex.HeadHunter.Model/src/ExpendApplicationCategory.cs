/*
 * Defines an expense-application category as a flat record. It holds a number and a parent number
 * (PNo), flags for budget, income creation, travel, imprest offsetting and use, and an audit type,
 * version and sort order.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationCategory
    {
        public int Id { get; set; }
        public int No { get; set; }
        public int PNo { get; set; }
        public string Name { get; set; }
        public bool IsBudget { get; set; }
        public short Sort { get; set; }
        public bool IsCreateIncome { get; set; }
        /// <summary>
        /// SubstitutesId is nullable, so a category may have no substitute id.
        /// </summary>
        public Nullable<int> SubstitutesId { get; set; }
        public bool IsUse { get; set; }
        public int AuditTypeId { get; set; }
        public bool IsTravel { get; set; }
        public int Version { get; set; }
        public bool IsOffsetImprest { get; set; }
        public string AttachmentDescription { get; set; }
        public int ExpenseBusinessTypeId { get; set; }
    }
}
