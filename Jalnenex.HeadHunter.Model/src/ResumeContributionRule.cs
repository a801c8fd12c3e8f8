/*
 * Holds a contribution type, an edit type and an ontribution value, all integers.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeContributionRule
    {
        public int ContributionType { get; set; }

        public int EditType { get; set; }

        public int ontribution { get; set; }
    }
}
