/*
 * Stores one appeal with its text, the appealing staff, the reviewing staff, review time, status
 * and reply, and the company involved.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class SystemAppeal
    {
        public int Id { get; set; }
        public string Subheading { get; set; }
        public string Substance { get; set; }
        /// <summary>
        /// Most fields are nullable, so an appeal can exist before any review; only Id and
        /// CreateTime always hold a value.
        /// </summary>
        public Nullable<int> AppealType { get; set; }
        public Nullable<int> AppealStaffId { get; set; }
        public string AppealStaffName { get; set; }
        public Nullable<int> ReviewStaffId { get; set; }
        public string ReviewStaffName { get; set; }
        public Nullable<System.DateTime> ReviewTime { get; set; }
        public Nullable<int> ReviewStatus { get; set; }
        public string ReviewSubstance { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string AppealIdentity { get; set; }
        public Nullable<int> AppealKey { get; set; }
        public System.DateTime CreateTime { get; set; }
    }
}
