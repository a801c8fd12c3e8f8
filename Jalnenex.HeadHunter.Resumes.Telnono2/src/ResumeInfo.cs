/*
 * Groups a resume, its document and a category string, giving each a new or empty starting value
 * when constructed.
 */
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.Resumes.Telnono2
{
    public class ResumeInfo
    {
        public ResumeInfo()
        {
            Resume = Model.Resume.CreateNew();
            ResumeDocument = new ResumeDocument();
            // Set to empty rather than null, so reading the category before anything assigns it
            // still gives a string.
            ResumeDocumentCategory = string.Empty;
        }
        public Model.Resume Resume { get; set; }
        public ResumeDocument ResumeDocument { get; set; }
        public string ResumeDocumentCategory { get; set; }
    }


}
