/*
 * A named type that ScoreProduct refers to through ScoreProductTypeId; Sort may be null.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ScoreProductType
    {
        public int ScoreProductTypeId { get; set; }

        public string Name { get; set; }

        public int? Sort { get; set; }
    }
}
