/*
 * Holds a single resume id under its own int Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class Temp_RJMatchResumeRecord
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
    }
}
