/*
 * A letter record with a SerialNumber string and a separate int Number, the proofing and issuing
 * staff ids, company, person and client names, a head count, and a StartTime to EndTime span.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class IntroductionLetter
    {
        public int Id { get; set; }
        public string SerialNumber { get; set; }
        public int Number { get; set; }
        public int ProofStaffId { get; set; }
        public int StaffId { get; set; }
        public string CompanyName { get; set; }
        public string Name { get; set; }
        public int PeopleNumber { get; set; }
        public string ClientName { get; set; }
        public string Transaction { get; set; }
        /// <summary>
        /// Neither time is nullable, so an unset one reads as DateTime.MinValue, and nothing here
        /// checks that StartTime comes before EndTime.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
