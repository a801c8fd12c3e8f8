/*
 * Holds a supervision record for a contract and its checklist items. A ContractSupervision owns
 * many ContractSupervisionItem rows, and each item points back through the ContractSupervision
 * navigation. The record carries creator, rectifier and auditor staff ids, a status, a rejection
 * count and violation flags.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model {
    public class ContractSupervision {

        /// <summary>
        /// The item set starts empty rather than null, so items can be added to a new record before
        /// it is saved.
        /// </summary>
        public ContractSupervision() {
            ContractSupervisionItem = new HashSet<ContractSupervisionItem>();
        }

        public int Id { get; set; }
        public int ContractId { get; set; }
        public int ClientId { get; set; }
        public int CreatedStaffId { get; set; }
        public int Status { get; set; }
        public DateTime CreatedDate { get; set; }
        public int RectifiedStaffId { get; set; }
        /// <summary>
        /// Stays null until the record has been audited, unlike the non-nullable CreatedDate and
        /// SupervisionDate.
        /// </summary>
        public DateTime? AuditDate { get; set; }
        public int AuditStaffId { get; set; }
        public string Remark { get; set; }
        public DateTime SupervisionDate { get; set; }
        public bool IsNotRectified { get; set; }
        public int RejectedNum { get; set; }
        public bool IsViolation { get; set; }

        public virtual ICollection<ContractSupervisionItem> ContractSupervisionItem { get; set; }
    }

    /// <summary>
    /// One checked item of a supervision. It carries both SupervisionId and ContractSupervisionId
    /// alongside the navigation back to its parent record.
    /// </summary>
    public class ContractSupervisionItem {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int SupervisionId { get; set; }
        public int ContractSupervisionId { get; set; } 
        public int SupervisionStatus { get; set; }
        public int SupervisionItems { get; set; }
        public string RemarkReason { get; set; }

        public virtual ContractSupervision ContractSupervision { get; set; }
    }
}
