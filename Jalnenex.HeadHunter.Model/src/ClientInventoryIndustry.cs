/*
 * Links a client to an industry by numeric id and keeps the industry's name alongside.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class ClientInventoryIndustry
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string IndustryName { get; set; }
        public int IndustryId { get; set; }
    }
}
