/*
 * A score with its description and type code.
 */
namespace Jalnenex.HeadHunter.Model
{
    public sealed class TipScoreItem
    {
        public string Description { set; get; }
        public decimal Score { set; get; }
        public int ScoreType { set; get; }
    }
}
