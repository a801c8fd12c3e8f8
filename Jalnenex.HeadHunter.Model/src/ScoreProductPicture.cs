/*
 * Ties one picture URL to a ScoreProduct by id, with a Sort value and an optional IsFirst flag.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ScoreProductPicture
    {
        public int ScoreProductPictureId { get; set; }

        public int ScoreProductId { get; set; }

        public string PictureUrl { get; set; }

        public int Sort { get; set; }

        public bool? IsFirst { get; set; }
    }
}
