/*
 * Attaches an industry to a job by the string IndustryId and RootIndustryId, ordered by a byte
 * SortOrder of 0 to 255.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobIndustry
    {
        public int JobId { get; set; }
        public string IndustryId { get; set; }
        public byte SortOrder { get; set; }
        public string RootIndustryId { get; set; }

        public virtual Job Job { get; set; }
    }
}
