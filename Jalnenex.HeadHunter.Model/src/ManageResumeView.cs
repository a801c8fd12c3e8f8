/*
 * Bundles a Resume with a ResumeReport for one view; the constructor sets neither, so both start
 * null.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ManageResumeView
    {
        public Resume Resume { get; set; }
        public ResumeReport LastResumeReport { get; set; }

        public ManageResumeView() { }
    }
}
