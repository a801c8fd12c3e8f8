/*
 * Holds one reason text, with a usage flag and an integer type.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ContractAuditSysReason
    {
        public int Id { get; set; }
        public string Reason { get; set; }
        public bool IsUse { get; set; }
        public int Type { get; set; }
    }
}
