/*
 * Maps a location id to a telephone number string.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CompanyTelCall
    {
        public int Id { get; set; }

        public string LocationId { get; set; }

        public string TelCallNo { get; set; }
    }
}
