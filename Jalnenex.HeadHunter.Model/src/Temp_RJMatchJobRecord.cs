/*
 * Holds a single job id under its own int Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class Temp_RJMatchJobRecord
    {
        public int Id { get; set; }
        public int JobId { get; set; }
    }
}
