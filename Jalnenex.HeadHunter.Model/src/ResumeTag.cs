/*
 * A named resume tag with its logs and resume links; the name constructor turns a null name into
 * an empty string and stamps the local creation time.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeTag
    {
        /// <summary>
        /// Creates both collections so a new tag can take logs and relations before it is saved.
        /// </summary>
        public ResumeTag()
        {
            ResumeTagLogs = new HashSet<ResumeTagLog>();
            ResumeTagRelations = new HashSet<ResumeTagRelation>();
        }

        public ResumeTag(string name)
            : this()
        {
            this.TagName = name ?? string.Empty;
            CreatedTime = DateTime.Now;
        }

        public int Id { get; set; }

        public string TagName { get; set; }

        public DateTime CreatedTime { get; set; }

        public virtual ICollection<ResumeTagLog> ResumeTagLogs { get; set; }

        public virtual ICollection<ResumeTagRelation> ResumeTagRelations { get; set; }
    }
}
