/*
 * Stores one company lead with registry-style details: names, registration and organisation
 * numbers, location, industry, contact fields and capital. It also carries claim state, counts and
 * flags. Matches, clue estates and relations hang off it as child collections, and the constructor
 * initialises all three empty so they can be added to at once. Business fields are plain strings,
 * so no format is checked by this class.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class ClientLeadsInfo
    {
        public ClientLeadsInfo()
        {
            this.ClientLeadsMatches = new HashSet<ClientLeadsMatch>();
            this.ClientClueEstates = new HashSet<ClientClueEstate>();
            this.ClientLeadsRelations = new HashSet<ClientLeadsRelation>();
        }
    
        public int ID { get; set; }
        public string Cname { get; set; }
        public string TycId { get; set; }
        public string RegNumber { get; set; }
        public string RegLocation { get; set; }
        public string Industry { get; set; }
        public string Tags { get; set; }
        public System.DateTime UpdateTime { get; set; }
        public string BusinessScope { get; set; }
        public string Property3 { get; set; }
        public string Alias { get; set; }
        public string OrgNumber { get; set; }
        public string LegalPersonName { get; set; }
        public string CompanyOrgType { get; set; }
        public string Email { get; set; }
        public string WebSiteList { get; set; }
        public string PhoneNumber { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        /// <summary>
        /// CreatDate and EditDate are not nullable, so an unset lead carries DateTime.MinValue in
        /// both.
        /// </summary>
        public System.DateTime CreatDate { get; set; }
        public System.DateTime EditDate { get; set; }
        /// <summary>
        /// IsClaim, ClaimDate and ClaimUserId are separate fields. Nothing here keeps them in step,
        /// so a row could read unclaimed yet still hold a date or user, and code that claims or
        /// releases a lead must set all three.
        /// </summary>
        public bool IsClaim { get; set; }
        public Nullable<System.DateTime> ClaimDate { get; set; }
        public Nullable<int> ClaimUserId { get; set; }
        public int PositionNumber { get; set; }
        /// <summary>
        /// The two range ends are independent ints. No check ensures StaffNumRange1 is not greater
        /// than StaffNumRange2.
        /// </summary>
        public int StaffNumRange1 { get; set; }
        public int StaffNumRange2 { get; set; }
        /// <summary>
        /// RegCapital is only meaningful together with the RegCapitalUnit string. Comparing
        /// capitals across leads without checking the unit can mix scales.
        /// </summary>
        public decimal RegCapital { get; set; }
        public string RegCapitalUnit { get; set; }
        public Nullable<System.DateTime> EstiblishTime { get; set; }
        public string BondType { get; set; }
        public int PushCount { get; set; }
        public string IndustryEstates { get; set; }
        public int Source { get; set; }
        /// <summary>
        /// ClientId is a non-nullable int, so a lead with no client reads 0, unlike
        /// ClientLeadsMatch, where ClientId is nullable.
        /// </summary>
        public int ClientId { get; set; }
        public bool IsExist { get; set; }
        public int TypesOf { get; set; }
    
        /// <summary>
        /// Adding a child to any of these sets does not set that child's ClientLeadsInfo
        /// back-reference.
        /// </summary>
        public virtual ICollection<ClientLeadsMatch> ClientLeadsMatches { get; set; }
        public virtual ICollection<ClientClueEstate> ClientClueEstates { get; set; }
        public virtual ICollection<ClientLeadsRelation> ClientLeadsRelations { get; set; }
    }
}
