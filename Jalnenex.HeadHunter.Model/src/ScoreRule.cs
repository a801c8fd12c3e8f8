/*
 * One rule row keyed by StaffType, with an optional level, a MinScore to MaxScore range and a
 * ScoreType, all nullable.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ScoreRule
    {
        public int Id { get; set; }
        public int StaffType { get; set; }
        public int? ScoreLevel { get; set; }
        public decimal? MinScore { get; set; }
        public decimal? MaxScore { get; set; }
        public int? ScoreType { get; set; }

    }
}
