/*
 * Records, for a company name, whether it is flagged IsHighTech and whether IsSOE, with the date
 * the row was created.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientHighTechOrSOE
    {
        public int ID { get; set; }
        public string CompanyName { get; set; }
        public System.DateTime CreatDate { get; set; }
        public bool IsHighTech { get; set; }
        public bool IsSOE { get; set; }
    }
}
