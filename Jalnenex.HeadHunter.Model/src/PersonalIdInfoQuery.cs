/*
 * Records an identity lookup made by a staff member, with an optional leader, the queried name,
 * Pin and gender, and a status, reason and result.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public class PersonalIdInfoQuery
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// Nullable, so Leader may be absent, while StaffId is a plain int.
        /// </summary>
        public Nullable<int> LeaderId { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Pin { get; set; }
        public int Status { get; set; }
        public string Location { get; set; }
        public string Reason { get; set; }
        public int Result { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string Gender { get; set; }
    
        public virtual Staff Leader { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
