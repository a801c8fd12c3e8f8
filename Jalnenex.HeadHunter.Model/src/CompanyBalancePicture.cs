/*
 * Holds one image URL keyed by BalanceId, with a sort position and an integer IsDelete flag rather
 * than a bool.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CompanyBalancePicture
    {
        public int Id { get; set; }
        public int BalanceId { get; set; }
        public string Url { get; set; }
        public int SortOrder { get; set; }
        public int IsDelete { get; set; }
        public System.DateTime CreatTime { get; set; }
    }
}
