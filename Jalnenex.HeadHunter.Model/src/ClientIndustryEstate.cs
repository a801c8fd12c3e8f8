/*
 * Links a client to an industry both by numeric IndustryId and by IndustryCode string, with the
 * creating staff id and time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientIndustryEstate
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int IndustryId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int CraeteBy { get; set; }
        public string IndustryCode { get; set; }
    
        public virtual Client Client { get; set; }
    }
}
