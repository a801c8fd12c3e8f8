/*
 * Stores one keyword string tied to a job by JobId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeKeyWord
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string KeyWord { get; set; }
    }
}
