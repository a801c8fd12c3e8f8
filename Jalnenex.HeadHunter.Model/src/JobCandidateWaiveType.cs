/*
 * A lookup entry pairing an int key with a Text.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCandidateWaiveType
    {
        public int Id { get; set; }
        public string Text { get; set; }
    }
}
