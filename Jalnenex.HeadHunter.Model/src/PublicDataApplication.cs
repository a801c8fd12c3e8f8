/*
 * An audited application that owns its detail rows, tracking audit status, auditor, pending
 * auditors, read state and creator. The constructor gives it an empty detail set, so details can
 * be added at once.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicDataApplication
    {
        public PublicDataApplication()
        {
            this.PublicDataApplicationDetails = new HashSet<PublicDataApplicationDetail>();
        }

        public int Id { get; set; }
        public int Type { get; set; }
        public string Entityd { get; set; }
        public string NodeName { get; set; }
        public int HotCount { get; set; }
        public int AuditStatus { get; set; }
        /// <summary>
        /// Nullable int, while PendingAuditBy is a string, so pending and actual auditors are
        /// stored in different forms.
        /// </summary>
        public int? AuditBy { get; set; }
        public string PendingAuditBy { get; set; }
        public int PendingType { get; set; }
        public DateTime? AuditTime { get; set; }
        public bool IsRead { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateBy { get; set; }

        public virtual ICollection<PublicDataApplicationDetail> PublicDataApplicationDetails { get; set; }
    }
}
