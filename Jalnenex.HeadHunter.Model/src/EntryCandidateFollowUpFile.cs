/*
 * One file, given by Url and display Name, attached to a follow-up through
 * EntryCandidateFollowUpId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class EntryCandidateFollowUpFile
    {
        public int Id { get; set; }

        public int EntryCandidateFollowUpId { get; set; }
        public string Url { get; set; }
        public string Name { get; set; }

    }
}
