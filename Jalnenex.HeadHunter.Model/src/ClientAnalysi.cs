/*
 * Flat profile of a client company, mostly free-text strings, identified by Id and tied to its
 * client by ClientId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientAnalysi
    {
        public int Id { get; set; }
        public string IndustrySort { get; set; }
        /// <summary>
        /// IsOnMarket and StockCode are set separately, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public bool IsOnMarket { get; set; }
        /// <summary>
        /// Nullable, so null means no stage was recorded, which is distinct from stage zero.
        /// </summary>
        public int? DevelopmentStage { get; set; }
        public string ClientCustomer { get; set; }
        public string ProfitMmodel { get; set; }
        public string PerformanceStatus { get; set; }
        public string FounderBackground { get; set; }
        public string FuturePlanning { get; set; }
        public string CorporateCulture { get; set; }
        public string ManagerialStyle { get; set; }
        public string SenseOfWorth { get; set; }
        public string Atmosphere { get; set; }
        public string OtherInfo { get; set; }
        public string ClientProduct { get; set; }
        public int ClientId { get; set; }
        public string StockCode { get; set; }
    }
}
