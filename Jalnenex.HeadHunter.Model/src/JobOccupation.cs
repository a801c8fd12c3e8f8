/*
 * Attaches an occupation to a job by the string OccupationId, with an optional int
 * NewOccupationId, an int RootOccupationId, and a byte SortOrder.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobOccupation
    {
        public int JobId { get; set; }
        public string OccupationId { get; set; }
        public byte SortOrder { get; set; }
        public int? NewOccupationId { get; set; }
        public int RootOccupationId { get; set; }

        public virtual Job Job { get; set; }
    }
}
