/*
 * Links a client to an industry, storing both the industry's numeric id and its code, with the
 * creation time and the creator's id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientClueEstate
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int IndustryId { get; set; }
        public DateTime CreateTime { get; set; }
        public int CraeteBy { get; set; }
        public string IndustryCode { get; set; }
        public virtual ClientLeadsInfo ClientLeadsInfo { get; set; }
    }
}
