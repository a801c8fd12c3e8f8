/*
 * Links a client to an industry code string, with a SortOrder for ordering that client's
 * industries.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class ClientIndustry
    {
        public int ClientId { get; set; }
        public string IndustryId { get; set; }
        public int SortOrder { get; set; }
        public virtual Client Client { get; set; }
    }
}
