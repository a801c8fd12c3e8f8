/*
 * Builds the text of the fulltext field in a single StringBuilder. Every appended string is
 * followed by a space, and the collection overloads append chosen fields of each item in order.
 * ToString then returns all the pieces separated by spaces.
 */
using System.Collections.Generic;
using System.Text;
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class ResumeFullTextBuilder 
    {
        private readonly StringBuilder _sb = new StringBuilder();
        internal void Append(string p)
        {
            // A null piece still adds a space, because concatenating null gives an empty string.
            _sb.Append(p + " ");
        }

        public override string ToString()
        {
            return _sb.ToString();
        }

        /// <summary>
        /// Appends company, title and description for each experience, in collection order.
        /// </summary>
        internal void Append(ICollection<ResumeExperience> collection)
        {
            foreach (var item in collection)
            {
                Append(item.Company);
                Append(item.JobTitle);
                Append(item.Description);
            }
        }

        internal void Append(ICollection<ResumeEducation> collection)
        {
            foreach (var item in collection)
            {
                Append(item.Institution);
                Append(item.StudyField);
            }
        }

        internal void Append(ICollection<ResumeProjectExperience> collection)
        {
            foreach (var item in collection)
            {
                Append(item.JobTitle);
                Append(item.ProjectName);
                Append(item.Duty);
                Append(item.Performance);
            }
        }
    }
}
