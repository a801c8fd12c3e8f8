/*
 * Records one proof of employment for a staff member. It holds a serial number and a Number,
 * ProofStaffId, the person's name and identity number, the entry time, position and company, and
 * the proof and creation times.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffInServiceProof
    {
        public int Id { get; set; }

        public string SerialNumber { get; set; }

        public int Number { get; set; }

        public int ProofStaffId { get; set; }

        public int StaffId { get; set; }

        public string Name { get; set; }

        public string IdentityNo { get; set; }

        public DateTime EntryTime { get; set; }

        public string PositionName { get; set; }

        public string CompanyName { get; set; }

        public DateTime ProofTime { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
