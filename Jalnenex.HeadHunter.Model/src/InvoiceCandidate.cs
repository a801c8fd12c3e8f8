/*
 * One candidate line on an invoice, naming the entry, job candidate, resume and job by id, with
 * the resume name and job title copied beside them. It holds ServiceFee, InvoiceFee and
 * OffsetServiceFee as decimals. It belongs to one Invoice and keeps two sets of substitute
 * records; InvoiceCandidateSubstitute rows point back to it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class InvoiceCandidate
    {
        public InvoiceCandidate()
        {
            // Both sets start empty, so a new line can collect substitutes without a null check.
            SubstituteJobCandidates = new HashSet<SubstituteJobCandidate>();
            InvoiceCandidateSubstitutes = new HashSet<InvoiceCandidateSubstitute>();
        }

        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public int EntryCandidateId { get; set; }
        public int JobCandidateId { get; set; }
        public int ResumeId { get; set; }
        /// <summary>
        /// ResumeName and JobTitle are copies on the line itself; nothing here updates them when
        /// the resume or job changes.
        /// </summary>
        public string ResumeName { get; set; }
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public decimal ServiceFee { get; set; }
        public int FeeType { get; set; }
        public decimal InvoiceFee { get; set; }
        public DateTime CreateTime { get; set; }
        public int StaffId { get; set; }
        public decimal OffsetServiceFee { get; set; }
        /// <summary>
        /// Nullable here, unlike the int SubstituteType on InvoiceCandidateSubstitute, so a line
        /// can have no substitute type.
        /// </summary>
        public int? SubstituteType { get; set; }

        public virtual Invoice Invoice { get; set; }
        public virtual ICollection<SubstituteJobCandidate> SubstituteJobCandidates { get; set; }
        public virtual ICollection<InvoiceCandidateSubstitute> InvoiceCandidateSubstitutes { get; set; }
    }

}
