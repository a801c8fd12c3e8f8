/*
 * A row for a KeChengId and a staff member with TransactionTime, LastViewTime, and a
 * LastViewKeshiId that is null when unset.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengTransaction
    {
        public int Id { get; set; }
        public int KeChengId { get; set; }
        public int StaffId { get; set; }
        public DateTime TransactionTime { get; set; }
        public DateTime LastViewTime { get; set; }
        public int? LastViewKeshiId { get; set; }
    }
}
