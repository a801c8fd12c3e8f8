/*
 * Attaches a language to a job by the string LanguageId, ordered by a byte SortOrder.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobLanguage
    {
        public int JobId { get; set; }
        public string LanguageId { get; set; }
        public byte SortOrder { get; set; }

        public virtual Job Job { get; set; }
    }
}
