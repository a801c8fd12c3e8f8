/*
 * Holds a ticket with its VerificationCode set, creation and last renewal times, and two counters,
 * InvalidCount and InvalidTotalCount.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class VerificationTicket
    {
        public VerificationTicket()
        {
            // Empty, not null, on a new ticket.
            this.Codes = new HashSet<VerificationCode>();
        }

        public int Id { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public System.DateTime LastRenewedTime { get; set; }
        public int InvalidCount { get; set; }
        public int InvalidTotalCount { get; set; }

        public virtual ICollection<VerificationCode> Codes { get; set; }
    }
}
