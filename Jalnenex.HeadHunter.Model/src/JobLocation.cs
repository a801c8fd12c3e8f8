/*
 * Attaches a location to a job by the string LocationId and RootLocationId, ordered by a byte
 * SortOrder of 0 to 255.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobLocation
    {
        public int JobId { get; set; }
        public string LocationId { get; set; }
        public byte SortOrder { get; set; }
        public string RootLocationId { get; set; }

        public virtual Job Job { get; set; }
    }
}
