/*
 * Stores a copy of an expense application as a deletion log. It repeats the creator, applicant,
 * collecting company, amounts, type and category codes, status, next auditor, payment and bank
 * details, and sharing settings, then adds the deletion fields.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationDelLog
    {
        public int Id { get; set; }
        /// <summary>
        /// EAId is the id of the logged application, kept as a plain int with no navigation
        /// property.
        /// </summary>
        public int EAId { get; set; }
        public int CompanyId { get; set; }
        public int CreaterStaffId { get; set; }
        public string CreaterStaffName { get; set; }
        public int ApplicationStaffId { get; set; }
        public string ApplicationStaffName { get; set; }
        /// <summary>
        /// This is nullable because an application need not name a collecting company; the full
        /// name is kept alongside as text.
        /// </summary>
        public Nullable<int> CollectingCompanyId { get; set; }
        public string CollectingCompanyFullName { get; set; }
        public decimal Amount { get; set; }
        public short Type { get; set; }
        public short Category { get; set; }
        public string Reason { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public short Status { get; set; }
        /// <summary>
        /// The three next-audit ids are nullable, so a row may carry no pending auditor.
        /// </summary>
        public Nullable<int> NextAuditStaffId { get; set; }
        public Nullable<int> NextAuditPositionId { get; set; }
        public Nullable<int> NextAuditCompanyId { get; set; }
        public System.DateTime ApplicationTime { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string BankInfo { get; set; }
        public short MainCategory { get; set; }
        public short SubCategory { get; set; }
        public decimal FullAmount { get; set; }
        public bool IsAdvance { get; set; }
        /// <summary>
        /// IsShare is an int, not a bool like IsAdvance.
        /// </summary>
        public int IsShare { get; set; }
        public int ShareType { get; set; }
        public int ShareCount { get; set; }
        /// <summary>
        /// The deletion flag, staff id and time are all nullable, and each one may be absent on its
        /// own.
        /// </summary>
        public Nullable<int> IsDelete { get; set; }
        public Nullable<int> DeleteStaffId { get; set; }
        public Nullable<System.DateTime> DeleteTime { get; set; }
    }
}
