/*
 * Holds resume text and its hash, shared by any number of Resume entries through the Resumes
 * collection.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeDocument
    {
        public ResumeDocument()
        {
            // Starts Resumes empty so the collection is not null on a new instance.
            Resumes = new HashSet<Resume>();
        }
        public int Id { get; set; }
        public string TextContent { get; set; }
        public string TextHash { get; set; }
        public virtual ICollection<Resume> Resumes { get; set; }
    }
}
