/*
 * A follow-up template holding title, content and attention text, plus integer Days and Guarantee
 * values.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class EntryCandidateFollowUpTemplate
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string Attention { get; set; }

        public int Days { get; set; }

        public int Guarantee { get; set; }
    }
}
